using System;
using UnityEngine;

[Serializable]
public class push_rigid : MonoBehaviour {
    public float pushPower;
    public push_rigid() => pushPower = 2f;
    public virtual void OnControllerColliderHit(ControllerColliderHit hit) {
        Rigidbody rigidbody = hit.collider.attachedRigidbody;
        if (rigidbody == null || rigidbody.isKinematic) return;
        if (!(hit.moveDirection.y >= -0.3f)) return;
        float x = hit.moveDirection.x;
        float y = 0;
        Vector3 moveDirection = hit.moveDirection;
        Vector3 vector = new Vector3(x, y, moveDirection.z);
        rigidbody.velocity = vector * pushPower;
    }
    public virtual void Main() {}
}
