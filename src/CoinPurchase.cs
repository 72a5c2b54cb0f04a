/*
 * Reacts to a coin purchase result: success adds 500 to the selected accumulated score and flags
 * score displays to refresh, and both outcomes show a panel, play a sound and hide the panel after
 * three seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class CoinPurchase : MonoBehaviour {

    public EkumeLists.ListOfScores ScoreType;
    public GameObject purchaseSuccess;
    public GameObject purchaseFailed;
    public AudioClip sound;

    // Use this for initialization
    void Start () {
		
	}

    // Update is called once per frame
    void Update () {
		
	}

    public void PurchaseSuccess()
    {
        // Reads the current total and writes it back plus 500, so 120 becomes 620.
        EkumeSavedData.Scores.Accumulated.SetAccumulated(ScoreType.Index, EkumeSavedData.Scores.Accumulated.GetAccumulated(ScoreType.Index) + 500);
        ShowScore.refreshScores = true;
        purchaseSuccess.SetActive(true);
        gameObject.GetComponent<AudioSource>().PlayOneShot(sound);
        StartCoroutine(Wait(purchaseSuccess));
    }

    public void PurchaseFailed()
    {
        purchaseFailed.SetActive(true);
        gameObject.GetComponent<AudioSource>().PlayOneShot(sound);
        StartCoroutine(Wait(purchaseFailed));
    }

    IEnumerator Wait(GameObject go)
    {
        // Each call starts its own timer, so every shown panel hides three seconds after its own
        // call.
        yield return new WaitForSeconds(3);
        go.SetActive(false);
    }
}
