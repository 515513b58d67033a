namespace FlashSpringAPI
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The interface Settings2.
    ///
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("B4F5B21B-7DE1-49B7-B4B2-9DAD5D14B990")]
    [ComImport]
    public interface Settings2 : Settings
    {
        /// <summary>
        /// Members marked new re-declare the base Settings members so they keep their place and
        /// DispId in this dual interface; removing them or reordering any member here shifts the
        /// vtable and calls land on the wrong native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        new void Load(
            [MarshalAs(UnmanagedType.BStr)] string source);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        new void Save(
            [MarshalAs(UnmanagedType.BStr)] string destination);

        [DispId(3)]
        new AppearanceSettings Appearance
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(4)]
        new MediaSettings Media
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(5)]
        new PlaybackSettings Playback
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// DispId 6 and 9 appear on neither member list here.
        /// </summary>
        [DispId(7)]
        new int CpuLimit
        {
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            get;
        }

        [DispId(8)]
        new string LogFile
        {
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(10)]
        new string TemporaryFolder
        {
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(11)]
        new int SwfVersion
        {
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(11)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(11)]
            get;
        }

        [DispId(12)]
        new string AllowDomain
        {
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(12)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(12)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// ZipOutput is exposed as an int, not a bool, so callers pass the native integer value
        /// directly.
        /// </summary>
        [DispId(13)]
        new int ZipOutput
        {
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(13)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(13)]
            get;
        }

        [DispId(14)]
        new NavigationSettings Navigation
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(14)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(15)]
        LicensingSettings Licensing
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(15)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// The interface Slide.
    ///
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("EE23F9FC-5260-4EE4-A0EB-6E789E2EE6D7")]
    [ComImport]
    public interface Slide
    {
        /// <summary>
        /// Read-only; Index is assigned by the native side and cannot be changed through this
        /// interface.
        /// </summary>
        [DispId(1)]
        int Index
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
        }

        [DispId(2)]
        string Title
        {
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// quality defaults to 75 when omitted; Width and Height are passed through unchecked.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void SaveImage(
            [MarshalAs(UnmanagedType.BStr)] string destinationFile,
            int Width,
            int Height,
            [Optional] [DefaultParameterValue(75)] int quality);

        [DispId(4)]
        string Notes
        {
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(5)]
        string BackgroundAudioFile
        {
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Text is read-only, unlike Title and Notes, which also have setters.
        /// </summary>
        [DispId(6)]
        string Text
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }

    /// <summary>
    /// The interface Slides.
    ///
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("CDF491EB-5FF9-47E5-8273-FE5272F37D5B")]
    [ComImport]
    public interface Slides : System.Collections.IEnumerable
    {
        /// <summary>
        /// Same default quality of 75 as Slide.SaveImage; format takes an ImageFileType value,
        /// whose members are IFT_WMF to IFT_BMP.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void SaveThumbnails(
            [MarshalAs(UnmanagedType.BStr)] string destinationFolder,
            [MarshalAs(UnmanagedType.BStr)] string filePrefix,
            [ComAliasName("FlashSpringAPI.ImageFileType")] ImageFileType format,
            int Width,
            int Height,
            [Optional] [DefaultParameterValue(75)] int quality);

        /// <summary>
        /// DispId 0 makes this the default member, so late-bound callers can index the collection
        /// without naming the property; index validation happens on the native side.
        /// </summary>
        [DispId(0)]
        Slide this[[In] int Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// DispId -4 is the COM enumerator slot; the custom marshaler wraps the returned
        /// IEnumVARIANT so foreach over Slides works from .NET.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        [DispId(1)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
        }
    }

    /// <summary>
    /// The interface _FlashSpring.
    ///
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("C606826F-4D22-4C1B-BAFB-36736D9126AD")]
    [ComImport]
    public interface _FlashSpring
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void ClosePresentation();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void ClosePowerPoint();

        /// <summary>
        /// source is marshalled as a VARIANT rather than a BSTR, so the native side decides which
        /// argument types it accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void OpenPresentation(
            [MarshalAs(UnmanagedType.Struct)] object source);

        /// <summary>
        /// Every argument is optional; the empty-string defaults and OM_SOLID are what COM receives
        /// when a caller leaves them out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        void GenerateFlash(
            [In] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string folderName,
            [In] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string fileName,
            [In] [Optional] [DefaultParameterValue(OutputMode.OM_SOLID)] [ComAliasName("FlashSpringAPI.OutputMode")] OutputMode OutputMode,
            [In] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string skinName,
            [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object slideRange);

        /// <summary>
        /// Omitting the argument passes 1, so generated files are deleted unless the caller passes
        /// 0 explicitly; the value is an int flag, not a bool, to match the COM signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        void CancelConversion([In] int deleteGeneratedFiles = 1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        bool TestEnvironment();
    }

    /// <summary>
    /// The MIDL-generated names stand as they are; the ComAliasName attributes on parameters map
    /// them to ImageFileType, ConversionMode and OutputMode. Members count up from 0 in declaration
    /// order, so inserting or reordering members changes the numbers sent to the native side.
    /// </summary>
    public enum __MIDL___MIDL_itf_FlashSpringAPI_0000_0001
    {
        IFT_WMF,
        IFT_PNG,
        IFT_JPG,
        IFT_BMP,
    }

    public enum __MIDL___MIDL_itf_FlashSpringAPI_0000_0002
    {
        CM_FLASH_PRESENTATION,
        CM_FLASH_SLIDES,
        CM_FLASH_SLIDES_WITH_PLAYER,
    }

    /// <summary>
    /// AB_ORIGINAL is 0 and the rest carry their number as an explicit value, e.g. AB_128 = 128, so
    /// the name matches the integer passed across.
    /// </summary>
    public enum __MIDL___MIDL_itf_FlashSpringAPI_0000_0003
    {
        AB_ORIGINAL,
        AB_8 = 8,
        AB_16 = 16,
        AB_24 = 24,
        AB_32 = 32,
        AB_40 = 40,
        AB_48 = 48,
        AB_56 = 56,
        AB_64 = 64,
        AB_80 = 80,
        AB_96 = 96,
        AB_112 = 112,
        AB_128 = 128,
        AB_160 = 160,
        AB_192 = 192,
        AB_224 = 224,
        AB_256 = 256,
        AB_320 = 320,
    }

    public enum __MIDL___MIDL_itf_FlashSpringAPI_0000_0004
    {
        OM_SOLID,
        OM_SEPARATE,
    }

    public enum __MIDL___MIDL_itf_FlashSpringAPI_0000_0005
    {
        MCAT_NEXT_SLIDE,
        MCAT_NEXT_STEP,
    }

    /// <summary>
    /// The interface _FlashSpringEvents.
    ///
    /// </summary>
    [Guid("7830B3AF-0C54-4739-908F-0BFFBA576F3F")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface _FlashSpringEvents
    {
        /// <summary>
        /// cm is a ConversionMode value, one of the CM_FLASH_* members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnStartConversion(
            [ComAliasName("FlashSpringAPI.ConversionMode")] ConversionMode cm);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnStartCollectingData();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void OnStartProcessingData();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void OnStartSwfWriting(
            [MarshalAs(UnmanagedType.BStr)] string filePath);

        /// <summary>
        /// The argument pairs give the current position and the total, so a progress fraction is
        /// slideIndex / totalSlides, e.g. 3 of 12 gives 0.25; whether the index starts at 0 or 1 is
        /// set by the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void OnSlideProgressChanged(
            int slideIndex,
            int totalSlides);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void OnSlideItemProgressChanged(
            int slideItemIndex,
            int totalSlideItems);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void OnStartProcessingVideo();

        /// <summary>
        /// progress is a double; its scale is set by the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void OnVideoProgressChanged(
            double progress);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void OnFinishProcessingVideo();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        void OnFinishCollectingData();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        void OnFinishProcessingData();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        void OnFinishSwfWriting();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        void OnFinishConversion();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        void OnIdle();
    }

    /// <summary>
    /// ComVisible(false) keeps these delegate types out of COM; they exist only for .NET event
    /// subscription, and each one must match the parameters of its _FlashSpringEvents method.
    /// </summary>
    [ComVisible(false)]
    public delegate void _FlashSpringEvents_OnStartConversionEventHandler(
        [ComAliasName("FlashSpringAPI.ConversionMode")] ConversionMode cm);

    [ComVisible(false)]
    public delegate void _FlashSpringEvents_OnStartCollectingDataEventHandler();

    [ComVisible(false)]
    public delegate void _FlashSpringEvents_OnStartProcessingDataEventHandler();

    [ComVisible(false)]
    public delegate void _FlashSpringEvents_OnStartSwfWritingEventHandler(
        [MarshalAs(UnmanagedType.BStr)] string filePath);

    [ComVisible(false)]
    public delegate void _FlashSpringEvents_OnSlideProgressChangedEventHandler(
        int slideIndex,
        int totalSlides);

    [ComVisible(false)]
    public delegate void _FlashSpringEvents_OnSlideItemProgressChangedEventHandler(
        int slideItemIndex,
        int totalSlideItems);

    [ComVisible(false)]
    public delegate void _FlashSpringEvents_OnStartProcessingVideoEventHandler();

    [ComVisible(false)]
    public delegate void _FlashSpringEvents_OnVideoProgressChangedEventHandler(
        double progress);

    [ComVisible(false)]
    public delegate void _FlashSpringEvents_OnFinishProcessingVideoEventHandler();

    [ComVisible(false)]
    public delegate void _FlashSpringEvents_OnFinishCollectingDataEventHandler();

    [ComVisible(false)]
    public delegate void _FlashSpringEvents_OnFinishProcessingDataEventHandler();

    [ComVisible(false)]
    public delegate void _FlashSpringEvents_OnFinishSwfWritingEventHandler();

    [ComVisible(false)]
    public delegate void _FlashSpringEvents_OnFinishConversionEventHandler();

    [ComVisible(false)]
    public delegate void _FlashSpringEvents_OnIdleEventHandler();

    /// <summary>
    /// The .NET event interface of the source interface _FlashSpringEvents. The runtime reads
    /// ComEventInterface, creates _FlashSpringEvents_EventProvider over the COM object and hands
    /// every add and remove of these events to it.
    /// </summary>
    [ComEventInterface(typeof(_FlashSpringEvents), typeof(_FlashSpringEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _FlashSpringEvents_Event
    {
        event _FlashSpringEvents_OnStartConversionEventHandler OnStartConversion;

        event _FlashSpringEvents_OnStartCollectingDataEventHandler OnStartCollectingData;

        event _FlashSpringEvents_OnStartProcessingDataEventHandler OnStartProcessingData;

        event _FlashSpringEvents_OnStartSwfWritingEventHandler OnStartSwfWriting;

        event _FlashSpringEvents_OnSlideProgressChangedEventHandler OnSlideProgressChanged;

        event _FlashSpringEvents_OnSlideItemProgressChangedEventHandler OnSlideItemProgressChanged;

        event _FlashSpringEvents_OnStartProcessingVideoEventHandler OnStartProcessingVideo;

        event _FlashSpringEvents_OnVideoProgressChangedEventHandler OnVideoProgressChanged;

        event _FlashSpringEvents_OnFinishProcessingVideoEventHandler OnFinishProcessingVideo;

        event _FlashSpringEvents_OnFinishCollectingDataEventHandler OnFinishCollectingData;

        event _FlashSpringEvents_OnFinishProcessingDataEventHandler OnFinishProcessingData;

        event _FlashSpringEvents_OnFinishSwfWritingEventHandler OnFinishSwfWriting;

        event _FlashSpringEvents_OnFinishConversionEventHandler OnFinishConversion;

        event _FlashSpringEvents_OnIdleEventHandler OnIdle;
    }

    /// <summary>
    /// The coclass interface: `new FlashSpring()` creates a FlashSpringClass.
    /// </summary>
    [ComImport]
    [Guid("C606826F-4D22-4C1B-BAFB-36736D9126AD")]
    [CoClass(typeof(FlashSpringClass))]
    public interface FlashSpring : _FlashSpring, _FlashSpringEvents_Event
    {
    }
}
