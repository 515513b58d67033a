namespace FlashSpringAPI {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    /// <summary>
    ///_FlashSpringEvents_EventProvider.  Class for implementing the connection
    ///point interface for services exposed by type FlashSpring.
    ///  This class manages advising/unadvising of the event sink.
    /// </summary>
    /// 
    internal sealed partial class _FlashSpringEvents_EventProvider
            : FlashSpringAPI._FlashSpringEvents_Event, IDisposable
    {
    #region Declarations and Constructor/Destructor
        /// <summary>
        /// Container for connection points.
        /// </summary>
        ///
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
            m_ConnectionPointContainer;

        /// <summary>
        /// Sinks.
        /// </summary>
        ///
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Outgoing interface this provider handles.
        /// </summary>
        ///
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint
            m_ConnectionPoint;

        /// <summary>
        /// Initialized the connection point data.
        /// </summary>
        private void Init()
        {
            // Init runs under the caller's lock and only while m_ConnectionPoint is null: on the
            // first add, or after the last handler was removed. It always starts a fresh, empty
            // helper list, so no helper from an earlier connection point survives into the new
            // one.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pICP = null;
            // Get the ConnectionPoint associated with the
            // _FlashSpringEvents interface.
            System.Guid pIID = typeof(FlashSpringAPI._FlashSpringEvents).GUID;
            // A failing HRESULT from FindConnectionPoint comes back as an exception, which leaves
            // m_ConnectionPoint null so the next add tries the lookup again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref pIID, out pICP);
            // The helper list is created only after this assignment, so a failed lookup leaves
            // both fields exactly as they were.
            this.m_ConnectionPoint = pICP;
            // Create a list to keep track of event sink helpers.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Instantiates a new connection point provider.
        /// </summary>
        /// <param name="container">the connection point
        /// container</param>
        ///
        public _FlashSpringEvents_EventProvider(object container)
        {
            // The cast throws InvalidCastException here, at construction, if the object is not a
            // connection point container. The connection point itself is not looked up until the
            // first handler is added.
            this.m_ConnectionPointContainer =
                    (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }
    #endregion

    #region _FlashSpringEvents_Event Members
        /// <summary>
        ///OnStartConversion Event Support
        ///Method to add a new event handler delegate to the invocation list.
        /// </summary>
        /// <param name="handler">the event sink</param>
        ///
        public void add_OnStartConversion(
            FlashSpringAPI._FlashSpringEvents_OnStartConversionEventHandler handler)
        {
            // Locking on this serializes every add and remove on this provider, so Init, Advise
            // and the list update form one step as seen by other threads.
            lock (this)
            {
                // m_ConnectionPoint and m_aEventSinkHelpers are null together, both before the
                // first add and after the last remove, so checking one is enough to know whether
                // Init is needed.
                if (this.m_ConnectionPoint == null)
                    Init();
                // Create a new IEventSinkHelper and advise the COM Client.
                _FlashSpringEvents_SinkHelper helper = new _FlashSpringEvents_SinkHelper();
                // Zero is only a placeholder; Advise always overwrites it through the out
                // parameter.
                int cookie = 0;
                // Each add advises its own helper, so the same handler added twice gets two
                // connections and is called twice per event. Each remove undoes only one of them.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is the only key Unadvise accepts later, so it is kept on the helper
                // that owns this connection.
                helper.m_dwCookie = cookie;
                // Only this one delegate field is set on the helper. The remove methods rely on
                // that to find a helper by the field of their own event.
                helper.m_OnStartConversionDelegate = handler;
                // If Advise throws, the helper never reaches the list, so the list holds only
                // helpers that were advised.
                m_aEventSinkHelpers.Add(helper);
            }
            }
    
        /// <summary>
        ///OnStartConversion Event Support.
        ///Method to remove an event handler delegate from the invocation list.
        /// </summary>
        /// <param name="handler">the event sink</param>
        ///
        public void remove_OnStartConversion(
            FlashSpringAPI._FlashSpringEvents_OnStartConversionEventHandler handler)
        {
            // Wait to see if multiple threads tries to access this event.
            lock (this)
                {
                // A null list means no handler is attached at all, so removing is a no-op.
                // Removing a handler that was never added is also a no-op, because the loop finds
                // no match.
                if (this.m_aEventSinkHelpers == null) return;
    
                // The count is taken before removal. The loop stops right after its one RemoveAt,
                // so this stale length never indexes past the end of the shortened list.
                int iLength = this.m_aEventSinkHelpers.Count;
                // Look for the helper object whose
                // _FlashSpringEvents_OnStartConversionDelegate field m_OnStartConversionDelegate is
                // equal to the handler.  When we find it, Unadvise it
                for (int i = 0; i < iLength; i++)
                    {
                    // The list holds only sink helpers, so this cast does not fail for entries
                    // added by the add methods.
                    _FlashSpringEvents_SinkHelper helper
                        = (_FlashSpringEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Delegate Equals matches on target and method, so a new delegate instance
                    // built from the same method and object removes the stored one. Helpers
                    // attached for other events have a null field here and are skipped.
                    if ((helper.m_OnStartConversionDelegate != null) &&
                        helper.m_OnStartConversionDelegate.Equals(handler))
                        {
                        // Remove the helper from the vector and tell the client ConnectionPoint
                        // to Unadvise.
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        // The helper leaves the list before Unadvise. If Unadvise throws, it stays
                        // out of the list and the release below is skipped.
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
    
                        // If there are no more handlers, release the Connection Point because we
                        // are done with it.
                        if (iLength == 1)
                            {
                            // iLength is the count before RemoveAt, so 1 means the list is now
                            // empty. For example, with one handler attached, iLength is 1, the
                            // connection point is released, and the next add calls Init again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            // Both fields are reset together because add keys Init on the
                            // connection point while remove keys its early return on the list.
                            this.m_aEventSinkHelpers = null;
                            }
                        // Only the first matching helper is removed per call, which pairs one
                        // remove with one add.
                        break;
                        }
    
                    }
                }
    
            }
    
        /// <summary>
        ///OnStartCollectingData Event Support
        ///Method to add a new event handler delegate to the invocation list.
        /// </summary>
        /// <param name="handler">the event sink</param>
        ///
        public void add_OnStartCollectingData(
            FlashSpringAPI._FlashSpringEvents_OnStartCollectingDataEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();
                // Create a new IEventSinkHelper and advise the COM Client.
                _FlashSpringEvents_SinkHelper helper = new _FlashSpringEvents_SinkHelper();
                int cookie = 0;
                // As in add_OnStartConversion: one helper per call, advised first, listed only
                // once Advise has returned, with its cookie kept for Unadvise.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnStartCollectingDataDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            }
    
        /// <summary>
        ///OnStartCollectingData Event Support.
        ///Method to remove an event handler delegate from the invocation list.
        /// </summary>
        /// <param name="handler">the event sink</param>
        ///
        public void remove_OnStartCollectingData(
            FlashSpringAPI._FlashSpringEvents_OnStartCollectingDataEventHandler handler)
        {
            // Wait to see if multiple threads tries to access this event.
            lock (this)
                {
                if (this.m_aEventSinkHelpers == null) return;
    
                int iLength = this.m_aEventSinkHelpers.Count;
                // Look for the helper object whose
                // _FlashSpringEvents_OnStartCollectingDataDelegate field m_OnStartCollectingDataDelegate is
                // equal to the handler.  When we find it, Unadvise it
                for (int i = 0; i < iLength; i++)
                    {
                    _FlashSpringEvents_SinkHelper helper
                        = (_FlashSpringEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Only helpers whose OnStartCollectingData field is set can match. The first
                    // match is removed from the list and then unadvised.
                    if ((helper.m_OnStartCollectingDataDelegate != null) &&
                        helper.m_OnStartCollectingDataDelegate.Equals(handler))
                        {
                        // Remove the helper from the vector and tell the client ConnectionPoint
                        // to Unadvise.
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
    
                        // If there are no more handlers, release the Connection Point because we
                        // are done with it.
                        if (iLength == 1)
                            {
                            // Count was 1 before removal, so the list is empty. The connection
                            // point is released and both fields reset, so the next add runs Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            }
                        break;
                        }
    
                    }
                }
    
            }
    
        /// <summary>
        ///OnStartProcessingData Event Support
        ///Method to add a new event handler delegate to the invocation list.
        /// </summary>
        /// <param name="handler">the event sink</param>
        ///
        public void add_OnStartProcessingData(
            FlashSpringAPI._FlashSpringEvents_OnStartProcessingDataEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();
                // Create a new IEventSinkHelper and advise the COM Client.
                _FlashSpringEvents_SinkHelper helper = new _FlashSpringEvents_SinkHelper();
                int cookie = 0;
                // Each add of this event advises a separate helper. A duplicate handler therefore
                // gets a second connection and a second call per event.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnStartProcessingDataDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            }
    
        /// <summary>
        ///OnStartProcessingData Event Support.
        ///Method to remove an event handler delegate from the invocation list.
        /// </summary>
        /// <param name="handler">the event sink</param>
        ///
        public void remove_OnStartProcessingData(
            FlashSpringAPI._FlashSpringEvents_OnStartProcessingDataEventHandler handler)
        {
            // Wait to see if multiple threads tries to access this event.
            lock (this)
                {
                if (this.m_aEventSinkHelpers == null) return;
    
                int iLength = this.m_aEventSinkHelpers.Count;
                // Look for the helper object whose
                // _FlashSpringEvents_OnStartProcessingDataDelegate field m_OnStartProcessingDataDelegate is
                // equal to the handler.  When we find it, Unadvise it
                for (int i = 0; i < iLength; i++)
                    {
                    _FlashSpringEvents_SinkHelper helper
                        = (_FlashSpringEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Helpers for other events carry a null OnStartProcessingData field and are
                    // skipped. Equals matches delegates with the same target and method.
                    if ((helper.m_OnStartProcessingDataDelegate != null) &&
                        helper.m_OnStartProcessingDataDelegate.Equals(handler))
                        {
                        // Remove the helper from the vector and tell the client ConnectionPoint
                        // to Unadvise.
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
    
                        // If there are no more handlers, release the Connection Point because we
                        // are done with it.
                        if (iLength == 1)
                            {
                            // Reached only when this removal empties the list. The connection
                            // point and the list are both reset, keeping them null together.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            }
                        break;
                        }
    
                    }
                }
    
            }
    
        /// <summary>
        ///OnStartSwfWriting Event Support
        ///Method to add a new event handler delegate to the invocation list.
        /// </summary>
        /// <param name="handler">the event sink</param>
        ///
        public void add_OnStartSwfWriting(
            FlashSpringAPI._FlashSpringEvents_OnStartSwfWritingEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();
                // Create a new IEventSinkHelper and advise the COM Client.
                _FlashSpringEvents_SinkHelper helper = new _FlashSpringEvents_SinkHelper();
                int cookie = 0;
                // The cookie from Advise is stored on this helper because Unadvise needs it. If
                // Advise throws, the helper is not listed.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnStartSwfWritingDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            }
    
        /// <summary>
        ///OnStartSwfWriting Event Support.
        ///Method to remove an event handler delegate from the invocation list.
        /// </summary>
        /// <param name="handler">the event sink</param>
        ///
        public void remove_OnStartSwfWriting(
            FlashSpringAPI._FlashSpringEvents_OnStartSwfWritingEventHandler handler)
        {
            // Wait to see if multiple threads tries to access this event.
            lock (this)
                {
                if (this.m_aEventSinkHelpers == null) return;
    
                int iLength = this.m_aEventSinkHelpers.Count;
                // Look for the helper object whose
                // _FlashSpringEvents_OnStartSwfWritingDelegate field m_OnStartSwfWritingDelegate is
                // equal to the handler.  When we find it, Unadvise it
                for (int i = 0; i < iLength; i++)
                    {
                    _FlashSpringEvents_SinkHelper helper
                        = (_FlashSpringEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // The first helper holding an equal OnStartSwfWriting delegate is removed. The
                    // loop then breaks, so the stale iLength is never used on the shorter list.
                    if ((helper.m_OnStartSwfWritingDelegate != null) &&
                        helper.m_OnStartSwfWritingDelegate.Equals(handler))
                        {
                        // Remove the helper from the vector and tell the client ConnectionPoint
                        // to Unadvise.
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
    
                        // If there are no more handlers, release the Connection Point because we
                        // are done with it.
                        if (iLength == 1)
                            {
                            // iLength of 1 means this was the last helper for any event. Releasing
                            // here and clearing both fields makes the next add call Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            }
                        break;
                        }
    
                    }
                }
    
            }
    
        /// <summary>
        ///OnSlideProgressChanged Event Support
        ///Method to add a new event handler delegate to the invocation list.
        /// </summary>
        /// <param name="handler">the event sink</param>
        ///
        public void add_OnSlideProgressChanged(
            FlashSpringAPI._FlashSpringEvents_OnSlideProgressChangedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();
                // Create a new IEventSinkHelper and advise the COM Client.
                _FlashSpringEvents_SinkHelper helper = new _FlashSpringEvents_SinkHelper();
                int cookie = 0;
                // One helper and one connection per add, as in the other add methods. The same
                // handler added twice is called twice per event.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnSlideProgressChangedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            }
    
        /// <summary>
        ///OnSlideProgressChanged Event Support.
        ///Method to remove an event handler delegate from the invocation list.
        /// </summary>
        /// <param name="handler">the event sink</param>
        ///
        public void remove_OnSlideProgressChanged(
            FlashSpringAPI._FlashSpringEvents_OnSlideProgressChangedEventHandler handler)
        {
            // Wait to see if multiple threads tries to access this event.
            lock (this)
                {
                if (this.m_aEventSinkHelpers == null) return;
    
                int iLength = this.m_aEventSinkHelpers.Count;
                // Look for the helper object whose
                // _FlashSpringEvents_OnSlideProgressChangedDelegate field m_OnSlideProgressChangedDelegate is
                // equal to the handler.  When we find it, Unadvise it
                for (int i = 0; i < iLength; i++)
                    {
                    _FlashSpringEvents_SinkHelper helper
                        = (_FlashSpringEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // A null OnSlideProgressChanged field marks a helper attached for another
                    // event. Removing a handler that is not present changes nothing.
                    if ((helper.m_OnSlideProgressChangedDelegate != null) &&
                        helper.m_OnSlideProgressChangedDelegate.Equals(handler))
                        {
                        // Remove the helper from the vector and tell the client ConnectionPoint
                        // to Unadvise.
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
    
                        // If there are no more handlers, release the Connection Point because we
                        // are done with it.
                        if (iLength == 1)
                            {
                            // Runs only when the list held one helper before removal. Both fields
                            // are reset, so the next add starts from Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            }
                        break;
                        }
    
                    }
                }
    
            }
    
        /// <summary>
        ///OnSlideItemProgressChanged Event Support
        ///Method to add a new event handler delegate to the invocation list.
        /// </summary>
        /// <param name="handler">the event sink</param>
        ///
        public void add_OnSlideItemProgressChanged(
            FlashSpringAPI._FlashSpringEvents_OnSlideItemProgressChangedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();
                // Create a new IEventSinkHelper and advise the COM Client.
                _FlashSpringEvents_SinkHelper helper = new _FlashSpringEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the helper is listed, so a failing Advise leaves the list
                // unchanged.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnSlideItemProgressChangedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            }
    
        /// <summary>
        ///OnSlideItemProgressChanged Event Support.
        ///Method to remove an event handler delegate from the invocation list.
        /// </summary>
        /// <param name="handler">the event sink</param>
        ///
        public void remove_OnSlideItemProgressChanged(
            FlashSpringAPI._FlashSpringEvents_OnSlideItemProgressChangedEventHandler handler)
        {
            // Wait to see if multiple threads tries to access this event.
            lock (this)
                {
                if (this.m_aEventSinkHelpers == null) return;
    
                int iLength = this.m_aEventSinkHelpers.Count;
                // Look for the helper object whose
                // _FlashSpringEvents_OnSlideItemProgressChangedDelegate field m_OnSlideItemProgressChangedDelegate is
                // equal to the handler.  When we find it, Unadvise it
                for (int i = 0; i < iLength; i++)
                    {
                    _FlashSpringEvents_SinkHelper helper
                        = (_FlashSpringEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Only the first equal delegate is removed per call. A second copy of the same
                    // handler stays attached until another remove.
                    if ((helper.m_OnSlideItemProgressChangedDelegate != null) &&
                        helper.m_OnSlideItemProgressChangedDelegate.Equals(handler))
                        {
                        // Remove the helper from the vector and tell the client ConnectionPoint
                        // to Unadvise.
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
    
                        // If there are no more handlers, release the Connection Point because we
                        // are done with it.
                        if (iLength == 1)
                            {
                            // The list is empty after this removal, so the connection point is
                            // released and both fields reset together.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            }
                        break;
                        }
    
                    }
                }
    
            }
    
        /// <summary>
        ///OnStartProcessingVideo Event Support
        ///Method to add a new event handler delegate to the invocation list.
        /// </summary>
        /// <param name="handler">the event sink</param>
        ///
        public void add_OnStartProcessingVideo(
            FlashSpringAPI._FlashSpringEvents_OnStartProcessingVideoEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();
                // Create a new IEventSinkHelper and advise the COM Client.
                _FlashSpringEvents_SinkHelper helper = new _FlashSpringEvents_SinkHelper();
                int cookie = 0;
                // The cookie returned here is the key the matching remove passes to Unadvise.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnStartProcessingVideoDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            }
    
        /// <summary>
        ///OnStartProcessingVideo Event Support.
        ///Method to remove an event handler delegate from the invocation list.
        /// </summary>
        /// <param name="handler">the event sink</param>
        ///
        public void remove_OnStartProcessingVideo(
            FlashSpringAPI._FlashSpringEvents_OnStartProcessingVideoEventHandler handler)
        {
            // Wait to see if multiple threads tries to access this event.
            lock (this)
                {
                if (this.m_aEventSinkHelpers == null) return;
    
                int iLength = this.m_aEventSinkHelpers.Count;
                // Look for the helper object whose
                // _FlashSpringEvents_OnStartProcessingVideoDelegate field m_OnStartProcessingVideoDelegate is
                // equal to the handler.  When we find it, Unadvise it
                for (int i = 0; i < iLength; i++)
                    {
                    _FlashSpringEvents_SinkHelper helper
                        = (_FlashSpringEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Helpers whose OnStartProcessingVideo field is null belong to other events
                    // and are skipped.
                    if ((helper.m_OnStartProcessingVideoDelegate != null) &&
                        helper.m_OnStartProcessingVideoDelegate.Equals(handler))
                        {
                        // Remove the helper from the vector and tell the client ConnectionPoint
                        // to Unadvise.
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
    
                        // If there are no more handlers, release the Connection Point because we
                        // are done with it.
                        if (iLength == 1)
                            {
                            // Last helper gone: release the connection point and clear both
                            // fields, so a later add runs Init again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            }
                        break;
                        }
    
                    }
                }
    
            }
    
        /// <summary>
        ///OnVideoProgressChanged Event Support
        ///Method to add a new event handler delegate to the invocation list.
        /// </summary>
        /// <param name="handler">the event sink</param>
        ///
        public void add_OnVideoProgressChanged(
            FlashSpringAPI._FlashSpringEvents_OnVideoProgressChangedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();
                // Create a new IEventSinkHelper and advise the COM Client.
                _FlashSpringEvents_SinkHelper helper = new _FlashSpringEvents_SinkHelper();
                int cookie = 0;
                // Each call advises a separate helper, so every added handler has its own
                // connection and cookie.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnVideoProgressChangedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            }
    
        /// <summary>
        ///OnVideoProgressChanged Event Support.
        ///Method to remove an event handler delegate from the invocation list.
        /// </summary>
        /// <param name="handler">the event sink</param>
        ///
        public void remove_OnVideoProgressChanged(
            FlashSpringAPI._FlashSpringEvents_OnVideoProgressChangedEventHandler handler)
        {
            // Wait to see if multiple threads tries to access this event.
            lock (this)
                {
                if (this.m_aEventSinkHelpers == null) return;
    
                int iLength = this.m_aEventSinkHelpers.Count;
                // Look for the helper object whose
                // _FlashSpringEvents_OnVideoProgressChangedDelegate field m_OnVideoProgressChangedDelegate is
                // equal to the handler.  When we find it, Unadvise it
                for (int i = 0; i < iLength; i++)
                    {
                    _FlashSpringEvents_SinkHelper helper
                        = (_FlashSpringEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // The first helper with an equal OnVideoProgressChanged delegate is removed
                    // from the list before Unadvise is called.
                    if ((helper.m_OnVideoProgressChangedDelegate != null) &&
                        helper.m_OnVideoProgressChangedDelegate.Equals(handler))
                        {
                        // Remove the helper from the vector and tell the client ConnectionPoint
                        // to Unadvise.
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
    
                        // If there are no more handlers, release the Connection Point because we
                        // are done with it.
                        if (iLength == 1)
                            {
                            // iLength counts helpers for all events, so this release happens only
                            // when no handler of any kind remains.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            }
                        break;
                        }
    
                    }
                }
    
            }
    
        /// <summary>
        ///OnFinishProcessingVideo Event Support
        ///Method to add a new event handler delegate to the invocation list.
        /// </summary>
        /// <param name="handler">the event sink</param>
        ///
        public void add_OnFinishProcessingVideo(
            FlashSpringAPI._FlashSpringEvents_OnFinishProcessingVideoEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();
                // Create a new IEventSinkHelper and advise the COM Client.
                _FlashSpringEvents_SinkHelper helper = new _FlashSpringEvents_SinkHelper();
                int cookie = 0;
                // A failing Advise throws before the helper is listed, so the list never holds a
                // helper without a cookie.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnFinishProcessingVideoDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            }
    
        /// <summary>
        ///OnFinishProcessingVideo Event Support.
        ///Method to remove an event handler delegate from the invocation list.
        /// </summary>
        /// <param name="handler">the event sink</param>
        ///
        public void remove_OnFinishProcessingVideo(
            FlashSpringAPI._FlashSpringEvents_OnFinishProcessingVideoEventHandler handler)
        {
            // Wait to see if multiple threads tries to access this event.
            lock (this)
                {
                if (this.m_aEventSinkHelpers == null) return;
    
                int iLength = this.m_aEventSinkHelpers.Count;
                // Look for the helper object whose
                // _FlashSpringEvents_OnFinishProcessingVideoDelegate field m_OnFinishProcessingVideoDelegate is
                // equal to the handler.  When we find it, Unadvise it
                for (int i = 0; i < iLength; i++)
                    {
                    _FlashSpringEvents_SinkHelper helper
                        = (_FlashSpringEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Delegate Equals compares target and method, so an equivalent new delegate
                    // removes the stored one.
                    if ((helper.m_OnFinishProcessingVideoDelegate != null) &&
                        helper.m_OnFinishProcessingVideoDelegate.Equals(handler))
                        {
                        // Remove the helper from the vector and tell the client ConnectionPoint
                        // to Unadvise.
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
    
                        // If there are no more handlers, release the Connection Point because we
                        // are done with it.
                        if (iLength == 1)
                            {
                            // The list was left empty by this removal. Resetting both fields keeps
                            // the null checks in add and remove consistent.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            }
                        break;
                        }
    
                    }
                }
    
            }
    
        /// <summary>
        ///OnFinishCollectingData Event Support
        ///Method to add a new event handler delegate to the invocation list.
        /// </summary>
        /// <param name="handler">the event sink</param>
        ///
        public void add_OnFinishCollectingData(
            FlashSpringAPI._FlashSpringEvents_OnFinishCollectingDataEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();
                // Create a new IEventSinkHelper and advise the COM Client.
                _FlashSpringEvents_SinkHelper helper = new _FlashSpringEvents_SinkHelper();
                int cookie = 0;
                // As in the other add methods, Init runs only when m_ConnectionPoint is null,
                // under the same lock.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnFinishCollectingDataDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            }
    
        /// <summary>
        ///OnFinishCollectingData Event Support.
        ///Method to remove an event handler delegate from the invocation list.
        /// </summary>
        /// <param name="handler">the event sink</param>
        ///
        public void remove_OnFinishCollectingData(
            FlashSpringAPI._FlashSpringEvents_OnFinishCollectingDataEventHandler handler)
        {
            // Wait to see if multiple threads tries to access this event.
            lock (this)
                {
                if (this.m_aEventSinkHelpers == null) return;
    
                int iLength = this.m_aEventSinkHelpers.Count;
                // Look for the helper object whose
                // _FlashSpringEvents_OnFinishCollectingDataDelegate field m_OnFinishCollectingDataDelegate is
                // equal to the handler.  When we find it, Unadvise it
                for (int i = 0; i < iLength; i++)
                    {
                    _FlashSpringEvents_SinkHelper helper
                        = (_FlashSpringEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Helpers for other events have a null OnFinishCollectingData field. Only the
                    // first match is removed.
                    if ((helper.m_OnFinishCollectingDataDelegate != null) &&
                        helper.m_OnFinishCollectingDataDelegate.Equals(handler))
                        {
                        // Remove the helper from the vector and tell the client ConnectionPoint
                        // to Unadvise.
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
    
                        // If there are no more handlers, release the Connection Point because we
                        // are done with it.
                        if (iLength == 1)
                            {
                            // Reached only when this removal empties the list. Both fields are
                            // cleared, so the next add runs Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            }
                        break;
                        }
    
                    }
                }
    
            }
    
        /// <summary>
        ///OnFinishProcessingData Event Support
        ///Method to add a new event handler delegate to the invocation list.
        /// </summary>
        /// <param name="handler">the event sink</param>
        ///
        public void add_OnFinishProcessingData(
            FlashSpringAPI._FlashSpringEvents_OnFinishProcessingDataEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();
                // Create a new IEventSinkHelper and advise the COM Client.
                _FlashSpringEvents_SinkHelper helper = new _FlashSpringEvents_SinkHelper();
                int cookie = 0;
                // One connection per add. Duplicate handlers each receive the event, and each
                // needs its own remove.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnFinishProcessingDataDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            }
    
        /// <summary>
        ///OnFinishProcessingData Event Support.
        ///Method to remove an event handler delegate from the invocation list.
        /// </summary>
        /// <param name="handler">the event sink</param>
        ///
        public void remove_OnFinishProcessingData(
            FlashSpringAPI._FlashSpringEvents_OnFinishProcessingDataEventHandler handler)
        {
            // Wait to see if multiple threads tries to access this event.
            lock (this)
                {
                if (this.m_aEventSinkHelpers == null) return;
    
                int iLength = this.m_aEventSinkHelpers.Count;
                // Look for the helper object whose
                // _FlashSpringEvents_OnFinishProcessingDataDelegate field m_OnFinishProcessingDataDelegate is
                // equal to the handler.  When we find it, Unadvise it
                for (int i = 0; i < iLength; i++)
                    {
                    _FlashSpringEvents_SinkHelper helper
                        = (_FlashSpringEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // The first helper holding an equal OnFinishProcessingData delegate is taken
                    // out of the list and then unadvised.
                    if ((helper.m_OnFinishProcessingDataDelegate != null) &&
                        helper.m_OnFinishProcessingDataDelegate.Equals(handler))
                        {
                        // Remove the helper from the vector and tell the client ConnectionPoint
                        // to Unadvise.
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
    
                        // If there are no more handlers, release the Connection Point because we
                        // are done with it.
                        if (iLength == 1)
                            {
                            // iLength of 1 before removal means nothing is left attached. The
                            // connection point is released and both fields reset.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            }
                        break;
                        }
    
                    }
                }
    
            }
    
        /// <summary>
        ///OnFinishSwfWriting Event Support
        ///Method to add a new event handler delegate to the invocation list.
        /// </summary>
        /// <param name="handler">the event sink</param>
        ///
        public void add_OnFinishSwfWriting(
            FlashSpringAPI._FlashSpringEvents_OnFinishSwfWritingEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();
                // Create a new IEventSinkHelper and advise the COM Client.
                _FlashSpringEvents_SinkHelper helper = new _FlashSpringEvents_SinkHelper();
                int cookie = 0;
                // The cookie is kept on the helper so the matching remove can pass it to Unadvise.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnFinishSwfWritingDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            }
    
        /// <summary>
        ///OnFinishSwfWriting Event Support.
        ///Method to remove an event handler delegate from the invocation list.
        /// </summary>
        /// <param name="handler">the event sink</param>
        ///
        public void remove_OnFinishSwfWriting(
            FlashSpringAPI._FlashSpringEvents_OnFinishSwfWritingEventHandler handler)
        {
            // Wait to see if multiple threads tries to access this event.
            lock (this)
                {
                if (this.m_aEventSinkHelpers == null) return;
    
                int iLength = this.m_aEventSinkHelpers.Count;
                // Look for the helper object whose
                // _FlashSpringEvents_OnFinishSwfWritingDelegate field m_OnFinishSwfWritingDelegate is
                // equal to the handler.  When we find it, Unadvise it
                for (int i = 0; i < iLength; i++)
                    {
                    _FlashSpringEvents_SinkHelper helper
                        = (_FlashSpringEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Helpers whose OnFinishSwfWriting field is null are skipped. A handler that
                    // was never added changes nothing.
                    if ((helper.m_OnFinishSwfWritingDelegate != null) &&
                        helper.m_OnFinishSwfWritingDelegate.Equals(handler))
                        {
                        // Remove the helper from the vector and tell the client ConnectionPoint
                        // to Unadvise.
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
    
                        // If there are no more handlers, release the Connection Point because we
                        // are done with it.
                        if (iLength == 1)
                            {
                            // The last helper is gone, so the connection point is released and the
                            // list reset along with it.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            }
                        break;
                        }
    
                    }
                }
    
            }
    
        /// <summary>
        ///OnFinishConversion Event Support
        ///Method to add a new event handler delegate to the invocation list.
        /// </summary>
        /// <param name="handler">the event sink</param>
        ///
        public void add_OnFinishConversion(
            FlashSpringAPI._FlashSpringEvents_OnFinishConversionEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();
                // Create a new IEventSinkHelper and advise the COM Client.
                _FlashSpringEvents_SinkHelper helper = new _FlashSpringEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the helper is listed, and a failing Advise leaves the list
                // unchanged.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnFinishConversionDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            }
    
        /// <summary>
        ///OnFinishConversion Event Support.
        ///Method to remove an event handler delegate from the invocation list.
        /// </summary>
        /// <param name="handler">the event sink</param>
        ///
        public void remove_OnFinishConversion(
            FlashSpringAPI._FlashSpringEvents_OnFinishConversionEventHandler handler)
        {
            // Wait to see if multiple threads tries to access this event.
            lock (this)
                {
                if (this.m_aEventSinkHelpers == null) return;
    
                int iLength = this.m_aEventSinkHelpers.Count;
                // Look for the helper object whose
                // _FlashSpringEvents_OnFinishConversionDelegate field m_OnFinishConversionDelegate is
                // equal to the handler.  When we find it, Unadvise it
                for (int i = 0; i < iLength; i++)
                    {
                    _FlashSpringEvents_SinkHelper helper
                        = (_FlashSpringEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Only the first equal OnFinishConversion delegate is removed per call. The
                    // loop breaks right after.
                    if ((helper.m_OnFinishConversionDelegate != null) &&
                        helper.m_OnFinishConversionDelegate.Equals(handler))
                        {
                        // Remove the helper from the vector and tell the client ConnectionPoint
                        // to Unadvise.
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
    
                        // If there are no more handlers, release the Connection Point because we
                        // are done with it.
                        if (iLength == 1)
                            {
                            // The list is empty after this removal. Both fields are reset so the
                            // next add starts from Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            }
                        break;
                        }
    
                    }
                }
    
            }
    
        /// <summary>
        ///OnIdle Event Support
        ///Method to add a new event handler delegate to the invocation list.
        /// </summary>
        /// <param name="handler">the event sink</param>
        ///
        public void add_OnIdle(
            FlashSpringAPI._FlashSpringEvents_OnIdleEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();
                // Create a new IEventSinkHelper and advise the COM Client.
                _FlashSpringEvents_SinkHelper helper = new _FlashSpringEvents_SinkHelper();
                int cookie = 0;
                // As with every other event, each add advises a separate helper with its own
                // cookie.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnIdleDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            }
    
        /// <summary>
        ///OnIdle Event Support.
        ///Method to remove an event handler delegate from the invocation list.
        /// </summary>
        /// <param name="handler">the event sink</param>
        ///
        public void remove_OnIdle(
            FlashSpringAPI._FlashSpringEvents_OnIdleEventHandler handler)
        {
            // Wait to see if multiple threads tries to access this event.
            lock (this)
                {
                if (this.m_aEventSinkHelpers == null) return;
    
                int iLength = this.m_aEventSinkHelpers.Count;
                // Look for the helper object whose
                // _FlashSpringEvents_OnIdleDelegate field m_OnIdleDelegate is
                // equal to the handler.  When we find it, Unadvise it
                for (int i = 0; i < iLength; i++)
                    {
                    _FlashSpringEvents_SinkHelper helper
                        = (_FlashSpringEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Helpers for other events have a null OnIdle field and are skipped. Equals
                    // matches the same target and method.
                    if ((helper.m_OnIdleDelegate != null) &&
                        helper.m_OnIdleDelegate.Equals(handler))
                        {
                        // Remove the helper from the vector and tell the client ConnectionPoint
                        // to Unadvise.
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
    
                        // If there are no more handlers, release the Connection Point because we
                        // are done with it.
                        if (iLength == 1)
                            {
                            // This is the last attached helper, so the connection point is
                            // released and both fields reset together.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            }
                        break;
                        }
    
                    }
                }
    
            }
    
        #endregion

    #region IDisposable Members
        /// <summary>
        /// Dispose this object.
        /// </summary>
        public void Dispose()
        {
            // Cleanup runs directly here rather than waiting for the garbage collector.
            Cleanup();
            // The cleanup has already run through the call above, so the runtime is told not to
            // run the finalizer for this object.
            System.GC.SuppressFinalize(this);
        }

    #endregion
        }
}
