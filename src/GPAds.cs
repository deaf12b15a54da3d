using UnityEngine;

public class GPAds : MonoBehaviour {

	// Use this for initialization
	void Awake () {
        AdNetwork.hideAdmob();	
        // Cleared in Awake, before any Start in the scene runs.
        GameConstants.videoAdShown = false;
	}

    void Start()
    {
        AdNetwork.hideAdmob();
    }
	// Update is called once per frame
	void Update () {
	
	}
}
