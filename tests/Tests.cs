/*
 * Checks billing setup, level loading, purchase crediting, sharing and exiting by driving the
 * scripts through the frame loop. Static engine and singleton state outlives each test, so tests
 * reset what they rely on.
 */
using UnityEngine;
using Xunit;

public class Tests
{
    [Fact]
    public void FirstLoadSetsUpBillingAndOpensLevelOneAfterItsWait()
    {
        Application.loadedLevel = 0;
        InAppManager.Isinit = false;
        new GameObject("FirstLoad").AddComponent<FirstLoad>();
        // A zero-length frame runs FirstLoad's Start, and billing must be set up by then.
        MonoBehaviour.Frame(0);
        Assert.True(InAppManager.Isinit);
        // After 1.4 s of frame time level 1 is not yet loaded; after 1.6 s it is.
        MonoBehaviour.Frame(1.4f);
        Assert.Equal(0, Application.loadedLevel);
        MonoBehaviour.Frame(0.2f);
        Assert.Equal(1, Application.loadedLevel);
        Assert.True(MyAdManager.Instance.interstitialAsked);
    }

    [Fact]
    public void PurchaseIsCreditedOnlyWhenPaid()
    {
        Host.LoadTitle();
        InAppManager.Instance.Purchase("Gems 10");
        Assert.Equal(0, InitScript.Instance.purchases);
        UM_InAppPurchaseManager.paidByTest = true;
        InAppManager.Instance.Purchase("Gems 10");
        // Cleared again so later tests see unpaid purchases.
        UM_InAppPurchaseManager.paidByTest = false;
        Assert.Equal(1, InitScript.Instance.purchases);
    }

    [Fact]
    public void ShareClicksAndSharesTheStoreLink()
    {
        Host.LoadTitle().Action_Share();
        MonoBehaviour.Frame(0);
        Assert.Contains("details?id=candy.blast", UM_ShareUtility.lastShared);
        Assert.NotNull(UM_ShareUtility.lastImage);
        Assert.NotNull(SoundBase.Instance.GetComponent<AudioSource>().lastPlayed);
    }

    [Fact]
    public void ExitClicksAndQuits()
    {
        Host.LoadTitle().Exit();
        Assert.True(Application.quitAsked);
        Assert.NotNull(SoundBase.Instance.GetComponent<AudioSource>().lastPlayed);
    }
}
