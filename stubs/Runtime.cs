// Stand-in for the Behave runtime library (not served by any registry): only the members that
// src/ calls, written from their callers.
using System;
using System.Diagnostics;

namespace Behave.Runtime
{
	public enum BehaveResult { Running, Success, Failure }

	public delegate BehaveResult TickForward(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data);
	public delegate BehaveResult TickForwardShort(Tree sender);
	public delegate BehaveResult TickForwardProperty();
	public delegate void ResetForward(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data);
	public delegate void ResetForwardShort(Tree sender);
	public delegate void ResetForwardProperty(BehaveResult value);

	/// <summary>Implemented by the game's agent; the trees fall back to it where no handler is bound.</summary>
	public interface IAgent
	{
		BehaveResult Tick(Tree sender, bool init);
		void Reset(Tree sender);
		int SelectTopPriority(Tree sender, params int[] IDs);
	}

	/// <summary>The runtime's clock, started by the first Core.Init.</summary>
	public static class Core
	{
		internal static Stopwatch Clock;

		public static void Init()
		{
			if (Clock == null) Clock = Stopwatch.StartNew();
		}
	}

	public static class Resources
	{
		/// <summary>Seconds since Core.Init first ran.</summary>
		public static float Time { get { return Core.Clock == null ? 0f : (float)Core.Clock.Elapsed.TotalSeconds; } }

		public static void LogError(string message) { Console.Error.WriteLine(message); }
	}

	public abstract class Tree
	{
		protected IAgent Agent { get; private set; }

		protected void Init(IAgent agent) { Agent = agent; }

		public abstract BehaveResult Tick(IAgent agent, Tree sender, object data);
		public abstract void Reset(IAgent agent, Tree sender, object data);
		public abstract BehaveResult TickAgent(IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data);
		public abstract void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data);

		public abstract void SetInitForward(int id, TickForward init);
		public abstract void SetInitForward(int id, TickForwardShort init);
		public abstract void SetTickForward(int id, TickForward tick);
		public abstract void SetTickForward(int id, TickForwardShort tick);
		public abstract void SetTickForward(int id, TickForwardProperty tick);
		public abstract void SetResetForward(int id, ResetForward reset);
		public abstract void SetResetForward(int id, ResetForwardShort reset);
		public abstract void SetResetForward(int id, ResetForwardProperty reset);
		public abstract void ReflectForwards(object target);
		public abstract void ResetForwards();

		public abstract string Name { get; }
		public abstract int ActiveContext { get; }
		public abstract int ActiveID { get; }
		public abstract int ActiveComponent { get; }
		public abstract int LastTicked { get; }
		public abstract int LastTickedAction { get; set; }
		public abstract int LastTickedDecorator { get; set; }
		public abstract float LastTickTime { get; }
		public abstract float Frequency { get; }
		public abstract bool TickInit { get; }
		public abstract int DataSize { get; }
		public abstract bool DebugAvailable { get; }
		public abstract object AssetData { get; }
		public abstract object ActiveAssetComponent { get; }
		public abstract object ActiveReferenceTree { get; }
	}
}

// src/ only names this namespace in a using; a namespace exists in an assembly only through a type.
namespace Behave.Runtime.Nodes { internal static class Namespace { } }
