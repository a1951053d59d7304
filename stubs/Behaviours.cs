// Stand-in for Varwin's object behaviours (Varwin.Core.Behaviours.ConstructorLib), which the scenes' logic gets with
// wrapper.GetBehaviour<T>(): motion, rotation, physics, interaction and light. Written from its calls; not Varwin's code.
using System;
using System.Collections;
using UnityEngine;

namespace Varwin.Core.Behaviours.ConstructorLib
{
	public class MotionBehaviour : MonoBehaviour
	{
		public IEnumerator MoveToObjectAtSpeed(Wrapper target, float speed) => MoveToCoordinatesAtSpeed(target.gameObject.transform.position, speed);

		/// <summary>Moves to the point at that many metres a second, over frames.</summary>
		public IEnumerator MoveToCoordinatesAtSpeed(Vector3 point, float speed)
		{
			while (transform.position != point)
			{
				transform.position = Vector3.MoveTowards(transform.position, point, speed * Frames.Step);
				yield return null;
			}
		}

		public void SetPosition(Vector3 position) => transform.position = position;
	}

	public class RotateBehaviour : MonoBehaviour
	{
		public enum Axis
		{
			X,
			Y,
			Z
		}

		public enum RotationToObjectAroundAxis
		{
			X,
			Y,
			Z
		}

		private int rotation;

		/// <summary>Spins about the axis at that many degrees a second until stopped.</summary>
		public void RotateAroundAxisWithSpeed(Axis axis, float speed) => StartCoroutine(Spin((int)axis, speed, ++rotation));

		public void StopAnyRotation() => rotation++;

		public void SetRotation(Vector3 eulerAngles) => transform.eulerAngles = eulerAngles;

		/// <summary>Turns about the axis to face the object at once.</summary>
		public void RotateToObjectAtAxis(Wrapper target, RotationToObjectAroundAxis axis)
		{
			Vector3 angles = transform.eulerAngles;
			angles[(int)axis] = AngleTo(target, (int)axis);
			transform.eulerAngles = angles;
		}

		/// <summary>Turns about the axis to face the object at that many degrees a second.</summary>
		public IEnumerator LookAtObjectWithSpeedAtAxis(Wrapper target, float speed, RotationToObjectAroundAxis axis)
		{
			int index = (int)axis;
			float goal = AngleTo(target, index);
			while (transform.eulerAngles[index] != goal)
			{
				Vector3 angles = transform.eulerAngles;
				float left = (goal - angles[index] + 540) % 360 - 180;
				angles[index] = Math.Abs(left) <= speed * Frames.Step ? goal : angles[index] + Math.Sign(left) * speed * Frames.Step;
				transform.eulerAngles = angles;
				yield return null;
			}
		}

		private IEnumerator Spin(int axis, float speed, int spin)
		{
			while (spin == rotation)
			{
				Vector3 angles = transform.eulerAngles;
				angles[axis] = (angles[axis] + speed * Frames.Step) % 360;
				transform.eulerAngles = angles;
				yield return null;
			}
		}

		/// <summary>The angle about the axis at which the object lies, in the plane across that axis.</summary>
		private float AngleTo(Wrapper target, int axis)
		{
			Vector3 offset = target.gameObject.transform.position - transform.position;
			return (float)(Math.Atan2(offset[(axis + 2) % 3], offset[(axis + 1) % 3]) * 180 / Math.PI);
		}
	}

	public class PhysicsBehaviour : MonoBehaviour
	{
		public enum Kinematic
		{
			Disabled,
			Enabled
		}

		public Kinematic KinematicSetter { get; set; }

		public override string ToString() => $"kinematic {KinematicSetter == Kinematic.Enabled}";
	}

	public class InteractionBehaviour : MonoBehaviour
	{
		private bool grabbed;

		public event Action<object, Wrapper> OnObjectUsed;

		public bool IsGrabbed() => grabbed;

		/// <summary>The player takes the object in hand or lets it go.</summary>
		public void SetGrabbed(bool value) => grabbed = value;

		/// <summary>The player uses the object with that hand.</summary>
		public void Use(object hand) => OnObjectUsed?.Invoke(hand, GetComponent<Public.VarwinObjectDescriptor>().Wrapper);

		public override string ToString() => grabbed ? "held by the player" : "not held";
	}

	public class LightBehaviour : MonoBehaviour
	{
		public float Intensity { get; private set; }

		public void ChangeIntensity(float intensity)
		{
			if (intensity != Intensity)
			{
				Intensity = intensity;
				Debug.Log($"{gameObject.name}: light intensity {intensity}");
			}
		}

		public override string ToString() => $"light intensity {Intensity}";
	}
}
