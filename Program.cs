// Does Unity's part for one level: makes the objects and sends their messages.
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public static void Main()
    {
        // The flag starts true so the log after Awake and Start shows whether GPAds changed it;
        // the test AwakeClearsVideoAdShown expects false.
        GameConstants.videoAdShown = true;
        GameObject ads = new GameObject();
        ads.AddComponent<GPAds>();
        ads.SendMessage("Awake");
        ads.SendMessage("Start");
        Debug.Log("videoAdShown: " + GameConstants.videoAdShown);

        GameObject hud = new GameObject();
        SubObjectiveTrigger trigger = hud.AddComponent<SubObjectiveTrigger>();
        // The label and bar are set before OnEnable, as in the tests' Hud helper, so the log line
        // below can read them.
        trigger.areaText = new Text();
        trigger.areaBar = new Image();
        hud.SendMessage("OnEnable");

        // The second objective is built first so that the first can point at it through next.
        RemoveIceObjective second = new GameObject().AddComponent<RemoveIceObjective>();
        second.NumberOFBlockToRemove = 6;
        second.TotalBlocks = 8;
        RemoveIceObjective first = new GameObject().AddComponent<RemoveIceObjective>();
        first.NumberOFBlockToRemove = 3;
        first.TotalBlocks = 12;
        first.nextAreaName = "Frozen Lake";
        first.next = second.gameObject;
        // The tests expect 3 of 12 to give bar x 0.25 on trigger, then Frozen Lake and 6 / 8 =
        // 0.75 on completion.
        first.TriggerObjective();
        first.CompleteObjective();
        Debug.Log("label: " + trigger.areaText.text + ", bar x: " + trigger.areaBar.rectTransform.localScale.x);
        // The test ListensOnlyWhileEnabled expects a HUD to stop reacting after OnDisable.
        hud.SendMessage("OnDisable");
    }
}
