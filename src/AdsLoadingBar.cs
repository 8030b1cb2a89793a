/*
 * Scales the first child's x to 1 over three seconds, then deactivates this object through
 * HideLoading, while ShowInterstitial runs once half a second after Start.
 */
using UnityEngine;

public class AdsLoadingBar : MonoBehaviour
{

	public bool showCrossPromo;
	void Start ()
	{
        iTween.ScaleTo(gameObject.transform.GetChild(0).gameObject, iTween.Hash("x", 1.0f, "time", 3.0f, "easeType", iTween.EaseType.linear,"oncompletetarget",gameObject,"oncomplete","HideLoading")); 
        	
		Invoke("ShowInterstitial", 0.5f);
	}


	public void ShowInterstitial()
	{
		// showCrossPromo picks which RALNELOR call runs, and both branches log the loaded level
		// name.
		if (showCrossPromo) 
		{
			RALNELOR.Instance.ShowCrossPromotion();
			RALNELOR.Instance.LogScreen(Application.loadedLevelName);
		} else
		{
			RALNELOR.Instance.ShowInterstitial();
			RALNELOR.Instance.LogScreen(Application.loadedLevelName);
		}
	}

    public void HideLoading()
    {
        gameObject.SetActive(false);
    }
}
