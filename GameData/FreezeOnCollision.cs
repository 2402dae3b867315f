/*
 * Pins this object on its first solid hit with anything not tagged Player or Vehicle, setting its
 * own, parent's and grandparent's mass to 10 and adding a fully locked joint.
 */
using UnityEngine;

public class FreezeOnCollision : MonoBehaviour 
{
	void Start () {
	
	}
	
	void Update () {
	
	}

	/// <summary>
	/// Set on the first freeze, so later collisions add no second joint.
	/// </summary>
	private bool m_isFrozen;
	
	void OnCollisionEnter(Collision hit){
		if (hit.gameObject.tag != "Player" && hit.gameObject.tag != "Vehicle" && !m_isFrozen && !hit.collider.isTrigger){
			m_isFrozen = true;
			rigidbody.mass = 10;
			transform.parent.rigidbody.mass = 10;
			transform.parent.parent.rigidbody.mass = 10;	
			ConfigurableJoint j = gameObject.AddComponent<ConfigurableJoint>();
			j.xMotion=ConfigurableJointMotion.Locked;
			j.yMotion=ConfigurableJointMotion.Locked;
			j.zMotion=ConfigurableJointMotion.Locked;

			j.angularXMotion=ConfigurableJointMotion.Locked;
			j.angularYMotion=ConfigurableJointMotion.Locked;
			j.angularZMotion=ConfigurableJointMotion.Locked;
			// Without a connected body, the joint pins the object to its place in the world.
			if(hit.rigidbody != null){
				j.connectedBody = hit.rigidbody;
			}
		}
	}
}
