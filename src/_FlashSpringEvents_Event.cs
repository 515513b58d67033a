/*
 * Exposes the fourteen callbacks of _FlashSpringEvents as .NET events, one per source method and
 * named the same. FlashSpringClass implements this interface, and subscribing or unsubscribing
 * goes through the event provider, which advises one sink helper per added handler.
 */
namespace FlashSpringAPI
{
    using System.Runtime.InteropServices;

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
        /// <summary>
        /// The first handler added to any of these events makes the provider look up the connection
        /// point, and removing the last handler of any kind releases it.
        /// </summary>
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

        /// <summary>
        /// Adding the same handler twice attaches it twice, so it runs twice per event and needs
        /// two removes.
        /// </summary>
        event _FlashSpringEvents_OnIdleEventHandler OnIdle;
    }
}
