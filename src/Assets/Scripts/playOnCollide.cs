/*
 * Plays this object's attached audio source whenever it starts a physics collision with anything.
 */
using System;
using UnityEngine;

[Serializable]
public class playOnCollide : MonoBehaviour {
    public playOnCollide() {}
    public virtual void OnCollisionEnter(Collision collision) => ((Component)this).audio.Play();
    public virtual void Main() {}
}
