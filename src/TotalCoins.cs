/*
 * Keeps a running coin total and logs it after each addition.
 */
using UnityEngine;

public class TotalCoins : MonoBehaviour
{
    public int coins;

    public void AddCoins(int amount)
    {
        coins += amount;
        Debug.Log("Total coins: " + coins);
    }
}
