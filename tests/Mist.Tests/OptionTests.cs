using System;
using System.IO;
using UnityEngine;
using Xunit;

public class OptionTests
{
	[Fact]
	public void AnOptionChangeIsKeptAcrossARestart()
	{
		string dir = Path.Combine(Path.GetTempPath(), "mist-test-" + Guid.NewGuid().ToString("N"));
		try
		{
			Environment.SetEnvironmentVariable("MIST_DATA", dir);
			StandIn.Reset();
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
			Environment.SetEnvironmentVariable("MIST_DATA", null);
			StandIn.Reset();
			try { Directory.Delete(dir, true); } catch (IOException) { }
		}
	}
}
