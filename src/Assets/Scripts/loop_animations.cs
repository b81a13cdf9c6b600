/*
 * Loops the walk animation on this object and resyncs its playback speed to animationSpeed every
 * frame.
 */
using System;
using UnityEngine;

[Serializable]
public class loop_animations : MonoBehaviour {
    /// <summary>
    /// Only whole-number multipliers are possible: 1 is normal speed, 2 is double, and 0 pauses.
    /// </summary>
    public int animationSpeed;
    public loop_animations() {
        animationSpeed = 1;
    }
    public virtual void Start() { ((Component)this).animation["walk"].wrapMode = WrapMode.Loop; ((Component)this).animation.Play("walk"); MonoBehaviour.print(((Component)this).animation["walk"].clip.length); ((Component)this).animation["walk"].speed = (float)animationSpeed; }
    public virtual void Update() => ((Component)this).animation["walk"].speed = (float)animationSpeed;
    public virtual void Main() {}
}
