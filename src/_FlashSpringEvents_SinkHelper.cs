/*
 * Forwards each callback of the _FlashSpringEvents interface to a matching delegate field, so that
 * managed handlers can receive the events. Every interface method checks its own field and invokes
 * it with the arguments it was given. When the field is null, the call is ignored and returns
 * without any effect. The delegate fields and the integer field are public and are the only state.
 * Nothing in this class orders the callbacks or ties one to another.
 */
namespace FlashSpringAPI
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// FHidden hides this type in type library browsers. ClassInterfaceType.None stops a class
    /// interface from being generated, so COM clients see only the implemented _FlashSpringEvents
    /// interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _FlashSpringEvents_SinkHelper : _FlashSpringEvents
    {
        /// <summary>
        /// Each field holds the handler for one callback, and null means that callback is dropped.
        /// Assigning a field replaces the previous handler. To run several handlers, combine them
        /// into one multicast delegate before assigning it.
        /// </summary>
        public _FlashSpringEvents_OnStartConversionEventHandler m_OnStartConversionDelegate;

        public _FlashSpringEvents_OnStartCollectingDataEventHandler m_OnStartCollectingDataDelegate;

        public _FlashSpringEvents_OnStartProcessingDataEventHandler m_OnStartProcessingDataDelegate;

        public _FlashSpringEvents_OnStartSwfWritingEventHandler m_OnStartSwfWritingDelegate;

        public _FlashSpringEvents_OnSlideProgressChangedEventHandler m_OnSlideProgressChangedDelegate;

        public _FlashSpringEvents_OnSlideItemProgressChangedEventHandler m_OnSlideItemProgressChangedDelegate;

        public _FlashSpringEvents_OnStartProcessingVideoEventHandler m_OnStartProcessingVideoDelegate;

        public _FlashSpringEvents_OnVideoProgressChangedEventHandler m_OnVideoProgressChangedDelegate;

        public _FlashSpringEvents_OnFinishProcessingVideoEventHandler m_OnFinishProcessingVideoDelegate;

        public _FlashSpringEvents_OnFinishCollectingDataEventHandler m_OnFinishCollectingDataDelegate;

        public _FlashSpringEvents_OnFinishProcessingDataEventHandler m_OnFinishProcessingDataDelegate;

        public _FlashSpringEvents_OnFinishSwfWritingEventHandler m_OnFinishSwfWritingDelegate;

        public _FlashSpringEvents_OnFinishConversionEventHandler m_OnFinishConversionDelegate;

        public _FlashSpringEvents_OnIdleEventHandler m_OnIdleDelegate;

        /// <summary>
        /// Set to 0 by the constructor. No other code in this class reads or writes it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Passes the ConversionMode value through unchanged. This is the only callback here that
        /// carries an enum argument.
        /// </summary>
        public void OnStartConversion(ConversionMode cm)
        {
            if (this.m_OnStartConversionDelegate != null)
            {
                this.m_OnStartConversionDelegate(cm);
            }
        }

        public void OnStartCollectingData()
        {
            if (this.m_OnStartCollectingDataDelegate != null)
            {
                this.m_OnStartCollectingDataDelegate();
            }
        }

        public void OnStartProcessingData()
        {
            if (this.m_OnStartProcessingDataDelegate != null)
            {
                this.m_OnStartProcessingDataDelegate();
            }
        }

        /// <summary>
        /// The path reaches the handler exactly as received, null included. Nothing here checks
        /// that it exists or is well formed.
        /// </summary>
        public void OnStartSwfWriting(string filePath)
        {
            if (this.m_OnStartSwfWritingDelegate != null)
            {
                this.m_OnStartSwfWritingDelegate(filePath);
            }
        }

        /// <summary>
        /// Both counts are forwarded without range checks. For example, a call with (3, 10) reaches
        /// the handler as (3, 10), even when the index is past the total.
        /// </summary>
        public void OnSlideProgressChanged(int slideIndex, int totalSlides)
        {
            if (this.m_OnSlideProgressChangedDelegate != null)
            {
                this.m_OnSlideProgressChangedDelegate(slideIndex, totalSlides);
            }
        }

        /// <summary>
        /// Same pass-through as the slide counts, but for items rather than slides. No relation
        /// between the two pairs is enforced here.
        /// </summary>
        public void OnSlideItemProgressChanged(int slideItemIndex, int totalSlideItems)
        {
            if (this.m_OnSlideItemProgressChangedDelegate != null)
            {
                this.m_OnSlideItemProgressChangedDelegate(slideItemIndex, totalSlideItems);
            }
        }

        public void OnStartProcessingVideo()
        {
            if (this.m_OnStartProcessingVideoDelegate != null)
            {
                this.m_OnStartProcessingVideoDelegate();
            }
        }

        /// <summary>
        /// The double is not clamped or scaled, so the handler sees whatever range the caller uses.
        /// </summary>
        public void OnVideoProgressChanged(double progress)
        {
            if (this.m_OnVideoProgressChangedDelegate != null)
            {
                this.m_OnVideoProgressChangedDelegate(progress);
            }
        }

        public void OnFinishProcessingVideo()
        {
            if (this.m_OnFinishProcessingVideoDelegate != null)
            {
                this.m_OnFinishProcessingVideoDelegate();
            }
        }

        public void OnFinishCollectingData()
        {
            if (this.m_OnFinishCollectingDataDelegate != null)
            {
                this.m_OnFinishCollectingDataDelegate();
            }
        }

        public void OnFinishProcessingData()
        {
            if (this.m_OnFinishProcessingDataDelegate != null)
            {
                this.m_OnFinishProcessingDataDelegate();
            }
        }

        /// <summary>
        /// Unlike OnStartSwfWriting, this callback carries no file path. A handler that needs the
        /// path must keep it from the start event.
        /// </summary>
        public void OnFinishSwfWriting()
        {
            if (this.m_OnFinishSwfWritingDelegate != null)
            {
                this.m_OnFinishSwfWritingDelegate();
            }
        }

        public void OnFinishConversion()
        {
            if (this.m_OnFinishConversionDelegate != null)
            {
                this.m_OnFinishConversionDelegate();
            }
        }

        public void OnIdle()
        {
            if (this.m_OnIdleDelegate != null)
            {
                this.m_OnIdleDelegate();
            }
        }

        /// <summary>
        /// Internal, so only code in the same assembly can create a sink. The explicit assignments
        /// match the default field values, so every callback is a no-op until a handler is
        /// assigned.
        /// </summary>
        internal _FlashSpringEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnStartConversionDelegate = null;
            this.m_OnStartCollectingDataDelegate = null;
            this.m_OnStartProcessingDataDelegate = null;
            this.m_OnStartSwfWritingDelegate = null;
            this.m_OnSlideProgressChangedDelegate = null;
            this.m_OnSlideItemProgressChangedDelegate = null;
            this.m_OnStartProcessingVideoDelegate = null;
            this.m_OnVideoProgressChangedDelegate = null;
            this.m_OnFinishProcessingVideoDelegate = null;
            this.m_OnFinishCollectingDataDelegate = null;
            this.m_OnFinishProcessingDataDelegate = null;
            this.m_OnFinishSwfWritingDelegate = null;
            this.m_OnFinishConversionDelegate = null;
            this.m_OnIdleDelegate = null;
        }
    }
}
