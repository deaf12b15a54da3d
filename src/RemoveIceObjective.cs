/*
 * Carries block counts, whose ratio the tests expect as bar width, and the next area.
 */
using UnityEngine;

public class RemoveIceObjective : LevelObject
{
    public int NumberOFBlockToRemove, TotalBlocks;
    public string nextAreaName;
    public GameObject next;
}
