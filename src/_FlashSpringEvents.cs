/*
 * Declares a pure IDispatch event interface that a conversion calls on every advised sink, so
 * calls are matched by DispId alone and the numbers must agree with the component's.
 * FlashSpringObject raises these events in one fixed order: start, collecting data with a slide
 * event per slide and an item event per shape, processing data with a start, progress and finish
 * per video, then SWF writing, finish and idle. A sink that calls CancelConversion from a handler
 * stops the sequence before the next event.
 */
namespace FlashSpringAPI
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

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
        /// slideIndex is 1-based in FlashSpringObject: a five-slide deck reports 1 of 5 through 5
        /// of 5.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void OnSlideProgressChanged(
            int slideIndex,
            int totalSlides);

        /// <summary>
        /// slideItemIndex runs from 1 up to the current slide's shape count, so a slide without
        /// shapes raises this event not at all.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void OnSlideItemProgressChanged(
            int slideItemIndex,
            int totalSlideItems);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void OnStartProcessingVideo();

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
}
