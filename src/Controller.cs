/*
 * Each frame, moves the character toward the pointer on the horizontal plane at speed units per
 * second, playing walk until it arrives and idle after. Mouse clicks, or touches, move the pointer
 * to where they hit an object tagged "Ground". Escape loads the "PongMenu" level.
 */
using System;
using UnityEngine;

[Serializable]
public class Controller : MonoBehaviour
{
	public Transform character;

	public Transform pointer;

	public int speed = 5;

	private Ray ray;

	private RaycastHit rayCastHit;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (Input.GetKeyUp(KeyCode.Escape))
		{
			Application.LoadLevel("PongMenu");
		}
		// The target keeps the character's own height, so only x and z change.
		Vector3 target = new Vector3(pointer.transform.position.x, character.transform.position.y, pointer.transform.position.z);
		// MoveTowards never overshoots: with speed 5 and deltaTime 0.02, a step is at most 0.1
		// units.
		character.transform.position = Vector3.MoveTowards(character.transform.position, target, Time.deltaTime * speed);
		// Exact equality holds because MoveTowards lands on the target once it is within one step.
		if (character.transform.position.x == target.x && character.transform.position.z == target.z)
		{
			character.animation.Play("idle");
		}
		else
		{
			character.animation.Play("walk");
		}
		// The mouse is read only when no touches are present.
		if (Input.touchCount == 0 && Input.GetMouseButton(0))
		{
			ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			if (Physics.Raycast(ray, out rayCastHit) && rayCastHit.transform.tag == "Ground")
			{
				// Only the pointer's x and z follow the hit point; its height stays unchanged.
				Vector3 position = pointer.transform.position;
				position.x = rayCastHit.point.x;
				position.z = rayCastHit.point.z;
				pointer.transform.position = position;
				character.transform.LookAt(pointer.transform.position);
			}
		}
		if (Input.touchCount > 0)
		{
			// At most nine touches are read, and each ground hit overwrites the pointer, so the last
			// touch that hits wins.
			for (int i = 0; i < 9 && i < Input.touchCount; i++)
			{
				ray = Camera.main.ScreenPointToRay(Input.GetTouch(i).position);
				if (Physics.Raycast(ray, out rayCastHit) && rayCastHit.transform.tag == "Ground")
				{
					Vector3 position = pointer.transform.position;
					position.x = rayCastHit.point.x;
					position.z = rayCastHit.point.z;
					pointer.transform.position = position;
					character.transform.LookAt(pointer.transform.position);
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
