using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class FirstLoad : MonoBehaviour {

	// Use this for initialization
	IEnumerator Start () {
        MyAdManager.Instace.Init();
        InAppManager.Instance.Init();
        yield return new WaitForSeconds(1.5f);
        MyAdManager.Instace.LoadInterstitial();
        Application.LoadLevel(1);
	}
}
