// The start: plays the engine's part and clicks the pay buttons named.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public static UnityCallAndroid Scene()
    {
        GameObject shop = new GameObject("Shop");
        new AudioSource { gameObject = shop };
        new CoinPurchase
        {
            gameObject = shop,
            purchaseSuccess = new GameObject("PurchaseSuccess") { activeSelf = false },
            purchaseFailed = new GameObject("PurchaseFailed") { activeSelf = false }
        };
        Text show = new Text { gameObject = new GameObject("Show") { activeSelf = false } };
        return new UnityCallAndroid { gameObject = new GameObject("Pay"), show = show, purchaesObject = shop };
    }

    static void Main(string[] args)
    {
        UnityCallAndroid pay = Scene();
        foreach (string button in args)
        {
            if (button == "weixin")
                pay.OnClickedWeiXin();
            else
                pay.OnClickedZhiFuBao();
            MonoBehaviour.Advance(3);
            MonoBehaviour.Advance(1);
            Console.WriteLine($"{pay.show.text}, {EkumeSavedData.Scores.Accumulated.GetAccumulated(0)} coins");
        }
    }
}
