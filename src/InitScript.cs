/*
 * Keeps a count of credited purchases, reachable through the static Instance that the latest Awake
 * sets.
 */
using UnityEngine;

public class InitScript : MonoBehaviour
{
    public static InitScript Instance;
    public int purchases;

    void Awake()
    {
        Instance = this;
    }

    public void PurchaseSucceded()
    {
        purchases++;
        Debug.Log("Purchases credited: " + purchases);
    }
}
