/*
 * Keeps a UI area bar and area label in step with RemoveIceObjective objectives by listening to
 * static LevelObject events while enabled. A triggered objective scales the bar's x to
 * NumberOFBlockToRemove/TotalBlocks. A completed objective shows its nextAreaName and, if it links
 * a next objective, sets the bar from that one.
 */
using UnityEngine;
using UnityEngine.UI;

public class SubObjectiveTrigger : MonoBehaviour {

    public Text areaText;

    public Image areaBar;

    /// <summary>
    /// Read by both OnEnable and OnDisable; clear it before enabling to keep this component from
    /// listening.
    /// </summary>
    public bool isEnabled=true;

	
	// Use this for initialization
	void Start () {
	
	}

    void OnEnable()
    {
        if (isEnabled)
        {
            LevelObject.Objective_triggered += ObjectiveTriggered;
            LevelObject.Objective_Complete += showObjectiveComplete;
        }
        
    }
	// Update is called once per frame
	void Update () {
	
	}


    void ObjectiveTriggered(GameObject subObjective)
    {
        LevelObject levelObject = subObjective.GetComponent<LevelObject>();
        // Matches the exact runtime class name, so a subclass of RemoveIceObjective does not pass
        // this check.
        if (levelObject.GetType().Name=="RemoveIceObjective")
        {
            RemoveIceObjective dst = subObjective.GetComponent<RemoveIceObjective>();
            Debug.Log("showing subObjective areabar for RemoveIceObjective" + dst.NumberOFBlockToRemove+""+dst.TotalBlocks);
            if(areaBar!=null)
            {
                // Only x changes; y and z keep their values, so the bar grows or shrinks sideways
                // only.
                Vector3 areaBarValue=areaBar.rectTransform.localScale;
                // The cast avoids integer division: 3 of 12 blocks gives 0.25. A TotalBlocks of
                // zero gives infinity or NaN, not an exception.
                float val = (float)dst.NumberOFBlockToRemove/dst.TotalBlocks;
                Debug.Log("float val:"+val);
                areaBarValue.x = val;
                areaBar.rectTransform.localScale  = areaBarValue;
            }
        }
    }
    void showObjectiveComplete(GameObject subObjective)
    {
        LevelObject levelObject = subObjective.GetComponent<LevelObject>();
        if (levelObject.GetType().Name=="RemoveIceObjective")
        {
            RemoveIceObjective dst = subObjective.GetComponent<RemoveIceObjective>();
            // The label changes even when areaBar is null or no next objective is linked.
            areaText.text=dst.nextAreaName;
            if (dst.next != null)
            {
                RemoveIceObjective next= dst.next.GetComponent<RemoveIceObjective>();
                Debug.Log("setting next:"+next.TotalBlocks+""+next.NumberOFBlockToRemove);
                if(areaBar!=null)
                {
                    Vector3 areaBarValue=areaBar.rectTransform.localScale;
                    // A next objective with 0 of 8 blocks sets the bar to 0.
                    float val = (float)next.NumberOFBlockToRemove/next.TotalBlocks;
                    areaBarValue.x = val;
                    areaBar.rectTransform.localScale  = areaBarValue;
                }

            }
        }
    }

    void OnDisable()
    {
        if (isEnabled)
        {
            // Removing the handlers keeps the static events from holding this component after it
            // is disabled or destroyed.
            LevelObject.Objective_triggered -= ObjectiveTriggered;
            LevelObject.Objective_Complete -= showObjectiveComplete;

        }

    }
}
