// Stand-in for the Varwin objects that scenes 8 and 9 hold and this project doesn't ship: the Player, a Text board, the
// VarwinModel of the scene 9 tools, and a plain object for the rest. Written from the scenes' calls; not Varwin's code.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Varwin.Core.Behaviours.ConstructorLib;

namespace Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2
{
	public class Player : Varwin.Public.VarwinObject
	{
		public enum AllowedStates
		{
			Allowed,
			Prohibited
		}
	}

	public class PlayerWrapper : Wrapper
	{
		private readonly List<Wrapper> held = new List<Wrapper>();
		private Player.AllowedStates walking;

		public PlayerWrapper(GameObject gameObject) : base(gameObject)
		{
			DynamicValueDictionary.Set("Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.AllowedStates.Allowed", Player.AllowedStates.Allowed);
			DynamicValueDictionary.Set("Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.AllowedStates.Prohibited", Player.AllowedStates.Prohibited);
		}

		public float PointerSettings_0_PointerLenght { get; set; }

		/// <summary>Whether the player may walk.</summary>
		public Player.AllowedStates IsWasdMovementAllowed
		{
			get => walking;
			set
			{
				walking = value;
				Debug.Log($"{gameObject.name}: walking {value}");
			}
		}

		public void TeleportToObject(Wrapper target)
		{
			gameObject.transform.position = target.gameObject.transform.position;
			Debug.Log($"{gameObject.name} is teleported to {target.gameObject.name}");
		}

		public IEnumerator ForceDropFromBothHands()
		{
			foreach (Wrapper wrapper in held.ToArray())
			{
				Drop(wrapper);
			}
			yield break;
		}

		/// <summary>The player takes the object in hand.</summary>
		public void Grab(Wrapper wrapper)
		{
			held.Add(wrapper);
			wrapper.GetBehaviour<InteractionBehaviour>().SetGrabbed(true);
		}

		/// <summary>The player lets the object go.</summary>
		public void Drop(Wrapper wrapper)
		{
			held.Remove(wrapper);
			wrapper.GetBehaviour<InteractionBehaviour>().SetGrabbed(false);
		}

		public override string ToString() =>
			$"pointer length {PointerSettings_0_PointerLenght}, walking {walking}, holds {string.Join(", ", held.Select(wrapper => wrapper.gameObject.name).DefaultIfEmpty("nothing"))}";
	}
}

namespace Varwin.Types.Text
{
	public class TextWrapper : Wrapper
	{
		public TextWrapper(GameObject gameObject) : base(gameObject)
		{
		}

		public string Text { get; private set; }

		public void SetTextBlockly(object text)
		{
			Text = text?.ToString();
			Debug.Log($"{gameObject.name} shows: {Text}");
		}

		public override string ToString() => $"text: {Text}";
	}
}

namespace Varwin.Types.VarwinModel_cc40f198fdd24b7c94cac1455df48feb
{
	public class VarwinModelWrapper : Wrapper
	{
		public VarwinModelWrapper(GameObject gameObject) : base(gameObject)
		{
		}
	}
}

namespace Varwin.Types.Plain
{
	public class PlainWrapper : Wrapper
	{
		public PlainWrapper(GameObject gameObject) : base(gameObject)
		{
		}
	}
}
