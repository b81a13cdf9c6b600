/*
 * Lets a character controller shove non-kinematic rigidbodies it walks into, along its horizontal
 * movement.
 */
using System;
using UnityEngine;

[Serializable]
public class push_rigid : MonoBehaviour {
    public float pushPower;
    public push_rigid() => pushPower = 2f;
    public virtual void OnControllerColliderHit(ControllerColliderHit hit) {
        Rigidbody rigidbody = hit.collider.attachedRigidbody;
        if (rigidbody == null || rigidbody.isKinematic) return;
        // Hits that move steeply downward, below -0.3 in y, push nothing.
        if (!(hit.moveDirection.y >= -0.3f)) return;
        // This replaces the velocity rather than adding to it: moving along (1, 0, 0) with
        // pushPower 2 gives (2, 0, 0).
        rigidbody.velocity = new Vector3(hit.moveDirection.x, 0, hit.moveDirection.z) * pushPower;
    }
    public virtual void Main() {}
}
