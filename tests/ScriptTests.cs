/*
 * Drives GPAds and SubObjectiveTrigger through SendMessage and the static objective events.
 * Helpers build an enabled HUD and ice objectives with given counts, and each test then reads the
 * bar's local scale or the label. The events are shared by every instance, so a HUD left enabled
 * would also react in later tests.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The objective events are static: each HUD test ends with OnDisable.
public class ScriptTests
{
    static SubObjectiveTrigger Hud(bool isEnabled)
    {
        SubObjectiveTrigger hud = new GameObject().AddComponent<SubObjectiveTrigger>();
        // isEnabled is set before OnEnable because ListensOnlyWhileEnabled relies on Hud(false)
        // not reacting.
        hud.isEnabled = isEnabled;
        hud.areaText = new Text();
        hud.areaBar = new Image();
        hud.gameObject.SendMessage("OnEnable");
        return hud;
    }

    static RemoveIceObjective Ice(int left, int total)
    {
        RemoveIceObjective ice = new GameObject().AddComponent<RemoveIceObjective>();
        ice.NumberOFBlockToRemove = left;
        ice.TotalBlocks = total;
        return ice;
    }

    static Vector3 Bar(SubObjectiveTrigger hud) => hud.areaBar.rectTransform.localScale;

    [Fact]
    public void AwakeClearsVideoAdShown()
    {
        GameConstants.videoAdShown = true;
        new GameObject().AddComponent<GPAds>().gameObject.SendMessage("Awake");
        Assert.False(GameConstants.videoAdShown);
    }

    [Fact]
    public void TriggerScalesBarForRemoveIceOnly()
    {
        SubObjectiveTrigger hud = Hud(true);
        // A plain LevelObject must leave the bar at its default width of 1.
        new GameObject().AddComponent<LevelObject>().TriggerObjective();
        Assert.Equal(1f, Bar(hud).x);
        Ice(3, 12).TriggerObjective();
        // 3 of 12 blocks gives x = 3 / 12 = 0.25, while y stays at 1.
        Assert.Equal(0.25f, Bar(hud).x);
        Assert.Equal(1f, Bar(hud).y);
        hud.gameObject.SendMessage("OnDisable");
    }

    [Fact]
    public void CompleteShowsNextArea()
    {
        SubObjectiveTrigger hud = Hud(true);
        RemoveIceObjective ice = Ice(1, 2);
        ice.nextAreaName = "End";
        ice.CompleteObjective();
        Assert.Equal("End", hud.areaText.text);
        // With next null, the label changes but the bar keeps its width.
        Assert.Equal(1f, Bar(hud).x);
        ice.next = Ice(6, 8).gameObject;
        ice.CompleteObjective();
        // Once next is an Ice(6, 8) object, completion sizes the bar to 6 / 8 = 0.75.
        Assert.Equal(0.75f, Bar(hud).x);
        hud.gameObject.SendMessage("OnDisable");
    }

    [Fact]
    public void ListensOnlyWhileEnabled()
    {
        SubObjectiveTrigger hud = Hud(true);
        hud.gameObject.SendMessage("OnDisable");
        SubObjectiveTrigger off = Hud(false);
        Ice(1, 2).TriggerObjective();
        Assert.Equal(1f, Bar(hud).x);
        Assert.Equal(1f, Bar(off).x);
    }
}
