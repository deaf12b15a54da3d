/*
 * Both methods raise a static event carrying the caller's GameObject to every subscriber; with no
 * subscriber, nothing happens.
 */
using System;
using UnityEngine;

public class LevelObject : MonoBehaviour
{
    public static event Action<GameObject> Objective_triggered, Objective_Complete;

    public void TriggerObjective() => Objective_triggered?.Invoke(gameObject);

    public void CompleteObjective() => Objective_Complete?.Invoke(gameObject);
}
