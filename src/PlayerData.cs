/// <summary>
/// Player's coin total as a long, serialized to JSON when saved.
/// </summary>
[System.Serializable]
public class PlayerData {

	public long PlayerCoins;

	public void AddCoins(int coins) {
		PlayerCoins += coins;
	}
}
