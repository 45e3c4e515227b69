/*
 * Input i, a and b call Interact, Action or remove the hand's FixedJoint, and after each Update
 * the loop prints held, gravity and summed force.
 */
#:property EnableDefaultCompileItems=true
#:property WarningLevel=0
// Plays the engine's part: builds the scene, calls Start, then a frame a line of input.
using System.Reflection;
using UnityEngine;

var character = new GameObject().AddComponent<CharacterInteract>();
character.handTransform = new GameObject().transform;
var box = new GameObject();
box.transform.position = new(1, 0, 2);
var body = box.AddComponent<Rigidbody>();
var pickup = box.AddComponent<Pickup>();

// Start and Update are non-public, so reflection is needed to call them.
void Call(string name) => typeof(Pickup).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pickup, null);

Call("Start");
while (Console.ReadLine() is string line)
{
	switch (line)
	{
		case "i":
			pickup.Interact(character);
			break;
		case "a":
			pickup.Action(character);
			break;
		case "b":
			// The stub removes the joint from the live list at once, so later lookups miss it.
			UnityEngine.Object.Destroy(character.handTransform.GetComponent<FixedJoint>());
			break;
	}
	Call("Update");
	Console.WriteLine($"{pickup.held} {body.useGravity} {body.force}");
}
