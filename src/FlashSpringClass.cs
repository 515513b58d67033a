/*
 * Declares the creatable COM class behind the FlashSpring interface. Every method and event is
 * extern, and the runtime forwards each one to the registered component by its DispId. With
 * ClassInterfaceType.None no class interface is made, so callers work through the interfaces it
 * implements, as Program does with FlashSpring2.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FlashSpringAPI
{
    /// <summary>
    /// ComSourceInterfaces takes a null-separated list of outgoing interfaces, here only
    /// _FlashSpringEvents. The runtime turns that interface's calls into the On... events below.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("68F55E21-2222-45EE-B66F-7DD2211C3598"), ComImport, ComSourceInterfaces("FlashSpringAPI._FlashSpringEvents\0\0")]
    public class FlashSpringClass : _FlashSpring, FlashSpring, _FlashSpringEvents_Event
    {
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClosePresentation();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClosePowerPoint();
        /// <summary>
        /// UnmanagedType.Struct on an object parameter sends it as a VARIANT, so a string path such
        /// as Program's args[0] travels as a VARIANT holding a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern void OpenPresentation([MarshalAs(UnmanagedType.Struct)] object source);
        /// <summary>
        /// Every parameter is optional. For example, GenerateFlash() from C# sends an empty folder
        /// name, an empty file name, OM_SOLID and an empty skin name. slideRange has no default and
        /// goes out as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern void GenerateFlash([In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string folderName, [MarshalAs(UnmanagedType.BStr), DefaultParameterValue(""), In, Optional] string fileName, [ComAliasName("FlashSpringAPI.OutputMode"), DefaultParameterValue(FlashSpringAPI.OutputMode.OM_SOLID), In, Optional] OutputMode OutputMode, [MarshalAs(UnmanagedType.BStr), DefaultParameterValue(""), In, Optional] string skinName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object slideRange);
        /// <summary>
        /// deleteGeneratedFiles is an int, not a bool, and a call that omits it passes 1.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CancelConversion([In] int deleteGeneratedFiles = 1);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool TestEnvironment();
        /// <summary>
        /// Adding a handler to any of these events subscribes through the runtime's connection to
        /// the _FlashSpringEvents source. Removing every handler is what ends that subscription.
        /// </summary>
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
}
