// Stand-in for the ad network, which is not rebuilt: it only logs.
public static class AdNetwork
{
    public static void hideAdmob() => UnityEngine.Debug.Log("AdMob banner hidden");
}
