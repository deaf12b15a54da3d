/// <summary>
/// Holds one process-wide flag that Program and the tests set before GPAds wakes.
/// </summary>
public static class GameConstants
{
    public static bool videoAdShown;
}
