/*
 * Tints this object's material with colorPick, red by default, and reapplies it every frame so
 * changes to the color show at once.
 */
using System;
using UnityEngine;

[Serializable]
public class color_pick : MonoBehaviour {
    public Color colorPick;
    public color_pick() => colorPick = Color.red;
    public virtual void Start() => ((Component)this).renderer.material.color = colorPick;
    public virtual void Update() => ((Component)this).renderer.material.color = colorPick;
    public virtual void Main() {}
}
