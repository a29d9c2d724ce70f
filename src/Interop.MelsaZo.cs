/*
 * Declares the managed side of a COM library for choosing AVI audio and video output formats, for
 * keeping sets of conversion profiles, and for receiving a converter's start, progress and stop
 * events. Each interface method forwards by its DispId to the COM object. The ComImport classes
 * carry the CLSIDs, so constructing one creates the COM object. Events flow the other way. On the
 * first subscription the event provider finds a connection point. Each handler then gets its own
 * sink, advised with a cookie, and the sinks share one list. Removing a handler unadvises its
 * sink, and removing the last one resets the provider so the next subscription reconnects.
 */
namespace MelsaZo
{
	/// <summary>
	/// Dual interface (4160 is FDual plus FDispatchable) for the audio side. It is not marked
	/// PreserveSig, so a failing HRESULT from any setter surfaces as an exception, not a return
	/// code. Optional parameters use C# defaults, so the caller compiles the default values in and
	/// the COM object always receives explicit values.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
	[global::System.Runtime.InteropServices.GuidAttribute("EDF2300C-D965-4474-B038-F76B1A0BF131")]
	public interface IAviAudioFormat2
	{
		
		/// <summary>
		/// pParent is declared as a 32-bit int even though the type library aliases it as LONG_PTR.
		/// When the caller omits it, 0 is sent.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetFormatFromMenu([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.ComAliasNameAttribute("MelsaZo.LONG_PTR")] int pParent = 0);
		
		/// <summary>
		/// The file name is marshaled as a BSTR. Only the file name crosses the boundary; the COM
		/// object does any reading of the file.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(2)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetFormatLikeSample([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);
		
		/// <summary>
		/// The enum arguments travel as their underlying integers. With the defaults, the call
		/// sends 44100, 2 and 16. That is 44100 × 2 × 16 = 1,411,200 bits per second of PCM data.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(3)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetFormatPCM([global::System.Runtime.InteropServices.InAttribute()] global::MelsaZo.FrequencyConstants nFrequency = MelsaZo.FrequencyConstants.FQ_44_KHZ, [global::System.Runtime.InteropServices.InAttribute()] global::MelsaZo.ChannelsConstants nChannels = MelsaZo.ChannelsConstants.STEREO, [global::System.Runtime.InteropServices.InAttribute()] global::MelsaZo.BitsPerSampleConstants nBitsPerSample = MelsaZo.BitsPerSampleConstants.BPS_16_BIT);
		
		/// <summary>
		/// Unlike SetFormatPCM, this has no bits-per-sample parameter. The defaults are 44100 Hz
		/// and two channels.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(4)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetFormatIMAADPCM([global::System.Runtime.InteropServices.InAttribute()] global::MelsaZo.FrequencyConstants nFrequency = MelsaZo.FrequencyConstants.FQ_44_KHZ, [global::System.Runtime.InteropServices.InAttribute()] global::MelsaZo.ChannelsConstants nChannels = MelsaZo.ChannelsConstants.STEREO);
		
		/// <summary>
		/// The bit rate comes first here, before frequency and channels, unlike the other setters.
		/// The defaults send 56000 bit/s at 24000 Hz in stereo. Positional callers must keep this
		/// order.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(5)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetFormatMp3([global::System.Runtime.InteropServices.InAttribute()] global::MelsaZo.Mp3BitrateConstants nBitrate = MelsaZo.Mp3BitrateConstants.BR_56_KBPS, [global::System.Runtime.InteropServices.InAttribute()] global::MelsaZo.FrequencyConstants nFrequency = MelsaZo.FrequencyConstants.FQ_24_KHZ, [global::System.Runtime.InteropServices.InAttribute()] global::MelsaZo.ChannelsConstants nChannels = MelsaZo.ChannelsConstants.STEREO);
		
		/// <summary>
		/// Takes only a sample rate, with no channel count, and defaults to 8000 Hz.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(6)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetFormatGSM([global::System.Runtime.InteropServices.InAttribute()] global::MelsaZo.FrequencyConstants nFrequency = MelsaZo.FrequencyConstants.FQ_8_KHZ);
		
		/// <summary>
		/// Same parameter shape and defaults as SetFormatULAW below. Only the DispId, 7 here
		/// against 8, tells the two apart.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(7)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetFormatALAW([global::System.Runtime.InteropServices.InAttribute()] global::MelsaZo.FrequencyConstants nFrequency = MelsaZo.FrequencyConstants.FQ_44_KHZ, [global::System.Runtime.InteropServices.InAttribute()] global::MelsaZo.ChannelsConstants nChannels = MelsaZo.ChannelsConstants.STEREO);
		
