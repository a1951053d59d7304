/*
 * Runs one timed scene in which a guide object asks the player for items one at a time, counts
 * correct deliveries, and loads another scene when enough are correct or lets the player leave
 * after a timeout. Setup starts several parallel coroutines: an intro dialogue that asks the first
 * item, a one-second countdown kept in Vremya, a poll that loads the next scene once
 * Pravilnie_instrumenti passes 3, and a per-frame turn of the timer display. PrepareScene fills
 * the parallel lists Predmeti and Voprosi. Events wires four collision handlers that compare the
 * touched object's index in Predmeti with the asked entry's index in Voprosi. The LogicVariable
 * fields are state shared by all these coroutines, so the order in which they start matters.
 */
using UnityEngine;
using Varwin.Core.Behaviours.ConstructorLib;
namespace Varwin { 


public class LogicOfScene9 : SceneLogic
{
	/// <summary>
	/// Vremya holds the remaining seconds. __setup5 sets it to 100 and __setup6 counts it down.
	/// </summary>
	SceneLogic.LogicVariable Vremya;
	/// <summary>
	/// Predmeti holds the objects collected in PrepareScene. Its order must line up entry for entry
	/// with Voprosi, because a delivery counts only when both indexes are equal.
	/// </summary>
	SceneLogic.LogicVariable Predmeti;
	/// <summary>
	/// Only Udalenie_ispolzovannogo_predmeta writes Ispolzovannii_vopros, and nothing in this class
	/// reads it.
	/// </summary>
	SceneLogic.LogicVariable Ispolzovannii_vopros;
	/// <summary>
	/// Pravilnie_instrumenti counts correct deliveries. __setup8 zeroes it and each matching
	/// collision adds 1. New requests are made only while it is below 4, and __setup7 ends the
	/// scene once it is above 3.
	/// </summary>
	SceneLogic.LogicVariable Pravilnie_instrumenti;
	/// <summary>
	/// Voprosi is the list of names built in PrepareScene. Its entries are shown in the request
	/// bubble.
	/// </summary>
	SceneLogic.LogicVariable Voprosi;
	/// <summary>
	/// Sluchainii_vopros is the entry currently asked for. The collision handlers look up its index
	/// in Voprosi to decide a match.
	/// </summary>
	SceneLogic.LogicVariable Sluchainii_vopros;
	/// <summary>
	/// Makes a new request only while 0 &lt;= Pravilnie_instrumenti &lt; 4. With four entries, the
	/// fourth correct delivery raises the count to 4, so the call that follows it shows nothing,
	/// and __setup7 takes over from there.
	/// </summary>
	System.Collections.IEnumerator Generatsiya_voprosa()
	{
		IBlocklyLogger logger = BlocklyLogger.EnterScope("71bd2561-f388-4417-9687-2a1bf2db74c5");
		logger.Log("35c5fa8e-3848-491c-971c-bdd1193997b8");
		if(VCompare.NotEmpty(VCompare.NotEmpty(VCompare.Less(Pravilnie_instrumenti.Value, 4)) && VCompare.NotEmpty(VCompare.GreaterOrEquals(Pravilnie_instrumenti.Value, 0)))) 
		{
			logger.Log("567aaa34-365c-4941-82e4-6f4c46e3e80c");
			// The random pick is stored before the bubble is shown, so the collision handlers
			// compare against the same entry the player sees.
			Sluchainii_vopros.Value = VList.GetRandomItem(Voprosi.Value, false);
			logger.Log("1856b8fe-9dfa-4074-9a3c-da3b51f070af");
			// The bubble text is a fixed prompt, two line breaks, then the chosen entry.
			Collection.Get(6).EduBotTextBubbles_0_ShowSpeechBubble(VString.Concat("Подай мне", System.Environment.NewLine, System.Environment.NewLine, Sluchainii_vopros.Value));
		}
		BlocklyLogger.ExitScope(logger);
		yield return null;
	}
	/// <summary>
	/// Looks up the current entry's index in Voprosi, adds 1, and reads the item at that position
	/// first from Predmeti and then from Voprosi, passing true to GetItem. The second assignment
	/// overwrites the first. Neither list is changed here, so a later random pick can return the
	/// same entry again.
	/// </summary>
	System.Collections.IEnumerator Udalenie_ispolzovannogo_predmeta()
	{
		IBlocklyLogger logger = BlocklyLogger.EnterScope("dd376b29-adbe-48e5-9aee-5aa7d1283697");
		logger.Log("334e487b-4e53-432e-bde3-46ab8c546858");
		Ispolzovannii_vopros.Value = VList.GetItem(Predmeti.Value, VList.GetItemIndexOf(Voprosi.Value, Sluchainii_vopros.Value) + 1, true);
		logger.Log("7958ebe6-81dd-4a77-9af5-5b38a770d48a");
		Ispolzovannii_vopros.Value = VList.GetItem(Voprosi.Value, VList.GetItemIndexOf(Voprosi.Value, Sluchainii_vopros.Value) + 1, true);
		BlocklyLogger.ExitScope(logger);
		yield return null;
	}
	/// <summary>
	/// The six OnValueChanged handlers subscribed in Setup do no work. Each one only yields true
	/// once.
	/// </summary>
	System.Collections.IEnumerator OnValueChanged__Vremya(object oldValue, object newValue)
	{
		yield return true;
	}
	System.Collections.IEnumerator OnValueChanged__Predmeti(object oldValue, object newValue)
	{
		yield return true;
	}
	System.Collections.IEnumerator OnValueChanged__Ispolzovannii_vopros(object oldValue, object newValue)
	{
		yield return true;
	}
	System.Collections.IEnumerator OnValueChanged__Pravilnie_instrumenti(object oldValue, object newValue)
	{
		yield return true;
	}
	System.Collections.IEnumerator OnValueChanged__Voprosi(object oldValue, object newValue)
	{
		yield return true;
	}
	System.Collections.IEnumerator OnValueChanged__Sluchainii_vopros(object oldValue, object newValue)
	{
		yield return true;
	}
	/// <summary>
	/// Registered in Events for object 11 starting to touch object 14; the second argument is not
	/// used. A delivery is correct when the current entry's index in Voprosi equals the index of
	/// first in Predmeti. For example, if the asked entry sits at index 2 of Voprosi, only the
	/// object at index 2 of Predmeti matches.
	/// </summary>
	System.Collections.IEnumerator CollisionHandler1(object first, object second)
	{
		IBlocklyLogger logger = BlocklyLogger.EnterScope("ed0a6a88-a81d-4484-9991-4514716104e3");
		logger.Log("128b0a07-ba29-4fe4-9f65-8c3b60428543");
		logger.Log("aa0ecb9d-a870-46eb-b6ad-1143c0ba9df7");
		// Until Generatsiya_voprosa runs again, Sluchainii_vopros keeps the old entry, so another
		// collision that starts during this handler's waits is compared against that same entry.
		if(VCompare.NotEmpty(VCompare.Equals(VList.GetItemIndexOf(Voprosi.Value, Sluchainii_vopros.Value), VList.GetItemIndexOf(Predmeti.Value, first)))) 
		{
			logger.Log("3bd79960-3db1-4f11-a226-181122f5d66a");
			// Waits for object 2's force-drop coroutine to finish before the count changes or the
			// item moves.
			yield return this.StartCoroutine(Collection.Get(2).ForceDropFromBothHands());
			logger.Log("1c59966c-4670-4d2d-9bdc-cb098a7cc808");
			// The count goes up before Generatsiya_voprosa is called, so on the fourth match that
			// call's range check already sees 4.
			Pravilnie_instrumenti.Value = VMath.Sum(Pravilnie_instrumenti.Value, 1);
			logger.Log("8decbaf8-fc2e-449f-8c5f-b728cea7b4aa");
			Collection.Get(6).EduBotTextBubbles_0_ShowSpeechBubble("Отлично, то что нужно!");
			logger.Log("429f2b56-f440-450d-8fbf-44a10f56facf");
			// Waits until object 11 reaches object 18 at speed 5, and only then sets its final
			// rotation.
			yield return this.StartCoroutine(Collection.Get(11).GetBehaviour<MotionBehaviour>().MoveToObjectAtSpeed(Collection.Get(18), 5));
			logger.Log("fb85487c-9edc-4c90-8649-50bced4216d8");
			Collection.Get(11).GetBehaviour<RotateBehaviour>().SetRotation(DynamicCast.ConvertToVector3(0, 140, 0));
			logger.Log("853e6876-0e50-4431-8425-af36f68257c2");
			yield return this.StartCoroutine(Udalenie_ispolzovannogo_predmeta());
			logger.Log("d2bac75c-2244-4fc2-b229-745f7657d7dc");
			// WaitForSecondsRealtime uses unscaled time, so this one-second pause ignores
			// Time.timeScale.
			yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1));
			logger.Log("d59e7191-4f7c-439b-baba-a8bc7bf7321a");
			// Waits for the next request to be shown before this handler closes its logger scope.
			yield return this.StartCoroutine(Generatsiya_voprosa());
		}
		else
		{
			logger.Log("afe39b8e-feb4-43ce-a4e4-39573e9f94e6");
			Collection.Get(6).EduBotTextBubbles_0_ShowSpeechBubble("Нет, мне нужен другой инструмент");
			logger.Log("751a8d2d-6a38-4e6f-aeb4-68f5c2907f0a");
			// On a miss, object 11 goes back to fixed coordinates and the count does not change.
			Collection.Get(11).GetBehaviour<MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(7.071779, -0.2150245, 0.8673916));
		}
		BlocklyLogger.ExitScope(logger);
		yield return true;
	}
	/// <summary>
	/// Same flow as CollisionHandler1, for object 9 touching object 14. On a match, object 9 moves
	/// to object 22 and is then turned to 48.7 degrees.
	/// </summary>
	System.Collections.IEnumerator CollisionHandler2(object first, object second)
	{
		IBlocklyLogger logger = BlocklyLogger.EnterScope("722f39ea-e077-4ffb-910c-caef2df6daa8");
		logger.Log("c8a33b45-82a0-48b3-894d-edd4e900e175");
		logger.Log("0624bf58-a4db-4154-a1e1-9e2cd1334065");
		if(VCompare.NotEmpty(VCompare.Equals(VList.GetItemIndexOf(Voprosi.Value, Sluchainii_vopros.Value), VList.GetItemIndexOf(Predmeti.Value, first)))) 
		{
			logger.Log("4fdff460-691e-4577-bc63-18549dce26c2");
			yield return this.StartCoroutine(Collection.Get(2).ForceDropFromBothHands());
			logger.Log("2e933828-6348-480e-bece-feda66993e0c");
			Pravilnie_instrumenti.Value = VMath.Sum(Pravilnie_instrumenti.Value, 1);
			logger.Log("d0e458c6-b3e4-4f10-a643-getyudf833");
			Collection.Get(6).EduBotTextBubbles_0_ShowSpeechBubble("Верно");
			logger.Log("aff04907-fe7c-4e68-a3ad-3e8e203963fd");
			yield return this.StartCoroutine(Collection.Get(9).GetBehaviour<MotionBehaviour>().MoveToObjectAtSpeed(Collection.Get(22), 5));
			logger.Log("7ff35b1d-e059-48c3-9076-806afa4bd9ac");
			Collection.Get(9).GetBehaviour<RotateBehaviour>().SetRotation(DynamicCast.ConvertToVector3(0, 48.7, 0));
			logger.Log("7ad5d771-7a0c-459f-9adc-eb3ff18d0b86");
			yield return this.StartCoroutine(Udalenie_ispolzovannogo_predmeta());
			logger.Log("ab050bd6-7fac-422f-bbfd-078e1002526b");
			yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1));
			logger.Log("43d4b425-88ab-4b0e-a444-cbac5238cd92");
			yield return this.StartCoroutine(Generatsiya_voprosa());
		}
		else
		{
			logger.Log("40dc8a56-c3ea-4690-a468-50173fb36050");
			Collection.Get(6).EduBotTextBubbles_0_ShowSpeechBubble("Нет, не то");
			logger.Log("f4f3b398-3271-4ce4-b0e3-f51da2f14ef9");
			// A wrong delivery puts object 9 back at its fixed coordinates.
			Collection.Get(9).GetBehaviour<MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(9.126678, -0.2782345, -7.82478));
		}
		BlocklyLogger.ExitScope(logger);
		yield return true;
	}
	/// <summary>
	/// Same flow for object 10 touching object 14. Here the rotation is set before the move to
	/// object 24, so the object turns first and then travels.
	/// </summary>
	System.Collections.IEnumerator CollisionHandler3(object first, object second)
	{
		IBlocklyLogger logger = BlocklyLogger.EnterScope("4b4dca24-c2a5-4431-b0de-f6e87baae7c0");
		logger.Log("3ab93b29-136c-42bf-af9b-fc1ce4a1898b");
		logger.Log("d3e1cfa3-d81d-487d-8424-9d891db4091c");
		if(VCompare.NotEmpty(VCompare.Equals(VList.GetItemIndexOf(Voprosi.Value, Sluchainii_vopros.Value), VList.GetItemIndexOf(Predmeti.Value, first)))) 
		{
			logger.Log("6de0ee5d-fae7-4788-aed6-108cea0e6e5a");
			yield return this.StartCoroutine(Collection.Get(2).ForceDropFromBothHands());
			logger.Log("4a2483b0-541d-4eb5-b171-6592e25659fd");
			Pravilnie_instrumenti.Value = VMath.Sum(Pravilnie_instrumenti.Value, 1);
			logger.Log("28e9c547-0e64-45f7-9b9b-5c072ebf78fd");
			Collection.Get(6).EduBotTextBubbles_0_ShowSpeechBubble("Да!");
			logger.Log("47268444-4d0e-4daf-9f53-7772604259c1");
			Collection.Get(10).GetBehaviour<RotateBehaviour>().SetRotation(DynamicCast.ConvertToVector3(0, 48.7, 0));
			logger.Log("35a80de0-a26a-49d5-bee3-22a9701daf03");
			yield return this.StartCoroutine(Collection.Get(10).GetBehaviour<MotionBehaviour>().MoveToObjectAtSpeed(Collection.Get(24), 5));
			logger.Log("c5e308b0-7693-4e10-a867-0fddf4aa1e06");
			yield return this.StartCoroutine(Udalenie_ispolzovannogo_predmeta());
			logger.Log("0292c406-87b1-4fd0-87e7-7c9d49ee7b9e");
			yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1));
			logger.Log("caca83fe-300a-4818-a5e7-542395f36710");
			yield return this.StartCoroutine(Generatsiya_voprosa());
		}
		else
		{
			logger.Log("c1cb4e50-094a-401f-92e3-5270b032633b");
			Collection.Get(6).EduBotTextBubbles_0_ShowSpeechBubble("Нет");
			logger.Log("19cf2b29-8f86-424d-a3e6-3b2d40390ef3");
			Collection.Get(10).GetBehaviour<MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(11.29848, 0.4631811, -22.80295));
		}
		BlocklyLogger.ExitScope(logger);
		yield return true;
	}
	/// <summary>
	/// Same flow for object 12 touching object 14. It is turned to 180 degrees, then moved to
	/// object 26.
	/// </summary>
	System.Collections.IEnumerator CollisionHandler4(object first, object second)
	{
		IBlocklyLogger logger = BlocklyLogger.EnterScope("6eb97529-8e83-4f9f-ba8e-e77ce20a7259");
		logger.Log("5ac5dcd3-f004-48ff-abf1-bd76c257f9a2");
		logger.Log("7e815444-b775-4701-ba95-d9f8b67e169f");
		if(VCompare.NotEmpty(VCompare.Equals(VList.GetItemIndexOf(Voprosi.Value, Sluchainii_vopros.Value), VList.GetItemIndexOf(Predmeti.Value, first)))) 
		{
			logger.Log("0d973a8e-d3a7-41e7-9ede-7e86795059c0");
			yield return this.StartCoroutine(Collection.Get(2).ForceDropFromBothHands());
			logger.Log("c6caca0d-7611-4f00-89b8-019ec8707615");
			Pravilnie_instrumenti.Value = VMath.Sum(Pravilnie_instrumenti.Value, 1);
			logger.Log("9f7be035-5405-42f4-9009-9e8a1d205909");
			Collection.Get(6).EduBotTextBubbles_0_ShowSpeechBubble("Отлично");
			logger.Log("c78589bf-ca9a-4d96-9bfd-dbcb5d7b50a8");
			Collection.Get(12).GetBehaviour<RotateBehaviour>().SetRotation(DynamicCast.ConvertToVector3(0, 180, 0));
			logger.Log("72f4b344-8a12-4452-b2c9-b312366ff0ac");
			yield return this.StartCoroutine(Collection.Get(12).GetBehaviour<MotionBehaviour>().MoveToObjectAtSpeed(Collection.Get(26), 5));
			logger.Log("ff78ea1e-544b-468d-a692-317b6998ebb0");
			yield return this.StartCoroutine(Udalenie_ispolzovannogo_predmeta());
			logger.Log("bb0b2da2-c986-43e9-b995-db819fab7d08");
			yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1));
			logger.Log("42aaa0a0-12ab-427b-b3c7-516b8aad0053");
			yield return this.StartCoroutine(Generatsiya_voprosa());
		}
		else
		{
			logger.Log("5f7df5fc-7687-4c47-9acb-97af5180513f");
			Collection.Get(6).EduBotTextBubbles_0_ShowSpeechBubble("Это не то, что нужно");
			logger.Log("76b63d55-30da-4f7e-9bcd-c20614c650e4");
			Collection.Get(12).GetBehaviour<MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(-0.01632173, 0.5052837, -17.9331));
		}
		BlocklyLogger.ExitScope(logger);
		yield return true;
	}
	/// <summary>
	/// Attached to the use event of object 29 in Events. It waits one frame, then loads another
	/// scene by id. Because Scene.Load comes before ExitScope, the logger scope is closed only if
	/// execution continues past the load.
	/// </summary>
	System.Collections.IEnumerator OnObjectUsedHandler1(object hand, Wrapper sender)
	{
		IBlocklyLogger logger = BlocklyLogger.EnterScope("2fbbcffe-74b1-4d76-9e89-70bcb437dc92");
		logger.Log("e368413c-3045-4440-893d-5cf98dd2fb3a");
		yield return null;
		Scene.Load("03597546-5515-497b-8259-7000e04eb648");
		BlocklyLogger.ExitScope(logger);
	}
	/// <summary>
	/// Starts Func_540626 and waits on a counter until it finishes. Unity runs a started coroutine
	/// at once up to its first yield, and the decrement comes before that yield. So the counter
	/// goes 0 to 1 to 0 before the while test, and no frame is spent waiting.
	/// </summary>
	protected override System.Collections.IEnumerator PrepareScene()
	{
		int runningCoroutinesCounter;
		{
			runningCoroutinesCounter = 0;
			System.Collections.IEnumerator Func_540626()
			{
				IBlocklyLogger logger__540626 = BlocklyLogger.EnterScope("12192ccb-6c95-4abe-ab97-a5e3b6802c9b");
				logger__540626.Log("9054e5e1-a3bf-41a8-91d3-498196d0e239");
				logger__540626.Log("e9da63f8-c9e8-4bd4-8ff2-402b2317c4c4");
				// Predmeti receives every object of one model type. The order Collection.Get
				// returns decides which Voprosi entry each object pairs with.
				Predmeti.Value = Collection.Get("Varwin.Types.VarwinModel_cc40f198fdd24b7c94cac1455df48feb.VarwinModelWrapper");
				logger__540626.Log("6b1b5cda-f7c7-40b3-af20-5d660a88a123");
				// The order of these four names must match the order of Predmeti, since matching
				// is done by index alone.
				Voprosi.Value = new System.Collections.Generic.List<object>{"Отвёртка", "Молоток", "Пила", "Шуруповерт"};
				logger__540626.Log("cb7ff73d-3c3e-43d1-909e-0117f461f1df");
				// Sets object 2's pointer length to 5.
				Collection.Get(2).PointerSettings_0_PointerLenght = 5;
				BlocklyLogger.ExitScope(logger__540626);
				// The decrement must stay before the yield for the wait loop above to end without
				// spending a frame.
				runningCoroutinesCounter -= 1;
				yield return null;
			}
			runningCoroutinesCounter += 1;
			StartCoroutine(Func_540626());
			while (runningCoroutinesCounter > 0)
			{
				yield return null;
			}
			yield return true;
		}
		yield break;
	}
	/// <summary>
	/// Neither platform mode change does anything in this scene.
	/// </summary>
	protected override void OnPlatformModeChangedToVr()
	{
	}
	protected override void OnPlatformModeChangedToDesktop()
	{
	}
	/// <summary>
	/// Each StartCoroutine runs its coroutine at once up to its first yield, in the listed order.
	/// __setup5 therefore sets Vremya to 100 before __setup6 first tests it; moving __setup6 above
	/// __setup5 would let the countdown test an unset value. __setup8 zeroes the count only after
	/// __setup11 and __setup7 have started. __setup11 reads the count only after its long waits, so
	/// it sees 0 by then.
	/// </summary>
	protected override void Setup()
	{
		Vremya.ValueChanged += OnValueChanged__Vremya;
		Predmeti.ValueChanged += OnValueChanged__Predmeti;
		Ispolzovannii_vopros.ValueChanged += OnValueChanged__Ispolzovannii_vopros;
		Pravilnie_instrumenti.ValueChanged += OnValueChanged__Pravilnie_instrumenti;
		Voprosi.ValueChanged += OnValueChanged__Voprosi;
		Sluchainii_vopros.ValueChanged += OnValueChanged__Sluchainii_vopros;
		StartCoroutine(__setup3());
		StartCoroutine(__setup4());
		StartCoroutine(__setup5());
		StartCoroutine(__setup10());
		StartCoroutine(__setup11());
		StartCoroutine(__setup6());
		StartCoroutine(__setup7());
		StartCoroutine(__setup8());
		StartCoroutine(__setup12());
		StartCoroutine(__setup9());
	}
	/// <summary>
	/// Pairs each of objects 11, 9, 10 and 12 with object 14 through its own collision handler. The
	/// use handler for object 29 is given by name as a string, so renaming OnObjectUsedHandler1
	/// means changing that string as well.
	/// </summary>
	protected override void Events()
	{
		IBlocklyLogger logger_769730 = BlocklyLogger.EnterScope("3f8f9467-aaaa-4e6b-a9be-2e60dcf08613");
		Varwin.Public.CollisionDispatcher.AddCollisionStartHandler(Collection.Get(11), Collection.Get(14), new Varwin.Public.CollisionDispatcher.CollisionHandler(this.CollisionHandler1));
		logger_769730.Log("7760bb62-9b5f-11e9-a2a3-2a2ae2dbcce4");
		LogicUtils.AddEventHandler(this, Collection.Get(29).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler1");
		Varwin.Public.CollisionDispatcher.AddCollisionStartHandler(Collection.Get(9), Collection.Get(14), new Varwin.Public.CollisionDispatcher.CollisionHandler(this.CollisionHandler2));
		Varwin.Public.CollisionDispatcher.AddCollisionStartHandler(Collection.Get(10), Collection.Get(14), new Varwin.Public.CollisionDispatcher.CollisionHandler(this.CollisionHandler3));
		Varwin.Public.CollisionDispatcher.AddCollisionStartHandler(Collection.Get(12), Collection.Get(14), new Varwin.Public.CollisionDispatcher.CollisionHandler(this.CollisionHandler4));
		BlocklyLogger.ExitScope(logger_769730);
	}
	/// <summary>
	/// __setup3, __setup4, __setup10 and __setup12 only open and close a logger scope.
	/// </summary>
	System.Collections.IEnumerator __setup3()
	{
		IBlocklyLogger logger_582451 = BlocklyLogger.EnterScope("66cc4ebd-88b9-411d-8bb2-f0e2a0c919d2");
		BlocklyLogger.ExitScope(logger_582451);
		yield return null;
	}
	System.Collections.IEnumerator __setup4()
	{
		IBlocklyLogger logger_631053 = BlocklyLogger.EnterScope("440eb476-9b5b-11e9-a2a3-2a2ae2dbcce4");
		BlocklyLogger.ExitScope(logger_631053);
		yield return null;
	}
	/// <summary>
	/// Starts the clock at 100 and shows it on object 27 before the countdown's first tick.
	/// </summary>
	System.Collections.IEnumerator __setup5()
	{
		IBlocklyLogger logger = BlocklyLogger.EnterScope("b13006da-f160-4d72-ba45-c39a3c7474f1");
		logger.Log("b13006da-f160-4d72-ba45-c39a3c7474f1");
		logger.Log("b13006da-f160-4d72-ba45-c39a3c7474f1");
		Vremya.Value = 100;
		logger.Log("b13006da-f160-4d72-ba45-c39a3c7474f1");
		Collection.Get(27).SetTextBlockly(VString.Concat("Осталось  времени:", System.Environment.NewLine, Vremya.Value));
		BlocklyLogger.ExitScope(logger);
		yield return null;
	}
	/// <summary>
	/// Runs until Vremya drops below 1. Each pass subtracts 1, waits one real second, then shows
	/// the new value. Starting from 100, the display reads 99 after the first second, and the loop
	/// ends when Vremya reaches 0, about 100 seconds later.
	/// </summary>
	System.Collections.IEnumerator __setup6()
	{
		IBlocklyLogger logger_677516 = BlocklyLogger.EnterScope("440f3dac-9b5b-11e9-a2a3-2a2ae2dbcce4");
		logger_677516.Log("440f3dac-9b5b-11e9-a2a3-2a2ae2dbcce4");
		logger_677516.Log("447e713a-8ce4-4b9b-9a02-808d097cb624");
		while (!VCompare.Less(Vremya.Value, 1))
		{
			logger_677516.Log("e11dfa23-132e-4cb2-bb44-aa432bed5bfc");
			Vremya.Value = VMath.Sum(Vremya.Value, -1);
			logger_677516.Log("11515307-0d11-4fe7-bf26-ae91fc735e93");
			yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1));
			logger_677516.Log("5fa8cbda-9b5b-11e9-a2a3-2a2ae2dbcce4");
			Collection.Get(27).SetTextBlockly(VString.Concat("Осталось  времени:", System.Environment.NewLine, Vremya.Value));
		}
		logger_677516.Log("59147508-9b5b-11e9-a2a3-2a2ae2dbcce4");
		// On timeout, the code replaces the text, blocks WASD movement, teleports object 2 to
		// object 1, and moves object 29, whose use loads another scene, to a fixed position.
		// Nothing here stops the request loop, the collision handlers or __setup7.
		Collection.Get(27).SetTextBlockly("К сожалению время вышло");
		logger_677516.Log("a93ce267-e4bb-47b5-b1ee-546e18cf9b59");
		Collection.Get(2).IsWasdMovementAllowed = DynamicValueDictionary.Get("Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.AllowedStates.Prohibited");
		logger_677516.Log("1d7e3ab4-3c32-4cbb-b63a-e916c706824c");
		Collection.Get(2).TeleportToObject(Collection.Get(1));
		logger_677516.Log("0feb1764-9b5c-11e9-a2a3-2a2ae2dbcce4");
		Collection.Get(29).GetBehaviour<MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(7.607088, 1.3, -16.61065));
		yield return null;
	}
	/// <summary>
	/// Polls the count every frame and never leaves the loop on its own. Once the count exceeds 3,
	/// that is after four correct deliveries, it waits 5 seconds, shows a bubble, waits another 5
	/// seconds, and loads the next scene one frame later.
	/// </summary>
	System.Collections.IEnumerator __setup7()
	{
		IBlocklyLogger logger_723631 = BlocklyLogger.EnterScope("5515b464-9b5b-11e9-a2a3-2a2ae2dbcce4");
		logger_723631.Log("5515b464-9b5b-11e9-a2a3-2a2ae2dbcce4");
		while (true)
		{
			logger_723631.Log("5515b464-9b5b-11e9-a2a3-2a2ae2dbcce4");
			if (VCompare.NotEmpty(VCompare.Greater(Pravilnie_instrumenti.Value, 3)))
			{
				logger_723631.Log("55159b76-9b5b-11e9-a2a3-2a2ae2dbcce4");
				yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(5));
				logger_723631.Log("55159b76-9b5b-11e9-a2a3-2a2ae2dbcce4");
				Collection.Get(6).EduBotTextBubbles_0_ShowSpeechBubble("Ура! Можем заходить");
				logger_723631.Log("5515c916-9b5b-11e9-a2a3-2a2ae2dbcce4");
				yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(5));
				logger_723631.Log("55161874-9b5b-11e9-a2a3-2a2ae2dbcce4");
				yield return null;
				Scene.Load("922073af-8133-4b3f-9dd9-a1f3b7e4938e");
			}
			yield return null;
		}
	}
	/// <summary>
	/// Sets the count to 0. This runs after __setup7's first poll but well before __setup11 first
	/// reads the count.
	/// </summary>
	System.Collections.IEnumerator __setup8()
	{
		IBlocklyLogger logger = BlocklyLogger.EnterScope("42d971bd-1a71-40df-9585-71a951056788");
		logger.Log("42d971bd-1a71-40df-9585-71a951056788");
		logger.Log("42d971bd-1a71-40df-9585-71a951056788");
		Pravilnie_instrumenti.Value = 0;
		BlocklyLogger.ExitScope(logger);
		yield return null;
	}
	/// <summary>
	/// Every frame, turns object 27, the timer display, toward object 2 around the X axis.
	/// </summary>
	System.Collections.IEnumerator __setup9()
	{
		IBlocklyLogger logger_540848 = BlocklyLogger.EnterScope("00da930f-5b4b-4e85-b8ae-da25cc73cfe9");
		logger_540848.Log("9b0c5438-c3ef-4c52-9d31-dd7358c30c94");
		while (true)
		{
			logger_540848.Log("a0e60bae-1697-4c1a-9282-6336c2739b80");
			Collection.Get(27).GetBehaviour<RotateBehaviour>().RotateToObjectAtAxis(Collection.Get(2), RotateBehaviour.RotationToObjectAroundAxis.X);
			yield return null;
		}
	}
	System.Collections.IEnumerator __setup10()
	{
		IBlocklyLogger logger_541753 = BlocklyLogger.EnterScope("057f4458-809f-4c42-9fa7-2b849c3f9360");
		BlocklyLogger.ExitScope(logger_541753);
		yield return null;
	}
	/// <summary>
	/// Runs the intro: bubbles 5 seconds apart, then object 6 runs to object 7 and turns to face
	/// object 2 at speed 100 around the Z axis, and the coroutine waits for each of these to
	/// finish. The five 5-second pauses add up to 25 seconds, plus movement time, all counted
	/// against the 100-second clock before the first request appears.
	/// </summary>
	System.Collections.IEnumerator __setup11()
	{
		IBlocklyLogger logger = BlocklyLogger.EnterScope("3021f584-5eb6-4fb2-a36f-9079ed928da8");
		logger.Log("f0bb15c4-9dc2-45d1-b6e3-a1033b34848a");
		logger.Log("1946f016-2c3d-4745-8fcd-6201f1c53d62");
		Collection.Get(6).EduBotTextBubbles_0_ShowSpeechBubble("Привет, ты наверное новый работник?");
		logger.Log("1946f016-2c3d-4745-8fcd-6201f1c53d62");
		yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(5));
		logger.Log("1946f016-2c3d-4745-8fcd-6201f1c53d62");
		Collection.Get(6).EduBotTextBubbles_0_ShowSpeechBubble("Нам пора в мастерскую");
		logger.Log("1946f016-2c3d-4745-8fcd-6201f1c53d62");
		yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(5));
		logger.Log("1946f016-2c3d-4745-8fcd-6201f1c53d62");
		yield return this.StartCoroutine(Collection.Get(6).EduBotMover_0_MoveToObjectAction(DynamicValueDictionary.Get("Varwin.Types.EduBot.EduBotMover.MovementPace.Run"), Collection.Get(7)));
		logger.Log("1946f016-2c3d-4745-8fcd-6201f1c53d62");
		yield return this.StartCoroutine(Collection.Get(6).GetBehaviour<RotateBehaviour>().LookAtObjectWithSpeedAtAxis(Collection.Get(2), 100, RotateBehaviour.RotationToObjectAroundAxis.Z));
		logger.Log("1946f016-2c3d-4745-8fcd-6201f1c53d62");
		Collection.Get(6).EduBotTextBubbles_0_ShowSpeechBubble("О нет! Похоже дверь сломалась");
		logger.Log("1946f016-2c3d-4745-8fcd-6201f1c53d62");
		yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(5));
		logger.Log("1946f016-2c3d-4745-8fcd-6201f1c53d62");
		Collection.Get(6).EduBotTextBubbles_0_ShowSpeechBubble("Нам нужно скорее её починить, иначе мы опоздаем на работу");
		logger.Log("1946f016-2c3d-4745-8fcd-6201f1c53d62");
		yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(5));
		logger.Log("1946f016-2c3d-4745-8fcd-6201f1c53d62");
		Collection.Get(6).EduBotTextBubbles_0_ShowSpeechBubble("Я буду называть инструменты, а тебе нужно их найти");
		logger.Log("1946f016-2c3d-4745-8fcd-6201f1c53d62");
		yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(5));
		logger.Log("1946f016-2c3d-4745-8fcd-6201f1c53d62");
		// By this point __setup8 has set the count to 0, so this check passes and the first
		// request is made.
		if(VCompare.NotEmpty(VCompare.GreaterOrEquals(Pravilnie_instrumenti.Value, 0))) 
		{
			logger.Log("b20eb676-4c41-41dd-b661-48158e3b0127");
			yield return this.StartCoroutine(Generatsiya_voprosa());
		}
		BlocklyLogger.ExitScope(logger);
		yield return null;
	}
	System.Collections.IEnumerator __setup12()
	{
		IBlocklyLogger logger_451019 = BlocklyLogger.EnterScope("6e29c060-c79c-4019-b27c-1731c09249b0");
		BlocklyLogger.ExitScope(logger_451019);
		yield return null;
	}
}
} //end LogicOfScene9
