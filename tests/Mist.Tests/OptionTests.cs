/*
 * Checks that option changes made through LocalDataManager are written under the persistent data
 * path. A fresh instance after StandIn.Reset must read them back, while SFX, which is never
 * touched, keeps its default of true.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class OptionTests
{
	[Fact]
	public void AnOptionChangeIsKeptAcrossARestart()
	{
		// A new directory each run, so options saved by an earlier run cannot make the first
		// assertion fail.
		string dir = Path.Combine(Path.GetTempPath(), "mist-test-" + Guid.NewGuid().ToString("N"));
		try
		{
			StandIn.Reset();
			StandIn.PersistentDataPath = dir;
			LocalDataManager options = MonoSingleton<LocalDataManager>.instance;
			Assert.True(options.BGM_Enable_Get());
			options.BGM_Enable_Set(false);
			options.GraphicQuality_Set(GraphicQuality.Low);
			options.InGameCamMode_Set(TargetCamera.ViewMode.ZoomIn);

			StandIn.Reset();   // the program ends: its objects go, the saved options are read again
			options = MonoSingleton<LocalDataManager>.instance;
			Assert.False(options.BGM_Enable_Get());
			Assert.Equal(GraphicQuality.Low, options.GraphicQuality_Get());
			Assert.Equal(TargetCamera.ViewMode.ZoomIn, options.InGameCamMode_Get());
			Assert.True(options.SFX_Enable_Get());
		}
		finally
		{
			StandIn.Reset();
			StandIn.PersistentDataPath = null;   // back to MIST_DATA
			try { Directory.Delete(dir, true); } catch (IOException) { }
		}
	}
}
