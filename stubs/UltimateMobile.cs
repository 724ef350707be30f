// Stand-in for Ultimate Mobile's billing and share sheet: unpaid unless a test sets paidByTest.
using System;
using UnityEngine;

public record UM_PurchaseResult(bool isSuccess, int ResponceCode, string Google_PurchaseInfo);

public record UM_BillingConnectionResult(bool isSuccess);

public class UM_InAppPurchaseManager
{
    public static readonly UM_InAppPurchaseManager Client = new();
    public static UM_InAppPurchaseManager instance => Client;
    public static bool paidByTest;

    public event Action<UM_PurchaseResult> OnPurchaseFinished;
    public event Action<UM_BillingConnectionResult> OnServiceConnected;

    public void Connect()
    {
        OnServiceConnected?.Invoke(new UM_BillingConnectionResult(true));
    }

    /// <summary>
    /// Reports at once instead of opening a store purchase: success, with code 0, only when
    /// paidByTest is set.
    /// </summary>
    public void Purchase(string productId)
    {
        OnPurchaseFinished?.Invoke(new UM_PurchaseResult(paidByTest, paidByTest ? 0 : 1, productId));
    }
}

public static class UM_ShareUtility
{
    public static string lastShared;
    public static Texture2D lastImage;

    public static void ShareMedia(string caption, string message, Texture2D image)
    {
        lastShared = caption + message;
        lastImage = image;
        Console.WriteLine("Shared: " + lastShared);
    }
}
