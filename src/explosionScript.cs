/*
 * Removes the effect timeOut seconds after it wakes by handing it back to PoolingSystem instead of
 * destroying it.
 */
using UnityEngine;

public class explosionScript : MonoBehaviour
{

    private bool detachChildren = false;
    public float timeOut = 1.0f;

    void Awake()
    {
        CancelInvoke("DestroyNow");
        Invoke("DestroyNow", timeOut);
    }
    void DestroyNow()
    {
        if (detachChildren)
        {
            transform.DetachChildren();
        }

        PoolingSystem.DestroyAPS(gameObject);
    }
}
