/*
 * Lets a character grab a rigidbody object by adding a FixedJoint to their hand, then drop or
 * throw it. Interact toggles between holding and dropping, Action drops the object and pushes it
 * away from the hand, and Update restores gravity once the joint is gone.
 */
using UnityEngine;

public class Pickup : MonoBehaviour
{
	public bool held;

	private Rigidbody rigidBody;

	private FixedJoint holdJoint;

	// Start is called before the first frame update
	void Start()
	{
		rigidBody = GetComponent<Rigidbody>();
	}

	// Update is called once per frame
	void Update() {
		
        // Unity destroys a joint that exceeds its breakForce, so a held object with no joint has
        // been wrenched free.
        if (holdJoint == null && held)
        {
            held = false;
            rigidBody.useGravity = true;
        }
    }
    public void Interact(CharacterInteract interactor)
    {
        if (held)
        {
            Drop();
            return;
        }

        held = true;
        rigidBody.useGravity = false;
        holdJoint = interactor.handTransform.gameObject.AddComponent<FixedJoint>();
        holdJoint.breakForce = 1000;
        holdJoint.connectedBody = rigidBody;
    }

    public void Action(CharacterInteract interactor)
    {
        if (held)
        {
            Drop();

            var force = transform.position - interactor.handTransform.position;
            rigidBody.AddForce(force * 5);
        }
    }

    private void Drop()
    {
        held = false;
        rigidBody.useGravity = true;
        Destroy(holdJoint);
    }

}
