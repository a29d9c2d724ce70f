/*
 * Tests that check what the server receives for each call on the format and profile set objects,
 * by comparing the server's log with the expected lines. Each test instance gets its own temporary
 * folder and points MELSAZO_LOG at a log file inside it before any object is created. Dispose
 * removes the folder afterwards. Each assertion compares the whole log, so both the order of the
 * calls and their values must match.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using MelsaZo;
using Xunit;

// Each call to the audio format, video format and profile set objects goes through COM activation
// and the vtable to the server stand-in (stubs/libole32.so), which writes the calls it received to
// the file named by MELSAZO_LOG.
public class FormatTests : IDisposable
{
	/// <summary>
	/// A random folder name gives every test instance its own log and its own saved files.
	/// </summary>
	readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

	public FormatTests()
	{
		Directory.CreateDirectory(folder);
		Environment.SetEnvironmentVariable("MELSAZO_LOG", Path.Combine(folder, "server.log"));
	}

	/// <summary>
	/// The recursive delete also removes the saved profile files.
	/// </summary>
	public void Dispose() => Directory.Delete(folder, true);

	string[] ServerLog() => File.ReadAllLines(Path.Combine(folder, "server.log"));

	[Fact]
	public void AudioFormatCallsReachTheServerWithTheirValues()
	{
		AviAudioFormat2 audio = new AviAudioFormat2();
		audio.SetFormatFromMenu();
		audio.SetFormatLikeSample("sample.avi");
		audio.SetFormatPCM();
		audio.SetFormatIMAADPCM(FrequencyConstants.FQ_22_KHZ, ChannelsConstants.MONO);
		audio.SetFormatMp3();
		audio.SetFormatGSM();
		audio.SetFormatALAW(FrequencyConstants.FQ_8_KHZ);
		audio.SetFormatULAW(FrequencyConstants.FQ_11_KHZ, ChannelsConstants.MONO);
		Array extra = null;
		// A null array passed by ref is logged as "null", and the getter then returns null.
		audio.set_ExtraInformation(ref extra);
		Assert.Null(audio.get_ExtraInformation());

		// Calls made without arguments still arrive with values, so SetFormatPCM logs 44100 2 16.
		// Enum arguments arrive as numbers, so FQ_22_KHZ logs as 22050.
		Assert.Equal(new[] { "SetFormatFromMenu 0", "SetFormatLikeSample sample.avi", "SetFormatPCM 44100 2 16", "SetFormatIMAADPCM 22050 1",
			"SetFormatMp3 56000 24000 2", "SetFormatGSM 8000", "SetFormatALAW 8000 2", "SetFormatULAW 11025 1",
			"set_ExtraInformation null", "get_ExtraInformation" }, ServerLog());
	}

	[Fact]
	public void VideoFormatCallsReachTheServerAndSettingsNeedACompressor()
	{
		AviVideoFormat2 video = new AviVideoFormat2();
		// No settings are available before a compressor is chosen; after SetFormatXviD they are.
		Assert.False(video.IsSettingsAvailable());
		video.SetFormatFromMenu(7);
		video.SetFormatLikeSample("clip.avi");
		video.SetFormatUncompressed();
		video.SetFormatCinepak();
		video.SetFormatMSMpeg4();
		video.SetFormatDivX();
		video.SetFormatXviD();
		Assert.True(video.IsSettingsAvailable());
		video.ShowSettings();
		Array extra = null;
		video.set_ExtraInformation(ref extra);
		Assert.Null(video.get_ExtraInformation());

		Assert.Equal(new[] { "IsSettingsAvailable", "SetFormatFromMenu 7", "SetFormatLikeSample clip.avi", "SetFormatUncompressed", "SetFormatCinepak",
			"SetFormatMSMpeg4 1", "SetFormatDivX", "SetFormatXviD", "IsSettingsAvailable", "ShowSettings 0",
			"set_ExtraInformation null", "get_ExtraInformation" }, ServerLog());
	}

	[Fact]
	public void ProfileSetSavesWhatIsLeftAndLoadsItBack()
	{
		string saved = Path.Combine(folder, "saved.txt"), again = Path.Combine(folder, "again.txt");
		AviProfileSet2 profiles = new AviProfileSet2();
		profiles.Add(new AviProfile2());
		profiles.Add(new AviProfile2());
		// Removing index 0 leaves one of the two profiles, so the saved file holds a single line.
		profiles.Remove(0);
		profiles.Save(saved);
		Assert.Single(File.ReadAllLines(saved));
		profiles.RemoveAll();
		profiles.Load(saved);
		profiles.Save(again);

		// Loading the saved file and saving it again gives the same text.
		Assert.Equal(File.ReadAllText(saved), File.ReadAllText(again));
		Assert.Equal(new[] { "Add", "Add", "Remove 0", "Save " + saved, "RemoveAll", "Load " + saved, "Save " + again }, ServerLog());
	}

	[Fact]
	public void ProfileSetFailuresReachTheCaller()
	{
		AviProfileSet2 profiles = new AviProfileSet2();
		profiles.Add(new AviProfile2());

		// With one profile only index 0 exists, so Remove(1) fails with ArgumentException; loading
		// a file that does not exist fails with COMException.
		Assert.Throws<ArgumentException>(() => profiles.Remove(1));
		Assert.Throws<COMException>(() => profiles.Load(Path.Combine(folder, "missing.txt")));
	}
}
