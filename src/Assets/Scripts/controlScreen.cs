/*
 * Shows the control instructions on this object's TextMesh and loads the play scene when the Jump
 * button is pressed.
 */
using System;
using UnityEngine;

[Serializable]
public class controlScreen : MonoBehaviour {
    public controlScreen() {}
    public virtual void Start() => ((TextMesh)((Component)this).GetComponent(typeof(TextMesh))).text = "P1: WASD\nP2: Arrows\nFirst to 5\nSpacebar to start";
    public virtual void Update() { if (Input.GetButtonDown("Jump")) Application.LoadLevel("basic_scene"); }
    public virtual void Main() {}
}
