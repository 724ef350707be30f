/*
 * Holds the title screen button handlers, each of which plays the shared click sound first.
 * Sharing captures the current screen into a texture at the end of the frame and passes it, with a
 * store link, to the share utility. Exiting quits the application.
 */
using UnityEngine;
using System.Collections;

public class MyTitle : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        

    }

    // Update is called once per frame
    void Update()
        {
        }

    public void Action_Share()
    {
        SoundBase.Instance.GetComponent<AudioSource>().PlayOneShot(SoundBase.Instance.click);
        StartCoroutine(ShareScreenshot());
    }

    IEnumerator ShareScreenshot()
    {
        Debug.Log("start Posting.....");
        // Waits until rendering finishes, so ReadPixels reads the completed frame.
        yield return new WaitForEndOfFrame();
        
        int width = Screen.width;
        int height = Screen.height;
        // Full-screen RGB24 texture without mipmaps; Apply uploads the pixels that were read.
        var tex = new Texture2D(width, height, TextureFormat.RGB24, false);
        tex.ReadPixels(new Rect(0, 0, width, height), 0, 0);
        tex.Apply();
        string ShareLink = "https://itunes.apple.com/us/app/sweet-jelly-blast/id1122899708?ls=1&mt=8";
        ShareLink = "https://play.google.com/store/apps/details?id=candy.blast";
        
        UM_ShareUtility.ShareMedia("Candy Mania \n", "Love Candy? Love Colors? You'll love this game.\n#candymania \n" + ShareLink, tex);
        // Frees the texture right after it is handed to ShareMedia.
        Destroy(tex);
    }
	public void Exit(){
		 SoundBase.Instance.GetComponent<AudioSource>().PlayOneShot(SoundBase.Instance.click);
		Application.Quit();
	}

}
