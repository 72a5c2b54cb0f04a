/*
 * Runs each pay button against the stub Android bridge with result code 0 and -1, expecting 500
 * coins on 0 alone, the matching panel shown until three simulated seconds pass, and the show text
 * visible for one more second.
 */
using UnityEngine;
using Xunit;

public class PurchaseTests
{
    [Theory]
    [InlineData("zhifubao", 0)]
    [InlineData("zhifubao", -1)]
    [InlineData("weixin", 0)]
    [InlineData("weixin", -1)]
    public void PayButton(string button, int resultCode)
    {
        UnityCallAndroid pay = Program.Scene();
        CoinPurchase purchase = pay.purchaesObject.GetComponent<CoinPurchase>();
        GameObject panel = resultCode == 0 ? purchase.purchaseSuccess : purchase.purchaseFailed;
        // Static score storage persists between cases, so slot 0 is zeroed first.
        EkumeSavedData.Scores.Accumulated.SetAccumulated(0, 0);
        AndroidJavaObject.resultCode = resultCode;
        if (button == "weixin")
            pay.OnClickedWeiXin();
        else
            pay.OnClickedZhiFuBao();
        Assert.Equal(resultCode == 0 ? 500 : 0, EkumeSavedData.Scores.Accumulated.GetAccumulated(0));
        Assert.True(panel.activeSelf);
        MonoBehaviour.Advance(3);
        Assert.False(panel.activeSelf);
        Assert.True(pay.show.gameObject.activeSelf);
        MonoBehaviour.Advance(1);
        Assert.False(pay.show.gameObject.activeSelf);
    }
}
