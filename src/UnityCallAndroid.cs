/*
 * Connects the payment buttons to the current Android activity. Each click calls a Java pay method
 * on that activity, and the matching callback shows the returned result text for four seconds and
 * tells the CoinPurchase component on purchaesObject whether the payment succeeded.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class UnityCallAndroid : MonoBehaviour {
    public Text show;
    public GameObject purchaesObject;

    void Start () {
	
	}
	
	void Update () {
	
	}

    //-------------------------------------ZhiFuBaoPay ---------------------------------
    public void OnClickedZhiFuBao()   //enter
    {
        //调取支付接口
        AndroidJavaClass player = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        // The activity is looked up again on every click, so it must define a payByZhiFuBao
        // method.
        AndroidJavaObject activity = player.GetStatic<AndroidJavaObject>("currentActivity");
        activity.Call("payByZhiFuBao");
    }

    public void BmobPayByZhiFuBao(string resultStr)
    {
        show.gameObject.SetActive(true);
        show.text = resultStr;
        StartCoroutine(Wait(show.gameObject));
        // Only this exact result string counts as success; any other string, including null, leads
        // to PurchaseFailed.
        if (resultStr == "支付宝支付:0")
            purchaesObject.GetComponent<CoinPurchase>().PurchaseSuccess();
        else
            purchaesObject.GetComponent<CoinPurchase>().PurchaseFailed();
    }

   // -------------------------------------WeiXinPay ---------------------------------
    public void OnClickedWeiXin()
    {
        //调取支付接口
        AndroidJavaClass player = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject activity = player.GetStatic<AndroidJavaObject>("currentActivity");
        activity.Call("payByWeiXin");
    }

    public void  BmobPayByWeiXin(string resultStr)
    {
        show.gameObject.SetActive(true);
        show.text = resultStr;
        // Each result starts its own hide timer, so a second result within four seconds can be
        // hidden early by the first timer.
        StartCoroutine(Wait(show.gameObject));
        if (resultStr == "微信支付:0")
            purchaesObject.GetComponent<CoinPurchase>().PurchaseSuccess();
        else
            purchaesObject.GetComponent<CoinPurchase>().PurchaseFailed();

    }

    IEnumerator Wait(GameObject go)
    {
        // WaitForSeconds counts scaled game time, so a timeScale of zero keeps the text visible.
        yield return new WaitForSeconds(4.0f);
        go.SetActive(false);
    }
}