		[global::System.Runtime.InteropServices.DispIdAttribute(8)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetFormatULAW([global::System.Runtime.InteropServices.InAttribute()] global::MelsaZo.FrequencyConstants nFrequency = MelsaZo.FrequencyConstants.FQ_44_KHZ, [global::System.Runtime.InteropServices.InAttribute()] global::MelsaZo.ChannelsConstants nChannels = MelsaZo.ChannelsConstants.STEREO);
		
		/// <summary>
		/// The getter and setter share DispId 27 and carry SpecialName. Together they form the
		/// ExtraInformation property, seen as property get and put over IDispatch.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(27)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
		System.Array get_ExtraInformation();
		
		/// <summary>
		/// The array is passed by ref, but the In attribute marshals it only toward the COM object.
		/// Any change the callee makes is not copied back into the caller's variable.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(27)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
		void set_ExtraInformation([global::System.Runtime.InteropServices.InAttribute()] ref System.Array pExtraInformation);
	}
	
	/// <summary>
	/// A collection of profiles that is saved to and loaded from a file by name. The DispIds 1 to 5
	/// must stay as declared, because late-bound callers reach each method by number.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.GuidAttribute("84311D17-F56A-4E0A-B850-DF705D43F8CB")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
	public interface IAviProfileSet2
	{
		
		/// <summary>
		/// Accepts the AviProfile2 coclass interface, marshaled as a plain interface pointer. An
		/// object from new AviProfile2() can be passed in directly.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Add([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::MelsaZo.AviProfile2 pAviProfile);
		
		/// <summary>
		/// Takes a plain int position. The shown code does not fix the base or range of the index,
		/// so the COM object's failure for a bad index arrives as an exception.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(2)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Remove([global::System.Runtime.InteropServices.InAttribute()] int nItem);
		
