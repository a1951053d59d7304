// Stand-in for the Varwin player's loading of a scene: reads the scene's objects from its file under scenes/, spawns
// each as Varwin does (the object, its components, then its wrapper), and starts the scene's logic. Not Varwin's code.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Varwin.Public;

namespace Varwin
{
	public static class SceneHost
	{
		/// <summary>Loads scene N from scenes/N.txt (a line an object: id, wrapper type, name, position; tab-separated) and starts LogicOfSceneN.</summary>
		public static SceneLogic Load(int scene)
		{
			Frames.Reset();
			Collection.Clear();
			CollisionDispatcher.Clear();
			foreach (string line in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "scenes", $"{scene}.txt")))
			{
				string[] fields = line.Split('\t');
				float[] position = fields[3].Split(' ').Select(number => float.Parse(number, CultureInfo.InvariantCulture)).ToArray();
				Spawn(int.Parse(fields[0]), typeof(SceneHost).Assembly.GetType(fields[1], true), fields[2], new Vector3(position[0], position[1], position[2]));
			}
			var logic = (SceneLogic)new GameObject($"Scene {scene}").AddComponent(typeof(SceneHost).Assembly.GetType($"Varwin.LogicOfScene{scene}", true));
			logic.Begin();
			return logic;
		}

		/// <summary>
		/// Builds the object with a component of each type that its wrapper holds (named as Varwin names them: type_index),
		/// then creates the wrapper on it, which binds them.
		/// </summary>
		public static Wrapper Spawn(int id, Type wrapperType, string name, Vector3 position)
		{
			var gameObject = new GameObject(name);
			gameObject.transform.position = position;
			var descriptor = gameObject.AddComponent<VarwinObjectDescriptor>();
			descriptor.Id = id;
			foreach (FieldInfo field in wrapperType.GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				if (typeof(Component).IsAssignableFrom(field.FieldType) && field.FieldType != typeof(VarwinObjectDescriptor))
				{
					int index = descriptor.Components.Count(component => component.Component.GetType() == field.FieldType);
					descriptor.Components.Add(new ComponentReference { Name = $"{field.FieldType.Name}_{index}", Component = gameObject.AddComponent(field.FieldType) });
				}
			}
			var wrapper = (Wrapper)Activator.CreateInstance(wrapperType, gameObject);
			descriptor.Wrapper = wrapper;
			Collection.Add(id, wrapper);
			return wrapper;
		}
	}
}
