/*
 * Trigger for a goal: when the assigned ball enters, it adds one to a numeric scoreboard and plays
 * this object's sound.
 */
using System;
using UnityEngine;

[Serializable]
public class goal_script : MonoBehaviour {
    public GameObject ball;
    public TextMesh scoreboard;
    public goal_script() {}
    public virtual void OnTriggerEnter(Collider other) {
        Debug.Log("collide");
        // The scoreboard text must hold a plain integer such as "3", which becomes "4"; otherwise
        // int.Parse throws and no sound plays.
        if (((Component)other).gameObject == ball) { scoreboard.text = Convert.ToString(checked(int.Parse(scoreboard.text) + 1)); ((Component)this).audio.Play(); }
    }
    public virtual void Main() {}
}
