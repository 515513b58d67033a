using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FlashSpringAPI
{
    /// <summary>
    /// The Guid is the CLS ID that `new FlashSpringClass()` activates, so it must match the
    /// registered component. ComSourceInterfaces takes a list of event interface names separated by
    /// \0 and ended by \0\0.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("68F55E21-2222-45EE-B66F-7DD2211C3598"), ComImport, ComSourceInterfaces("FlashSpringAPI._FlashSpringEvents\0\0")]
    public class FlashSpringClass : _FlashSpring, FlashSpring, _FlashSpringEvents_Event
    {
        /// <summary>
        /// InternalCall externs have no managed body. The runtime forwards each call to the COM
        /// object, so every DispId must match the type library.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClosePresentation();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClosePowerPoint();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern void OpenPresentation([MarshalAs(UnmanagedType.Struct)] object source);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern void GenerateFlash([In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string folderName, [MarshalAs(UnmanagedType.BStr), DefaultParameterValue(""), In, Optional] string fileName, [ComAliasName("FlashSpringAPI.OutputMode"), DefaultParameterValue(FlashSpringAPI.OutputMode.OM_SOLID), In, Optional] OutputMode OutputMode, [MarshalAs(UnmanagedType.BStr), DefaultParameterValue(""), In, Optional] string skinName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object slideRange);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CancelConversion([In] int deleteGeneratedFiles = 1);
        /// <summary>
        /// The result is marshalled as a VARIANT_BOOL from the component.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool TestEnvironment();
        public virtual extern event _FlashSpringEvents_OnStartConversionEventHandler OnStartConversion;
        public virtual extern event _FlashSpringEvents_OnStartCollectingDataEventHandler OnStartCollectingData;
        public virtual extern event _FlashSpringEvents_OnStartProcessingDataEventHandler OnStartProcessingData;
        public virtual extern event _FlashSpringEvents_OnStartSwfWritingEventHandler OnStartSwfWriting;
        public virtual extern event _FlashSpringEvents_OnSlideProgressChangedEventHandler OnSlideProgressChanged;
        public virtual extern event _FlashSpringEvents_OnSlideItemProgressChangedEventHandler OnSlideItemProgressChanged;
        public virtual extern event _FlashSpringEvents_OnStartProcessingVideoEventHandler OnStartProcessingVideo;
        public virtual extern event _FlashSpringEvents_OnVideoProgressChangedEventHandler OnVideoProgressChanged;
        public virtual extern event _FlashSpringEvents_OnFinishProcessingVideoEventHandler OnFinishProcessingVideo;
        public virtual extern event _FlashSpringEvents_OnFinishCollectingDataEventHandler OnFinishCollectingData;
        public virtual extern event _FlashSpringEvents_OnFinishProcessingDataEventHandler OnFinishProcessingData;
        public virtual extern event _FlashSpringEvents_OnFinishSwfWritingEventHandler OnFinishSwfWriting;
        public virtual extern event _FlashSpringEvents_OnFinishConversionEventHandler OnFinishConversion;
        public virtual extern event _FlashSpringEvents_OnIdleEventHandler OnIdle;
    }

    /// <summary>
    /// COM exchanges these as integers numbered from 0 in declaration order. Reordering or
    /// inserting members changes the values sent.
    /// </summary>
    public enum ImageFileType
    {
        IFT_WMF,
        IFT_PNG,
        IFT_JPG,
        IFT_BMP
    }

    /// <summary>
    /// Without an InterfaceType attribute, a ComImport interface is treated as dual. Member
    /// declaration order must follow the type library's vtable order, or early-bound calls reach
    /// the wrong slot.
    /// </summary>
    [ComImport, Guid("514FA9AC-1A98-4724-8ADD-1C25F12EFAD2"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface LicensingSettings
    {
        [DispId(1)]
        ushort Port { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(2)]
        string Server { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(3)]
        string Path { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(4)]
        string Login { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(5)]
        string Password { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    [Guid("F5EA8CF1-A893-413D-8FCA-2552A3559FA4"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface MediaSettings
    {
        [DispId(1)]
        int ImageQuality { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [ComAliasName("FlashSpringAPI.AudioBitrate"), DispId(2)]
        AudioBitrate AudioBitrate { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("FlashSpringAPI.AudioBitrate")] get; [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("FlashSpringAPI.AudioBitrate")] set; }

        [DispId(3)]
        int VideoBitrate { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// ExportAudio, ExportVideo and ExportEmbeddedFlash are typed as int rather than bool, so
        /// they carry whatever integer the component defines.
        /// </summary>
        [DispId(4)]
        int ExportAudio { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(5)]
        int ExportVideo { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(6)]
        int ExportEmbeddedFlash { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }

    /// <summary>
    /// Values are 0 and 1 in this order, and they are sent as integers through AdvanceType.
    /// </summary>
    public enum MouseClickAdvanceType
    {
        MCAT_NEXT_SLIDE,
        MCAT_NEXT_STEP
    }

    [Guid("6526D49E-BED1-4916-9B9C-42C8F023992D"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), ComImport]
    public interface NavigationSettings
    {
        [DispId(1)]
        int AdvanceOnMouseClick { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(2)]
        int KeyboardEnabled { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In] set; }

        [ComAliasName("FlashSpringAPI.MouseClickAdvanceType"), DispId(3)]
        MouseClickAdvanceType AdvanceType { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("FlashSpringAPI.MouseClickAdvanceType")] get; [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("FlashSpringAPI.MouseClickAdvanceType")] set; }
    }

    /// <summary>
    /// OM_SOLID is 0 and is the default OutputMode used by GenerateFlash.
    /// </summary>
    public enum OutputMode
    {
        OM_SOLID,
        OM_SEPARATE
    }

    /// <summary>
    /// DispIds here jump from 2 to 6. Keep them as they are, because renumbering to close the gap
    /// breaks dispatch.
    /// </summary>
    [ComImport, Guid("3E0F31F7-9916-4D58-8972-31FAB49ABB10"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface PlaybackSettings
    {
        [DispId(1)]
        int LoopPresentation { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(2)]
        PlayerSettings Player { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(6)]
        int EnableAnimationEffects { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(7)]
        int EnableTransitionEffects { [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(8)]
        int EnableHyperlinks { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [param: In] set; }

        [DispId(9)]
        int AutomaticSlideAdvance { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] get; [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(10)]
        int AutomaticStepAdvance { [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(11)]
        float StepAdvanceTime { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] get; [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(12)]
        float SlideAdvanceTime { [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), ComImport, Guid("C852A383-9372-46EC-9E4B-B74C9F67520D")]
    public interface PlayerSettings
    {
        [DispId(1)]
        string PlayerPath { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("CFB370CD-CC07-4DD2-A613-B79DE6CBC159")]
    public interface Presentation
    {
        [DispId(1)]
        int Width { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(2)]
        int Height { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Slides and BackgroundAudio are read-only and return interfaces owned by the component.
        /// </summary>
        [DispId(3)]
        Slides Slides { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Object comes back as a raw IDispatch, so callers can only use it late-bound.
        /// </summary>
        [DispId(4)]
        object Object { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        [DispId(5)]
        BackgroundAudioSettings BackgroundAudio { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(6)]
        string XmlContentFile { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(7)]
        string Title { [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("330BE619-90BA-4D84-B815-E9917FF33C3A")]
    public interface Settings
    {
        /// <summary>
        /// Load and Save take a path string as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Load([MarshalAs(UnmanagedType.BStr)] string source);

        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Save([MarshalAs(UnmanagedType.BStr)] string destination);

        [DispId(3)]
        AppearanceSettings Appearance { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(4)]
        MediaSettings Media { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(5)]
        PlaybackSettings Playback { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// DispId 6 is skipped here and 9 is skipped further down. Leave the gaps as they are.
        /// </summary>
        [DispId(7)]
        int CpuLimit { [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [param: In] set; }

        [DispId(8)]
        string LogFile { [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(10)]
        string TemporaryFolder { [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(11)]
        int SwfVersion { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] get; [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(12)]
        string AllowDomain { [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// ZipOutput is an int, not a bool.
        /// </summary>
        [DispId(13)]
        int ZipOutput { [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Navigation is read-only. Settings are changed through the returned NavigationSettings
        /// object.
        /// </summary>
        [DispId(14)]
        NavigationSettings Navigation { [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
