/*
 * Loads scene 8 and checks how objects were bound: each wrapper type holds its own Varwin object
 * in its _0 field, every public field of BuilderWrapper has a value, and DynamicValueDictionary
 * turns a full enum name into that enum value, as the logic's calls need.
 */
using System.Reflection;
using Varwin.Public;
using Varwin.Types.Board_112178d4f5f24831a9438d8983d90d8e;
using Varwin.Types.Builder_fa7a9e4e1c0a464886bab4f2a3ee0c48;
using Varwin.Types.EduBot;
using Varwin.Types.PlaneBackward_99185e58db2946b38b451d6056f0e16b;
using Varwin.Types.Saw_f30828ab3be6487e93dee3b9d1128fe9;
using Varwin.Types.ScrewdriverSingle_c1fe65e17eb3444b9541493471a0b64f;
using Varwin.Types.ScrewSingle_5fb898f84eef417e835d838ab38b4c63;
using Xunit;

namespace Varwin.Tests
{
	public class SpawnTests
	{
		[Fact]
		public void EachObjectTypeBindsItsVarwinObjectAndBuilderItsComponentsAndValueLists()
		{
			SceneHost.Load(8);

			Assert.IsType<Saw>(((SawWrapper)Collection.Get(47)).Saw_0);
			Assert.IsType<ScrewSingle>(((ScrewSingleWrapper)Collection.Get(19)).ScrewSingle_0);
			Assert.IsType<PlaneBackward>(((PlaneBackwardWrapper)Collection.Get(15)).PlaneBackward_0);
			Assert.IsType<ScrewdriverSingle>(((ScrewdriverSingleWrapper)Collection.Get(3)).ScrewdriverSingle_0);
			Assert.IsType<Board>(((BoardWrapper)Collection.Get(36)).Board_0);
			var builder = (BuilderWrapper)Collection.Get(88);
			Assert.IsType<Builder>(builder.Builder_0);

			// GetFields with no flags returns the public fields; a null value fails with that
			// field's name.
			foreach (FieldInfo field in typeof(BuilderWrapper).GetFields())
			{
				Assert.True(field.GetValue(builder) != null, field.Name);
			}
			// The two hands must be bound to separate objects.
			Assert.NotSame(builder.PrimaryHand, builder.SecondaryHand);
			// The wrapper's controller must be the very component the descriptor lists under that
			// name.
			Assert.Same(builder.CustomAnimationController, builder.VarwinObjectDescriptor.Components.Find(part => part.Name == "EduBotCustomRuntimeAnimationController_0").Component);
			Assert.Equal(EduBotMover.MovementPace.Run, DynamicValueDictionary.Get("Varwin.Types.EduBot.EduBotMover.MovementPace.Run"));
			Assert.Equal(EduBotManBodyEditor.BeardVariants.Variant7, DynamicValueDictionary.Get("Varwin.Types.EduBot.EduBotManBodyEditor.BeardVariants.Variant7"));
		}
	}
}
