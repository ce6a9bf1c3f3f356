using UnityEngine;
using Xunit;

// The stand-in engine's state is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts a new engine with an empty scene and no stored values.</summary>
public abstract class EngineTest {
	protected EngineTest () {
		Engine.Reset();
		PlayerPrefs.DeleteAll();
	}
}
