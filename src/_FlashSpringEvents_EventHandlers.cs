/*
 * Declares one delegate per method of _FlashSpringEvents, with the same parameters, so the COM
 * callbacks can be handled as .NET events on _FlashSpringEvents_Event and on FlashSpringObject's
 * public events. ComVisible(false) keeps the delegates out of an exported type library. The
 * MarshalAs and ComAliasName attributes repeat the interface's parameter metadata and change
 * nothing when a delegate is invoked from managed code.
 */
namespace FlashSpringAPI
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _FlashSpringEvents_OnStartConversionEventHandler(
        [ComAliasName("FlashSpringAPI.ConversionMode")] ConversionMode cm);

    [ComVisible(false)]
    public delegate void _FlashSpringEvents_OnStartCollectingDataEventHandler();

    [ComVisible(false)]
    public delegate void _FlashSpringEvents_OnStartProcessingDataEventHandler();

    /// <summary>
    /// filePath is the output path the conversion is about to write; FlashSpringObject builds it
    /// with Path.Combine(folderName, fileName) from GenerateFlash's arguments.
    /// </summary>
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
}
