/*
 * Starts the ad and in-app purchase managers, waits 1.5 seconds, requests an interstitial ad, then
 * loads scene index 1.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class FirstLoad : MonoBehaviour {

	// Use this for initialization
	IEnumerator Start () {
        MyAdManager.Instance.Init();
        InAppManager.Instance.Init();
        yield return new WaitForSeconds(1.5f);
        MyAdManager.Instance.LoadInterstitial();
        Application.LoadLevel(1);
	}
}