		[global::System.Runtime.InteropServices.DispIdAttribute(3)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RemoveAll();
		
		/// <summary>
		/// The file name crosses as a BSTR. Save and Load are the only members here that touch
		/// storage.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(4)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Save([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);
		
		[global::System.Runtime.InteropServices.DispIdAttribute(5)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Load([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);
	}
	
	/// <summary>
	/// Dual interface for the video side. Its DispIds run 1 to 7, then 10, 11 and 27. The numbers,
	/// not the order of declaration, are what IDispatch callers bind to, so they must match the
	/// type library.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
	[global::System.Runtime.InteropServices.GuidAttribute("70C50304-8A4C-489B-A141-BEE2D9A9B4E3")]
	public interface IAviVideoFormat2
	{
		
		[global::System.Runtime.InteropServices.DispIdAttribute(1)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetFormatFromMenu([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.ComAliasNameAttribute("MelsaZo.LONG_PTR")] int pParent = 0);
		
		[global::System.Runtime.InteropServices.DispIdAttribute(2)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetFormatLikeSample([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);
		
		[global::System.Runtime.InteropServices.DispIdAttribute(3)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetFormatUncompressed();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(4)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetFormatCinepak();
		
		/// <summary>
		/// nVersion defaults to 1 when omitted. The accepted range of values is left to the COM
		/// object.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(5)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetFormatMSMpeg4([global::System.Runtime.InteropServices.InAttribute()] int nVersion = 1);
		
		[global::System.Runtime.InteropServices.DispIdAttribute(6)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetFormatDivX();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(7)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetFormatXviD();
		
		/// <summary>
		/// Returns a bool, not an HRESULT. Because the method is not PreserveSig, a COM failure
		/// throws instead of returning false.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(10)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool IsSettingsAvailable();
		
		/// <summary>
		/// Takes the same int parent value, aliased as LONG_PTR, as SetFormatFromMenu, with the
		/// same default of 0.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(11)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ShowSettings([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.ComAliasNameAttribute("MelsaZo.LONG_PTR")] int pParent = 0);
		
		[global::System.Runtime.InteropServices.DispIdAttribute(27)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
		System.Array get_ExtraInformation();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(27)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
		void set_ExtraInformation([global::System.Runtime.InteropServices.InAttribute()] ref System.Array pExtraInformation);
	}
	
	/// <summary>
	/// A creatable coclass (TypeLibType 2 is FCanCreate). Its own Guid is the CLSID used by new
	/// AviAudioFormat2Class(), and it differs from the interface Guid. ClassInterfaceType.None
	/// means it exposes no generated class interface. Its extern methods must keep the same names
	/// and signatures as IAviAudioFormat2, because they implement that interface.
	/// </summary>
	[global::System.Runtime.InteropServices.GuidAttribute("84B26DC1-7DA0-41E1-AEA3-947E277DA613")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public class AviAudioFormat2Class : global::MelsaZo.IAviAudioFormat2, global::MelsaZo.AviAudioFormat2
	{
		
		[global::System.Runtime.InteropServices.DispIdAttribute(1)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetFormatFromMenu([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.ComAliasNameAttribute("MelsaZo.LONG_PTR")] int pParent = 0);
		
		[global::System.Runtime.InteropServices.DispIdAttribute(2)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetFormatLikeSample([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);
		
		[global::System.Runtime.InteropServices.DispIdAttribute(3)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetFormatPCM([global::System.Runtime.InteropServices.InAttribute()] global::MelsaZo.FrequencyConstants nFrequency = MelsaZo.FrequencyConstants.FQ_44_KHZ, [global::System.Runtime.InteropServices.InAttribute()] global::MelsaZo.ChannelsConstants nChannels = MelsaZo.ChannelsConstants.STEREO, [global::System.Runtime.InteropServices.InAttribute()] global::MelsaZo.BitsPerSampleConstants nBitsPerSample = MelsaZo.BitsPerSampleConstants.BPS_16_BIT);
		
		[global::System.Runtime.InteropServices.DispIdAttribute(4)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetFormatIMAADPCM([global::System.Runtime.InteropServices.InAttribute()] global::MelsaZo.FrequencyConstants nFrequency = MelsaZo.FrequencyConstants.FQ_44_KHZ, [global::System.Runtime.InteropServices.InAttribute()] global::MelsaZo.ChannelsConstants nChannels = MelsaZo.ChannelsConstants.STEREO);
		
		[global::System.Runtime.InteropServices.DispIdAttribute(5)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetFormatMp3([global::System.Runtime.InteropServices.InAttribute()] global::MelsaZo.Mp3BitrateConstants nBitrate = MelsaZo.Mp3BitrateConstants.BR_56_KBPS, [global::System.Runtime.InteropServices.InAttribute()] global::MelsaZo.FrequencyConstants nFrequency = MelsaZo.FrequencyConstants.FQ_24_KHZ, [global::System.Runtime.InteropServices.InAttribute()] global::MelsaZo.ChannelsConstants nChannels = MelsaZo.ChannelsConstants.STEREO);
		
		[global::System.Runtime.InteropServices.DispIdAttribute(6)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetFormatGSM([global::System.Runtime.InteropServices.InAttribute()] global::MelsaZo.FrequencyConstants nFrequency = MelsaZo.FrequencyConstants.FQ_8_KHZ);
		
		[global::System.Runtime.InteropServices.DispIdAttribute(7)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetFormatALAW([global::System.Runtime.InteropServices.InAttribute()] global::MelsaZo.FrequencyConstants nFrequency = MelsaZo.FrequencyConstants.FQ_44_KHZ, [global::System.Runtime.InteropServices.InAttribute()] global::MelsaZo.ChannelsConstants nChannels = MelsaZo.ChannelsConstants.STEREO);
		
		[global::System.Runtime.InteropServices.DispIdAttribute(8)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetFormatULAW([global::System.Runtime.InteropServices.InAttribute()] global::MelsaZo.FrequencyConstants nFrequency = MelsaZo.FrequencyConstants.FQ_44_KHZ, [global::System.Runtime.InteropServices.InAttribute()] global::MelsaZo.ChannelsConstants nChannels = MelsaZo.ChannelsConstants.STEREO);
		
		/// <summary>
		/// Mirrors the interface's property pair. Both accessors must keep DispId 27 so that get
		/// and put address the same property.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(27)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
		public virtual extern System.Array get_ExtraInformation();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(27)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
		public virtual extern void set_ExtraInformation([global::System.Runtime.InteropServices.InAttribute()] ref System.Array pExtraInformation);
	}
	
	/// <summary>
	/// A creatable coclass for the profile collection. Constructing it creates the COM object whose
	/// CLSID is this Guid, and every member forwards to it.
	/// </summary>
	[global::System.Runtime.InteropServices.GuidAttribute("C7BF6072-5D4A-4270-B366-0FCF3BC5E27B")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public class AviProfileSet2Class : global::MelsaZo.IAviProfileSet2, global::MelsaZo.AviProfileSet2
	{
		
		[global::System.Runtime.InteropServices.DispIdAttribute(1)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Add([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::MelsaZo.AviProfile2 pAviProfile);
		
		[global::System.Runtime.InteropServices.DispIdAttribute(2)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Remove([global::System.Runtime.InteropServices.InAttribute()] int nItem);
		
		[global::System.Runtime.InteropServices.DispIdAttribute(3)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(4)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Save([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);
		
		[global::System.Runtime.InteropServices.DispIdAttribute(5)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Load([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);
	}
	
	/// <summary>
	/// A creatable coclass for the video format object. It exposes IAviVideoFormat2, including the
	/// DispId 10 and 11 settings calls.
	/// </summary>
	[global::System.Runtime.InteropServices.GuidAttribute("32BEC7C9-CB20-437D-857F-68FEDFEC8E8C")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public class AviVideoFormat2Class : global::MelsaZo.IAviVideoFormat2, global::MelsaZo.AviVideoFormat2
	{
		
		[global::System.Runtime.InteropServices.DispIdAttribute(1)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetFormatFromMenu([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.ComAliasNameAttribute("MelsaZo.LONG_PTR")] int pParent = 0);
		
		[global::System.Runtime.InteropServices.DispIdAttribute(2)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetFormatLikeSample([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);
		
		[global::System.Runtime.InteropServices.DispIdAttribute(3)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetFormatUncompressed();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(4)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetFormatCinepak();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(5)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetFormatMSMpeg4([global::System.Runtime.InteropServices.InAttribute()] int nVersion = 1);
		
		[global::System.Runtime.InteropServices.DispIdAttribute(6)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetFormatDivX();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(7)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetFormatXviD();
		
		/// <summary>
		/// Not PreserveSig, as in the interface, so a failing HRESULT throws rather than yielding
		/// false.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(10)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsSettingsAvailable();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(11)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ShowSettings([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.ComAliasNameAttribute("MelsaZo.LONG_PTR")] int pParent = 0);
		
		[global::System.Runtime.InteropServices.DispIdAttribute(27)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
		public virtual extern System.Array get_ExtraInformation();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(27)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
		public virtual extern void set_ExtraInformation([global::System.Runtime.InteropServices.InAttribute()] ref System.Array pExtraInformation);
	}
	
	/// <summary>
	/// Values are sample rates in Hz, and the names round them. FQ_44_KHZ is 44100, FQ_22_KHZ is
	/// 22050 and FQ_11_KHZ is 11025. Any int can be cast to this enum and is passed through
	/// unchecked.
	/// </summary>
	public enum FrequencyConstants
	{
		
		FQ_48_KHZ = 48000,
		
		FQ_44_KHZ = 44100,
		
		FQ_32_KHZ = 32000,
		
		FQ_24_KHZ = 24000,
		
		FQ_22_KHZ = 22050,
		
		FQ_16_KHZ = 16000,
		
		FQ_12_KHZ = 12000,
		
		FQ_11_KHZ = 11025,
		
		FQ_8_KHZ = 8000,
		
		FQ_6_KHZ = 6000,
	}
	
	/// <summary>
	/// Values are channel counts, so the number sent is the count itself: 1 or 2.
	/// </summary>
	public enum ChannelsConstants
	{
		
		MONO = 1,
		
		STEREO = 2,
	}
	
	/// <summary>
	/// Values are bits per sample, used only by SetFormatPCM.
	/// </summary>
	public enum BitsPerSampleConstants
	{
		
		BPS_8_BIT = 8,
		
		BPS_16_BIT = 16,
	}
	
	/// <summary>
	/// Implements the outgoing event interface for one subscribed handler. Each helper is advised
	/// on its own, and only one of its three delegates is ever set. Calls for the other two events
	/// reach null delegates and are ignored, which is why a separate helper exists per handler.
	/// </summary>
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	internal sealed class IVideoConverterEvents2_SinkHelper : IVideoConverterEvents2
	{
		
		/// <summary>
		/// Set only by add_OnProgress. It is compared with Equals when a handler is removed.
		/// </summary>
		public IVideoConverterEvents2_OnProgressEventHandler m_OnProgressDelegate;
		
		/// <summary>
		/// Set only by add_OnStop.
		/// </summary>
		public IVideoConverterEvents2_OnStopEventHandler m_OnStopDelegate;
		
		/// <summary>
		/// Set only by add_OnStart.
		/// </summary>
		public IVideoConverterEvents2_OnStartEventHandler m_OnStartDelegate;
		
		/// <summary>
		/// The cookie filled in by Advise. Unadvise needs exactly this value to disconnect this
		/// helper.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// dProgress is handed to the handler unchanged; its scale is whatever the COM source
		/// sends.
		/// </summary>
		public void OnProgress(double dProgress)
		{
			if ((this.m_OnProgressDelegate != null))
			{
				this.m_OnProgressDelegate(dProgress);
			}
		}
		
		public void OnStop()
		{
			if ((this.m_OnStopDelegate != null))
			{
				this.m_OnStopDelegate();
			}
		}
		
		public void OnStart()
		{
			if ((this.m_OnStartDelegate != null))
			{
				this.m_OnStartDelegate();
			}
		}
		
		/// <summary>
		/// Internal, so helpers are created only by the event provider, which then advises them and
		/// sets one delegate.
		/// </summary>
		internal IVideoConverterEvents2_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_OnProgressDelegate = null;
			this.m_OnStopDelegate = null;
			this.m_OnStartDelegate = null;
		}
	}
	
	internal sealed partial class IVideoConverterEvents2_EventProvider : global::MelsaZo.IVideoConverterEvents2_Event, global::System.IDisposable
	{
		
		/// <summary>
		/// Set once in the constructor by casting the event source. It is kept so that Init can
		/// look up the connection point again after a reset.
		/// </summary>
		private global::System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
		
		/// <summary>
		/// Holds one helper per subscription, in subscription order. It is null before the first
		/// add and after the last remove or Finalize. Every remove tests for that null.
		/// </summary>
		private global::System.Collections.ArrayList m_aEventSinkHelpers;
		
		/// <summary>
		/// Null means not connected. Each add checks it to decide whether Init must run first.
		/// </summary>
		private global::System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
		
		/// <summary>
		/// Builds an interface id and asks the container for the matching connection point. It then
		/// starts a fresh, empty sink list. It is called only from the add methods, under the
		/// provider's lock.
		/// </summary>
		private void Init()
		{
			global::System.Runtime.InteropServices.UCOMIConnectionPoint tmp;
			global::System.Guid tmp_iid;
			// Guid(byte[]) requires exactly 16 bytes. The first three fields are read in
			// little-endian order.
			byte[] tmp_buffer = new byte[16];
			tmp_buffer[0] = 204;
			tmp_buffer[1] = 73;
			tmp_buffer[2] = 114;
			tmp_buffer[3] = 100;
			tmp_buffer[4] = 139;
			tmp_buffer[5] = 192;
			tmp_buffer[6] = 41;
			tmp_buffer[7] = 77;
			tmp_buffer[8] = 180;
			tmp_buffer[9] = 210;
			tmp_buffer[10] = 161;
			tmp_buffer[11] = 211;
			tmp_buffer[12] = 68;
			tmp_buffer[13] = 121;
			tmp_buffer[14] = 215;
			tmp_buffer[15] = 77;
			tmp_iid = new System.Guid(tmp_buffer);
			// If FindConnectionPoint throws, neither field has been assigned yet, so the next add
			// tries Init again.
			this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp_iid, out tmp);
			this.m_ConnectionPoint = tmp;
			// Created only after the lookup succeeds, so a connected provider always has a list.
			this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
		}
		
		/// <summary>
		/// Every call creates and advises a new helper, even for a handler already subscribed.
		/// Adding the same handler twice gives two sinks and two callbacks per event.
		/// </summary>
		public void add_OnProgress(global::MelsaZo.IVideoConverterEvents2_OnProgressEventHandler handler)
		{
			// All add, remove and Finalize calls lock the provider instance itself. The list and
			// connection point are therefore only changed by one thread at a time.
			global::System.Threading.Monitor.Enter(this);
			try
			{
				if ((this.m_ConnectionPoint == null))
				{
					// Connecting is deferred to the first subscription of any of the three events.
					this.Init();
				}
				global::MelsaZo.IVideoConverterEvents2_SinkHelper tmp = new global::MelsaZo.IVideoConverterEvents2_SinkHelper();
				// Advise runs before the sink is stored, so if it throws, neither a cookie nor a
				// list entry is left behind. Until the delegate is set on the next line, a callback
				// that reaches this sink finds null and is dropped.
				this.m_ConnectionPoint.Advise(tmp, out tmp.m_dwCookie);
				tmp.m_OnProgressDelegate = handler;
				this.m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				// Runs even when Init or Advise throws, so the lock is never left held.
				global::System.Threading.Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Removes the first helper whose progress delegate equals handler, where delegate Equals
		/// compares target and method. If no helper matches, or handler is null, nothing changes
		/// and no exception is thrown. For example, with [progress A, progress A], one call removes
		/// only the first sink.
		/// </summary>
		public void remove_OnProgress(global::MelsaZo.IVideoConverterEvents2_OnProgressEventHandler handler)
		{
			global::System.Threading.Monitor.Enter(this);
			try
			{
				// Before the first add and after the last remove there is no list, and so no
				// sink to remove.
				if ((this.m_aEventSinkHelpers == null))
				{
					return;
				}
				// The count is read once. That holds because the loop breaks right after RemoveAt,
				// so it never reads past the shrunken list.
				int tmp_size = this.m_aEventSinkHelpers.Count;
				int tmp_index = 0;
				for (
				; (tmp_index < tmp_size); 
				tmp_index = (tmp_index + 1))
				{
					global::MelsaZo.IVideoConverterEvents2_SinkHelper tmp = ((global::MelsaZo.IVideoConverterEvents2_SinkHelper)(this.m_aEventSinkHelpers[tmp_index]));
					// Skips helpers that were registered for OnStop or OnStart.
					if ((tmp.m_OnProgressDelegate != null))
					{
						if (tmp.m_OnProgressDelegate.Equals(handler))
						{
							// The helper leaves the list before Unadvise. If Unadvise throws, the
							// sink is already gone from the list, so Finalize will not try it
							// again.
							this.m_aEventSinkHelpers.RemoveAt(tmp_index);
							this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							// tmp_size is the count before removal, so a value of 1 means the list
							// is now empty. For example, one sink gives a count of 1, and after
							// removal the connection point and list are dropped, so the next add
							// runs Init again.
							if ((tmp_size <= 1))
							{
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				global::System.Threading.Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Same flow as add_OnProgress, but it stores the handler in the helper's stop delegate.
		/// </summary>
		public void add_OnStop(global::MelsaZo.IVideoConverterEvents2_OnStopEventHandler handler)
		{
			global::System.Threading.Monitor.Enter(this);
			try
			{
				if ((this.m_ConnectionPoint == null))
				{
					this.Init();
				}
				global::MelsaZo.IVideoConverterEvents2_SinkHelper tmp = new global::MelsaZo.IVideoConverterEvents2_SinkHelper();
				this.m_ConnectionPoint.Advise(tmp, out tmp.m_dwCookie);
				tmp.m_OnStopDelegate = handler;
				this.m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Same search as remove_OnProgress, but it matches on the stop delegate. The first equal
		/// helper is removed, and the provider resets when the list had one entry.
		/// </summary>
		public void remove_OnStop(global::MelsaZo.IVideoConverterEvents2_OnStopEventHandler handler)
		{
			global::System.Threading.Monitor.Enter(this);
			try
			{
				if ((this.m_aEventSinkHelpers == null))
				{
					return;
				}
				int tmp_size = this.m_aEventSinkHelpers.Count;
				int tmp_index = 0;
				for (
				; (tmp_index < tmp_size); 
				tmp_index = (tmp_index + 1))
				{
					global::MelsaZo.IVideoConverterEvents2_SinkHelper tmp = ((global::MelsaZo.IVideoConverterEvents2_SinkHelper)(this.m_aEventSinkHelpers[tmp_index]));
					if ((tmp.m_OnStopDelegate != null))
					{
						if (tmp.m_OnStopDelegate.Equals(handler))
						{
							this.m_aEventSinkHelpers.RemoveAt(tmp_index);
							this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if ((tmp_size <= 1))
							{
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				global::System.Threading.Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Same flow as add_OnProgress, but it stores the handler in the helper's start delegate.
		/// </summary>
		public void add_OnStart(global::MelsaZo.IVideoConverterEvents2_OnStartEventHandler handler)
		{
			global::System.Threading.Monitor.Enter(this);
			try
			{
				if ((this.m_ConnectionPoint == null))
				{
					this.Init();
				}
				global::MelsaZo.IVideoConverterEvents2_SinkHelper tmp = new global::MelsaZo.IVideoConverterEvents2_SinkHelper();
				this.m_ConnectionPoint.Advise(tmp, out tmp.m_dwCookie);
				tmp.m_OnStartDelegate = handler;
				this.m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Same search as remove_OnProgress, but it matches on the start delegate.
		/// </summary>
		public void remove_OnStart(global::MelsaZo.IVideoConverterEvents2_OnStartEventHandler handler)
		{
			global::System.Threading.Monitor.Enter(this);
			try
			{
				if ((this.m_aEventSinkHelpers == null))
				{
					return;
				}
				int tmp_size = this.m_aEventSinkHelpers.Count;
				int tmp_index = 0;
				for (
				; (tmp_index < tmp_size); 
				tmp_index = (tmp_index + 1))
				{
					global::MelsaZo.IVideoConverterEvents2_SinkHelper tmp = ((global::MelsaZo.IVideoConverterEvents2_SinkHelper)(this.m_aEventSinkHelpers[tmp_index]));
					if ((tmp.m_OnStartDelegate != null))
					{
						if (tmp.m_OnStartDelegate.Equals(handler))
						{
							this.m_aEventSinkHelpers.RemoveAt(tmp_index);
							this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if ((tmp_size <= 1))
							{
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				global::System.Threading.Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// The cast throws InvalidCastException if eventSource does not implement the connection
		/// point container. Nothing connects here; connecting waits for the first add.
		/// </summary>
		public IVideoConverterEvents2_EventProvider(object eventSource)
		{
			this.m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.UCOMIConnectionPointContainer)(eventSource));
		}
		
		/// <summary>
		/// Runs the unadvise-all in Finalize and then tells the GC to skip finalization. A second
		/// Dispose finds the connection point null and does nothing.
		/// </summary>
		public void Dispose()
		{
			this.Finalize();
			global::System.GC.SuppressFinalize(this);
		}
	}
	
	/// <summary>
	/// Coclass interface: same Guid as IAviAudioFormat2 and no members of its own; CoClass makes
	/// new AviAudioFormat2() create AviAudioFormat2Class.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.GuidAttribute("EDF2300C-D965-4474-B038-F76B1A0BF131")]
	[global::System.Runtime.InteropServices.CoClassAttribute(typeof(global::MelsaZo.AviAudioFormat2Class))]
	public interface AviAudioFormat2 : global::MelsaZo.IAviAudioFormat2
	{
	}
	
	/// <summary>
	/// The video counterpart of AviAudioFormat2. It shares IAviVideoFormat2's Guid, and new
	/// AviVideoFormat2() creates AviVideoFormat2Class.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.GuidAttribute("70C50304-8A4C-489B-A141-BEE2D9A9B4E3")]
	[global::System.Runtime.InteropServices.CoClassAttribute(typeof(global::MelsaZo.AviVideoFormat2Class))]
	public interface AviVideoFormat2 : global::MelsaZo.IAviVideoFormat2
	{
	}
	
	/// <summary>
	/// Shares IAviProfileSet2's Guid. The CoClass attribute makes new AviProfileSet2() create
	/// AviProfileSet2Class.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.GuidAttribute("84311D17-F56A-4E0A-B850-DF705D43F8CB")]
	[global::System.Runtime.InteropServices.CoClassAttribute(typeof(global::MelsaZo.AviProfileSet2Class))]
	public interface AviProfileSet2 : global::MelsaZo.IAviProfileSet2
	{
	}
	
	/// <summary>
	/// Dual interface (4160) of a conversion profile; it declares no members.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
	[global::System.Runtime.InteropServices.GuidAttribute("C2CF5FA0-1ED2-42F9-812D-58F0A2C660A1")]
	public interface IAviProfile2
	{
	}
	
	/// <summary>
	/// The type that IAviProfileSet2.Add accepts. new AviProfile2() creates AviProfile2Class, so
	/// such an object can be added directly.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.GuidAttribute("C2CF5FA0-1ED2-42F9-812D-58F0A2C660A1")]
	[global::System.Runtime.InteropServices.CoClassAttribute(typeof(global::MelsaZo.AviProfile2Class))]
	public interface AviProfile2 : global::MelsaZo.IAviProfile2
	{
	}
	
	/// <summary>
	/// Creatable coclass whose Guid is the CLSID used by new AviProfile2Class().
	/// </summary>
	[global::System.Runtime.InteropServices.GuidAttribute("9FF6DCBD-F910-4F8A-9C10-CCC996D131C2")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public class AviProfile2Class : global::MelsaZo.IAviProfile2, global::MelsaZo.AviProfile2
	{
	}
	
	/// <summary>
	/// Values are MPEG audio layer III bit rates in bits per second, not kbit/s.
	/// </summary>
	public enum Mp3BitrateConstants
	{
		
		/// <summary>
		/// Each value is the rate in bit/s. BR_8_KBPS is 8000 and BR_320_KBPS is 320000.
		/// </summary>
		BR_8_KBPS = 8000,
		
		BR_16_KBPS = 16000,
		
		BR_24_KBPS = 24000,
		
		BR_32_KBPS = 32000,
		
		BR_40_KBPS = 40000,
		
		BR_48_KBPS = 48000,
		
		BR_56_KBPS = 56000,
		
		BR_64_KBPS = 64000,
		
		BR_80_KBPS = 80000,
		
		BR_96_KBPS = 96000,
		
		BR_112_KBPS = 112000,
		
		BR_128_KBPS = 128000,
		
		BR_144_KBPS = 144000,
		
		BR_160_KBPS = 160000,
		
		BR_192_KBPS = 192000,
		
		BR_224_KBPS = 224000,
		
		BR_256_KBPS = 256000,
		
		BR_320_KBPS = 320000,
	}
	
	/// <summary>
	/// The converter's outgoing dispinterface (4096 is FDispatchable); sinks receive its calls.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
	[global::System.Runtime.InteropServices.GuidAttribute("647249CC-C08B-4D29-B4D2-A1D34479D74D")]
	public interface IVideoConverterEvents2
	{
		
		/// <summary>
		/// The COM source calls these methods through IDispatch by number. DispIds 1, 2 and 3 must
		/// match what it fires, or the helper's methods are never reached.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void OnProgress([global::System.Runtime.InteropServices.InAttribute()] double dProgress);
		
		[global::System.Runtime.InteropServices.DispIdAttribute(2)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void OnStop();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(3)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void OnStart();
	}
	
	/// <summary>
	/// Each delegate has the same parameters as the sink method that invokes it, so the helper
	/// passes the arguments straight through.
	/// </summary>
	public delegate void IVideoConverterEvents2_OnProgressEventHandler(double dProgress);
	
	public delegate void IVideoConverterEvents2_OnStopEventHandler();
	
	public delegate void IVideoConverterEvents2_OnStartEventHandler();
	
	/// <summary>
	/// The events of IVideoConverterEvents2; the attribute names the provider that implements them.
	/// </summary>
	[global::System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(global::MelsaZo.IVideoConverterEvents2), typeof(global::MelsaZo.IVideoConverterEvents2_EventProvider))]
	public interface IVideoConverterEvents2_Event
	{
		
		/// <summary>
		/// Subscribing through this interface runs the provider's add_OnProgress. Each handler
		/// added becomes one advised sink.
		/// </summary>
		event global::MelsaZo.IVideoConverterEvents2_OnProgressEventHandler OnProgress;
		
		event global::MelsaZo.IVideoConverterEvents2_OnStopEventHandler OnStop;
		
		event global::MelsaZo.IVideoConverterEvents2_OnStartEventHandler OnStart;
	}
	
	internal sealed partial class IVideoConverterEvents2_EventProvider
	{
		
		/// <summary>
		/// An explicit implementation, so these events are reachable only through
		/// IVideoConverterEvents2_Event. Each accessor forwards to the locked add_ and remove_
		/// methods, keeping all sink logic in one place.
		/// </summary>
		event global::MelsaZo.IVideoConverterEvents2_OnProgressEventHandler global::MelsaZo.IVideoConverterEvents2_Event.OnProgress
		{
			add
			{
				this.add_OnProgress(value);
			}
			remove
			{
				this.remove_OnProgress(value);
			}
		}
		
		/// <summary>
		/// Forwards OnStop subscriptions to add_OnStop and remove_OnStop.
		/// </summary>
		event global::MelsaZo.IVideoConverterEvents2_OnStopEventHandler global::MelsaZo.IVideoConverterEvents2_Event.OnStop
		{
			add
			{
				this.add_OnStop(value);
			}
			remove
			{
				this.remove_OnStop(value);
			}
		}
		
		/// <summary>
		/// Forwards OnStart subscriptions to add_OnStart and remove_OnStart.
		/// </summary>
		event global::MelsaZo.IVideoConverterEvents2_OnStartEventHandler global::MelsaZo.IVideoConverterEvents2_Event.OnStart
		{
			add
			{
				this.add_OnStart(value);
			}
			remove
			{
				this.remove_OnStart(value);
			}
		}
		
		/// <summary>
		/// Unadvises every sink by its cookie, then drops the connection point and the list as the
		/// last remove does, so the next add reconnects through Init.
		/// </summary>
		public void Finalize()
		{
			global::System.Threading.Monitor.Enter(this);
			try
			{
				// A null connection point means there is nothing to unadvise, which covers both a
				// provider that never connected and one that was already reset.
				if ((this.m_ConnectionPoint != null))
				{
					foreach (global::MelsaZo.IVideoConverterEvents2_SinkHelper tmp in this.m_aEventSinkHelpers)
					{
						// If any Unadvise throws, the loop stops there. The later sinks stay
						// advised, and both fields keep their values.
						this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
					}
					this.m_ConnectionPoint = null;
					this.m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				global::System.Threading.Monitor.Exit(this);
			}
		}
	}
}
