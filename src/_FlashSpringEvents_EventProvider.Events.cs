/*
 * Every event here is implemented explicitly, so a handler can be attached only through a
 * reference typed as _FlashSpringEvents_Event. FlashSpringObject's Events property makes that cast
 * after creating the provider with itself as the constructor argument. The accessors pass each
 * delegate on unchanged, with no null check or lock of their own, so add_ and remove_ alone decide
 * what a null, duplicate or unknown delegate does. Cleanup is the teardown path: it unadvises
 * every sink helper by its m_dwCookie and then releases m_ConnectionPoint. It skips both steps
 * when no connection point was set.
 */
namespace FlashSpringAPI {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    ///_FlashSpringEvents_EventProvider: the _FlashSpringEvents_Event
    ///events, which forward to the add_ and remove_ methods, and the cleanup that
    ///Dispose and the finalizer run.
    /// </summary>
    ///
    internal sealed partial class _FlashSpringEvents_EventProvider
    {
    #region _FlashSpringEvents_Event Events
        /// <summary>
        /// The delegate type comes from the handler declarations, so it matches the
        /// _FlashSpringEvents method of the same name parameter for parameter.
        /// </summary>
        event FlashSpringAPI._FlashSpringEvents_OnStartConversionEventHandler
            FlashSpringAPI._FlashSpringEvents_Event.OnStartConversion
        {
            add { this.add_OnStartConversion(value); }
            remove { this.remove_OnStartConversion(value); }
        }

        event FlashSpringAPI._FlashSpringEvents_OnStartCollectingDataEventHandler
            FlashSpringAPI._FlashSpringEvents_Event.OnStartCollectingData
        {
            add { this.add_OnStartCollectingData(value); }
            remove { this.remove_OnStartCollectingData(value); }
        }

        event FlashSpringAPI._FlashSpringEvents_OnStartProcessingDataEventHandler
            FlashSpringAPI._FlashSpringEvents_Event.OnStartProcessingData
        {
            add { this.add_OnStartProcessingData(value); }
            remove { this.remove_OnStartProcessingData(value); }
        }

        event FlashSpringAPI._FlashSpringEvents_OnStartSwfWritingEventHandler
            FlashSpringAPI._FlashSpringEvents_Event.OnStartSwfWriting
        {
            add { this.add_OnStartSwfWriting(value); }
            remove { this.remove_OnStartSwfWriting(value); }
        }

        event FlashSpringAPI._FlashSpringEvents_OnSlideProgressChangedEventHandler
            FlashSpringAPI._FlashSpringEvents_Event.OnSlideProgressChanged
        {
            add { this.add_OnSlideProgressChanged(value); }
            remove { this.remove_OnSlideProgressChanged(value); }
        }

        event FlashSpringAPI._FlashSpringEvents_OnSlideItemProgressChangedEventHandler
            FlashSpringAPI._FlashSpringEvents_Event.OnSlideItemProgressChanged
        {
            add { this.add_OnSlideItemProgressChanged(value); }
            remove { this.remove_OnSlideItemProgressChanged(value); }
        }

        event FlashSpringAPI._FlashSpringEvents_OnStartProcessingVideoEventHandler
            FlashSpringAPI._FlashSpringEvents_Event.OnStartProcessingVideo
        {
            add { this.add_OnStartProcessingVideo(value); }
            remove { this.remove_OnStartProcessingVideo(value); }
        }

        event FlashSpringAPI._FlashSpringEvents_OnVideoProgressChangedEventHandler
            FlashSpringAPI._FlashSpringEvents_Event.OnVideoProgressChanged
        {
            add { this.add_OnVideoProgressChanged(value); }
            remove { this.remove_OnVideoProgressChanged(value); }
        }

        event FlashSpringAPI._FlashSpringEvents_OnFinishProcessingVideoEventHandler
            FlashSpringAPI._FlashSpringEvents_Event.OnFinishProcessingVideo
        {
            add { this.add_OnFinishProcessingVideo(value); }
            remove { this.remove_OnFinishProcessingVideo(value); }
        }

        event FlashSpringAPI._FlashSpringEvents_OnFinishCollectingDataEventHandler
            FlashSpringAPI._FlashSpringEvents_Event.OnFinishCollectingData
        {
            add { this.add_OnFinishCollectingData(value); }
            remove { this.remove_OnFinishCollectingData(value); }
        }

        event FlashSpringAPI._FlashSpringEvents_OnFinishProcessingDataEventHandler
            FlashSpringAPI._FlashSpringEvents_Event.OnFinishProcessingData
        {
            add { this.add_OnFinishProcessingData(value); }
            remove { this.remove_OnFinishProcessingData(value); }
        }

        event FlashSpringAPI._FlashSpringEvents_OnFinishSwfWritingEventHandler
            FlashSpringAPI._FlashSpringEvents_Event.OnFinishSwfWriting
        {
            add { this.add_OnFinishSwfWriting(value); }
            remove { this.remove_OnFinishSwfWriting(value); }
        }

        event FlashSpringAPI._FlashSpringEvents_OnFinishConversionEventHandler
            FlashSpringAPI._FlashSpringEvents_Event.OnFinishConversion
        {
            add { this.add_OnFinishConversion(value); }
            remove { this.remove_OnFinishConversion(value); }
        }

        event FlashSpringAPI._FlashSpringEvents_OnIdleEventHandler
            FlashSpringAPI._FlashSpringEvents_Event.OnIdle
        {
            add { this.add_OnIdle(value); }
            remove { this.remove_OnIdle(value); }
        }
    #endregion

    #region Cleanup
        /// <summary>
        /// Finalizer: runs the cleanup if Dispose did not.
        /// </summary>
        ~_FlashSpringEvents_EventProvider()
        {
            // Cleanup runs here with no check first, so it must cope with a null connection point.
            // An exception escaping on the finalizer thread would end the process, which is why
            // Cleanup catches everything.
            Cleanup();
        }

        /// <summary>
        /// Unadvises every sink helper and releases the connection point. As it
        /// runs from the finalizer too, it lets no exception out.
        /// </summary>
        private void Cleanup()
        {
            // Locking the instance serialises Cleanup with any other code that locks this same
            // object, so the helper list is not walked while such code changes it.
            lock (this)
            {
                try
                {
                    // With no connection point nothing can be advised, so the helper list is not
                    // touched at all.
                    if (this.m_ConnectionPoint != null)
                    {
                        // If one Unadvise throws, for example FlashSpringObject's COMException for
                        // an unknown cookie, control jumps to the catch. The remaining helpers
                        // stay advised and the connection point is not released.
                        foreach (_FlashSpringEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                        {
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                        // ReleaseComObject throws ArgumentException when m_ConnectionPoint is a
                        // managed object rather than a runtime callable wrapper, and the catch
                        // below absorbs that as well.
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    #endregion
        }
}
