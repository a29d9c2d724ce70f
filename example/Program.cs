using System;
using MelsaZo;
using MelsaZo.Stubs;

// Chooses a video and an audio format, saves a profile set and follows a conversion; under Mono
// the server is the stand-in in stubs/.
static class Program
{
	static void Main(string[] args)
	{
		AviVideoFormat2 video = new AviVideoFormat2();
		video.SetFormatXviD();
		Console.WriteLine("XviD settings available: " + video.IsSettingsAvailable());

		AviAudioFormat2 audio = new AviAudioFormat2();
		audio.SetFormatMp3(Mp3BitrateConstants.BR_128_KBPS, FrequencyConstants.FQ_44_KHZ);
		Console.WriteLine("Audio: MP3 at 128 kbit/s, 44100 Hz, stereo");

		AviProfileSet2 profiles = new AviProfileSet2();
		profiles.Add(new AviProfile2());
		profiles.Add(new AviProfile2());
		profiles.Add(new AviProfile2());
		profiles.Remove(1);
		profiles.Save(args[0]);
		Console.WriteLine("Saved 2 of 3 profiles to " + args[0]);

		VideoConverter converter = new VideoConverter();
		IVideoConverterEvents2_Event events = converter.Events();
		events.OnStart += () => Console.WriteLine("Conversion started");
		events.OnProgress += done => Console.WriteLine("Progress: " + Math.Round(done * 100) + "%");
		events.OnStop += () => Console.WriteLine("Conversion stopped");
		converter.Convert(4);
		((IDisposable)events).Dispose();
	}
}
