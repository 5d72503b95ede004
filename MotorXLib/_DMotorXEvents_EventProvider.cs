/*
 * Bridges a COM object's connection-point events to .NET delegates. Each subscription to one of
 * the event kinds creates its own sink helper, advises it on a single shared connection point, and
 * keeps the helper with its cookie in a list. The connection point is fetched from the container
 * on the first subscription and released when the last helper is removed or on Dispose. A later
 * subscription then fetches it again. Every add, remove and Dispose call locks on the instance, so
 * the list and the connection point always change together.
 */
namespace MotorXLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Threading;

    /// <summary>
    /// ComVisible(false) keeps this type out of what COM type export shows to COM clients.
    /// </summary>
    [ComVisible(false)]
    internal sealed class _DMotorXEvents_EventProvider : _DMotorXEvents_Event, IDisposable
    {
        /// <summary>
        /// Cast from the constructor's argument and kept for the object's whole life, so Init can
        /// look the connection point up again after it has been released.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per live subscription, in the order they were added. It is null
        /// exactly when m_ConnectionPoint is null, because Init sets both and every release path
        /// clears both.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null before the first subscription, and again after the last helper is removed or
        /// Dispose runs. Every add method tests this field to decide whether Init must run first.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs only under the lock, and only while m_ConnectionPoint is null. Starting a new list
        /// here discards nothing, because the list is null whenever the point is. If
        /// FindConnectionPoint throws, the assignment below is never reached and the field stays
        /// null, so the next add tries again.
        /// </summary>
        private void Init()
        {
            UCOMIConnectionPoint pConnectionPoint = null;
            // These 16 bytes form the interface id that FindConnectionPoint looks up. Changing any
            // byte asks the container for a different interface.
            Guid riid = new Guid(new byte[] { 
                100, 0x69, 0x56, 12, 0x66, 6, 0x73, 0x43, 0x9d, 1, 0x8d, 0xc1, 60, 0xd7, 0x36, 0x20
             });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pConnectionPoint);
            this.m_ConnectionPoint = pConnectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each call creates a new helper and a new COM registration, even for a handler that is
        /// already subscribed. Adding the same handler twice gives two helpers and two cookies, and
        /// it takes two removes to undo.
        /// </summary>
        public void add_EventFocusRequest(_DMotorXEvents_EventFocusRequestEventHandler handler)
        {
            // Locking on this instance serializes this call with every other add, remove and
            // Dispose on the provider, so the lazy Init, the Advise and the list update act as one
            // step.
            Monitor.Enter(this);
            try
            {
                if (null == this.m_ConnectionPoint)
                {
                    this.Init();
                }
                _DMotorXEvents_SinkHelper helper = new _DMotorXEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper with the COM source and returns a cookie for that
                // registration. The cookie is stored on the helper because remove and Dispose pass
                // it to Unadvise. If Advise throws, the helper is never listed, but an Init done
                // just before stays in place.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only this one delegate field is set, which ties the helper to this event kind.
                // remove_EventFocusRequest finds it by this field alone.
                helper.m_EventFocusRequestDelegate = handler;
                // Appended at the end of the list. Removal scans from index 0, so among duplicates
                // the earliest-added one goes first.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one subscription: the first listed helper whose FocusRequest delegate
        /// equals the handler. Removing a handler that was never added, or removing when nothing is
        /// subscribed, changes nothing.
        /// </summary>
        public void remove_EventFocusRequest(_DMotorXEvents_EventFocusRequestEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // The count is captured once. This is sound only because the loop stops right
                // after the single RemoveAt. With no list (nothing subscribed) it is 0.
                int count = (null == this.m_aEventSinkHelpers) ? 0 : this.m_aEventSinkHelpers.Count;
                // Example: the list is [A, B, C] and the handler matches B. At i=0, A is skipped.
                // At i=1, B matches, so it is removed and its cookie unadvised. Since count is 3
                // the connection point stays, and the loop breaks.
                for (int i = 0; i < count; i++)
                {
                    _DMotorXEvents_SinkHelper helper = (_DMotorXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    // Delegate Equals compares target and method, so a separately created delegate
                    // for the same method on the same object also matches. The null check skips
                    // helpers whose FocusRequest field this class never set.
                    if ((null != helper.m_EventFocusRequestDelegate) && helper.m_EventFocusRequestDelegate.Equals(handler))
                    {
                        // Uses the same index i that was just read; this is valid because the list
                        // cannot change while the lock is held.
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // count is the size before the removal, so a value of 1 means the helper
                        // just removed was the last one. In that case both fields return to their
                        // state before the first add, and the next add runs Init again.
                        if (1 >= count)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        // Stopping here also keeps i from indexing past the end of the list, which
                        // is now one shorter.
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_EventFocusRequest, with the handler stored in
        /// m_EventPocketVarChangedDelegate. All event kinds share one helper list and one
        /// connection point, so this may reuse a point opened by another event's add.
        /// </summary>
        public void add_EventPocketVarChanged(_DMotorXEvents_EventPocketVarChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // Null both before any subscription and after the last helper of any kind was
                // removed, not just the last PocketVarChanged one.
                if (null == this.m_ConnectionPoint)
                {
                    this.Init();
                }
                _DMotorXEvents_SinkHelper helper = new _DMotorXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EventPocketVarChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches only on m_EventPocketVarChangedDelegate. The last-one check counts helpers of
        /// every kind. For example, with one FocusRequest and one PocketVarChanged helper, count is
        /// 2, so removing the PocketVarChanged one unadvises its cookie but keeps the point.
        /// </summary>
        public void remove_EventPocketVarChanged(_DMotorXEvents_EventPocketVarChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int count = (null == this.m_aEventSinkHelpers) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DMotorXEvents_SinkHelper helper = (_DMotorXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((null != helper.m_EventPocketVarChangedDelegate) && helper.m_EventPocketVarChangedDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (1 >= count)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in m_EventErrorInfoDelegate. A null handler is advised and listed
        /// like any other. Because remove skips helpers whose field is null, only Dispose unadvises
        /// such a helper.
        /// </summary>
        public void add_EventErrorInfo(_DMotorXEvents_EventErrorInfoEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // Checking under the lock means two threads subscribing at once cannot both run
                // Init and leave one connection point unreferenced.
                if (null == this.m_ConnectionPoint)
                {
                    this.Init();
                }
                _DMotorXEvents_SinkHelper helper = new _DMotorXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EventErrorInfoDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// With count 0 (no list, because nothing was added, the last one was removed, or Dispose
        /// ran), the loop body never runs, so m_ConnectionPoint, which is then null, is never
        /// touched.
        /// </summary>
        public void remove_EventErrorInfo(_DMotorXEvents_EventErrorInfoEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int count = (null == this.m_aEventSinkHelpers) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DMotorXEvents_SinkHelper helper = (_DMotorXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    // A handler subscribed to a different event kind lives in a different field of
                    // its helper, so it is never matched here.
                    if ((null != helper.m_EventErrorInfoDelegate) && helper.m_EventErrorInfoDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (1 >= count)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in m_EventGetFromSourceDelegate. The cookie kept on the helper is the
        /// only record of this registration in the class.
        /// </summary>
        public void add_EventGetFromSource(_DMotorXEvents_EventGetFromSourceEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null == this.m_ConnectionPoint)
                {
                    this.Init();
                }
                _DMotorXEvents_SinkHelper helper = new _DMotorXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EventGetFromSourceDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Example with one subscription: count 1, match at i=0, removal, Unadvise, then the
        /// release block runs because 1 &gt;= 1, and both fields become null.
        /// </summary>
        public void remove_EventGetFromSource(_DMotorXEvents_EventGetFromSourceEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int count = (null == this.m_aEventSinkHelpers) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DMotorXEvents_SinkHelper helper = (_DMotorXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((null != helper.m_EventGetFromSourceDelegate) && helper.m_EventGetFromSourceDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (1 >= count)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in m_EventLockSourceDelegate. Because the lock is held through
        /// Advise, another thread's add or remove waits until this helper is listed.
        /// </summary>
        public void add_EventLockSource(_DMotorXEvents_EventLockSourceEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null == this.m_ConnectionPoint)
                {
                    this.Init();
                }
                _DMotorXEvents_SinkHelper helper = new _DMotorXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EventLockSourceDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_EventLockSourceDelegate. The other helpers keep their cookies and their
        /// relative order after RemoveAt.
        /// </summary>
        public void remove_EventLockSource(_DMotorXEvents_EventLockSourceEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int count = (null == this.m_aEventSinkHelpers) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DMotorXEvents_SinkHelper helper = (_DMotorXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((null != helper.m_EventLockSourceDelegate) && helper.m_EventLockSourceDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (1 >= count)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in m_EventSetSourceDelegate, following the same lazy-Init, Advise,
        /// record-cookie, append order as the other add methods.
        /// </summary>
        public void add_EventSetSource(_DMotorXEvents_EventSetSourceEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null == this.m_ConnectionPoint)
                {
                    this.Init();
                }
                _DMotorXEvents_SinkHelper helper = new _DMotorXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EventSetSourceDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_EventSetSourceDelegate. Unadvise is called with the cookie that was
        /// recorded when this helper was advised.
        /// </summary>
        public void remove_EventSetSource(_DMotorXEvents_EventSetSourceEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int count = (null == this.m_aEventSinkHelpers) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DMotorXEvents_SinkHelper helper = (_DMotorXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((null != helper.m_EventSetSourceDelegate) && helper.m_EventSetSourceDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (1 >= count)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in m_EventImportDelegate. The cookie is written to the helper before
        /// it is appended, so any helper in the list always carries its cookie.
        /// </summary>
        public void add_EventImport(_DMotorXEvents_EventImportEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null == this.m_ConnectionPoint)
                {
                    this.Init();
                }
                _DMotorXEvents_SinkHelper helper = new _DMotorXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EventImportDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_EventImportDelegate. Only the first match is removed, even if the same
        /// handler was added more than once.
        /// </summary>
        public void remove_EventImport(_DMotorXEvents_EventImportEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int count = (null == this.m_aEventSinkHelpers) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DMotorXEvents_SinkHelper helper = (_DMotorXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((null != helper.m_EventImportDelegate) && helper.m_EventImportDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (1 >= count)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in m_EventDBImportPfronMCPODelegate; otherwise identical to the other
        /// add methods.
        /// </summary>
        public void add_EventDBImportPfronMCPO(_DMotorXEvents_EventDBImportPfronMCPOEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null == this.m_ConnectionPoint)
                {
                    this.Init();
                }
                _DMotorXEvents_SinkHelper helper = new _DMotorXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EventDBImportPfronMCPODelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_EventDBImportPfronMCPODelegate. Each call scans the list from the start, so
        /// its cost grows with the number of subscriptions of all kinds.
        /// </summary>
        public void remove_EventDBImportPfronMCPO(_DMotorXEvents_EventDBImportPfronMCPOEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int count = (null == this.m_aEventSinkHelpers) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DMotorXEvents_SinkHelper helper = (_DMotorXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((null != helper.m_EventDBImportPfronMCPODelegate) && helper.m_EventDBImportPfronMCPODelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (1 >= count)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in m_EventDBImportSumPfronMOBODelegate. A new helper is used even if
        /// another helper already serves a different event.
        /// </summary>
        public void add_EventDBImportSumPfronMOBO(_DMotorXEvents_EventDBImportSumPfronMOBOEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null == this.m_ConnectionPoint)
                {
                    this.Init();
                }
                _DMotorXEvents_SinkHelper helper = new _DMotorXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EventDBImportSumPfronMOBODelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_EventDBImportSumPfronMOBODelegate. If this is the only helper left, the
        /// connection point is released as well.
        /// </summary>
        public void remove_EventDBImportSumPfronMOBO(_DMotorXEvents_EventDBImportSumPfronMOBOEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int count = (null == this.m_aEventSinkHelpers) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DMotorXEvents_SinkHelper helper = (_DMotorXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((null != helper.m_EventDBImportSumPfronMOBODelegate) && helper.m_EventDBImportSumPfronMOBODelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (1 >= count)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in m_EventGetExVarDelegate and registers it with its own cookie.
        /// </summary>
        public void add_EventGetExVar(_DMotorXEvents_EventGetExVarEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null == this.m_ConnectionPoint)
                {
                    this.Init();
                }
                _DMotorXEvents_SinkHelper helper = new _DMotorXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EventGetExVarDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_EventGetExVarDelegate. Removal first drops the helper from the list, then
        /// unadvises it, then decides on the release.
        /// </summary>
        public void remove_EventGetExVar(_DMotorXEvents_EventGetExVarEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int count = (null == this.m_aEventSinkHelpers) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DMotorXEvents_SinkHelper helper = (_DMotorXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((null != helper.m_EventGetExVarDelegate) && helper.m_EventGetExVarDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (1 >= count)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in m_EventDBImportVAT7MCPODelegate. If the point was released
        /// earlier, it is looked up again through Init.
        /// </summary>
        public void add_EventDBImportVAT7MCPO(_DMotorXEvents_EventDBImportVAT7MCPOEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null == this.m_ConnectionPoint)
                {
                    this.Init();
                }
                _DMotorXEvents_SinkHelper helper = new _DMotorXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EventDBImportVAT7MCPODelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_EventDBImportVAT7MCPODelegate. When nothing matches, the loop runs to count
        /// and exits without any COM call.
        /// </summary>
        public void remove_EventDBImportVAT7MCPO(_DMotorXEvents_EventDBImportVAT7MCPOEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int count = (null == this.m_aEventSinkHelpers) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DMotorXEvents_SinkHelper helper = (_DMotorXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((null != helper.m_EventDBImportVAT7MCPODelegate) && helper.m_EventDBImportVAT7MCPODelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (1 >= count)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in m_EventDBImportSumVAT7MOPODelegate, with the same
        /// one-helper-per-subscription rule.
        /// </summary>
        public void add_EventDBImportSumVAT7MOPO(_DMotorXEvents_EventDBImportSumVAT7MOPOEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null == this.m_ConnectionPoint)
                {
                    this.Init();
                }
                _DMotorXEvents_SinkHelper helper = new _DMotorXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EventDBImportSumVAT7MOPODelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_EventDBImportSumVAT7MOPODelegate, then unadvises the matching helper by its
        /// cookie.
        /// </summary>
        public void remove_EventDBImportSumVAT7MOPO(_DMotorXEvents_EventDBImportSumVAT7MOPOEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int count = (null == this.m_aEventSinkHelpers) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DMotorXEvents_SinkHelper helper = (_DMotorXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((null != helper.m_EventDBImportSumVAT7MOPODelegate) && helper.m_EventDBImportSumVAT7MOPODelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (1 >= count)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern as add_EventFocusRequest, storing the handler in m_EventCyrorexDelegate.
        /// </summary>
        public void add_EventCyrorex(_DMotorXEvents_EventCyrorexEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (null == this.m_ConnectionPoint)
                {
                    this.Init();
                }
                _DMotorXEvents_SinkHelper helper = new _DMotorXEvents_SinkHelper();
                int cookie = 0;
                // The cookie must be stored before the helper is listed, because Dispose unadvises
                // every listed helper by its stored cookie.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EventCyrorexDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern as remove_EventFocusRequest, matching on m_EventCyrorexDelegate.
        /// </summary>
        public void remove_EventCyrorex(_DMotorXEvents_EventCyrorexEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int count = (null == this.m_aEventSinkHelpers) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DMotorXEvents_SinkHelper helper = (_DMotorXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    // A handler added under another event kind never matches here, even if it is
                    // the same method, because it sits in a different field.
                    if ((null != helper.m_EventCyrorexDelegate) && helper.m_EventCyrorexDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (1 >= count)
                        {
                            // Reached only when the list held one helper before the removal, so no
                            // registration is still using the point.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The explicit interface events send += and -= made through _DMotorXEvents_Event to the
        /// public add_ and remove_ methods above, one pair per event kind.
        /// </summary>
        event _DMotorXEvents_EventFocusRequestEventHandler _DMotorXEvents_Event.EventFocusRequest { add { add_EventFocusRequest(value); } remove { remove_EventFocusRequest(value); } }
        event _DMotorXEvents_EventPocketVarChangedEventHandler _DMotorXEvents_Event.EventPocketVarChanged { add { add_EventPocketVarChanged(value); } remove { remove_EventPocketVarChanged(value); } }
        event _DMotorXEvents_EventErrorInfoEventHandler _DMotorXEvents_Event.EventErrorInfo { add { add_EventErrorInfo(value); } remove { remove_EventErrorInfo(value); } }
        event _DMotorXEvents_EventGetFromSourceEventHandler _DMotorXEvents_Event.EventGetFromSource { add { add_EventGetFromSource(value); } remove { remove_EventGetFromSource(value); } }
        event _DMotorXEvents_EventLockSourceEventHandler _DMotorXEvents_Event.EventLockSource { add { add_EventLockSource(value); } remove { remove_EventLockSource(value); } }
        event _DMotorXEvents_EventSetSourceEventHandler _DMotorXEvents_Event.EventSetSource { add { add_EventSetSource(value); } remove { remove_EventSetSource(value); } }
        event _DMotorXEvents_EventImportEventHandler _DMotorXEvents_Event.EventImport { add { add_EventImport(value); } remove { remove_EventImport(value); } }
        event _DMotorXEvents_EventDBImportPfronMCPOEventHandler _DMotorXEvents_Event.EventDBImportPfronMCPO { add { add_EventDBImportPfronMCPO(value); } remove { remove_EventDBImportPfronMCPO(value); } }
        event _DMotorXEvents_EventDBImportSumPfronMOBOEventHandler _DMotorXEvents_Event.EventDBImportSumPfronMOBO { add { add_EventDBImportSumPfronMOBO(value); } remove { remove_EventDBImportSumPfronMOBO(value); } }
        event _DMotorXEvents_EventGetExVarEventHandler _DMotorXEvents_Event.EventGetExVar { add { add_EventGetExVar(value); } remove { remove_EventGetExVar(value); } }
        event _DMotorXEvents_EventDBImportVAT7MCPOEventHandler _DMotorXEvents_Event.EventDBImportVAT7MCPO { add { add_EventDBImportVAT7MCPO(value); } remove { remove_EventDBImportVAT7MCPO(value); } }
        event _DMotorXEvents_EventDBImportSumVAT7MOPOEventHandler _DMotorXEvents_Event.EventDBImportSumVAT7MOPO { add { add_EventDBImportSumVAT7MOPO(value); } remove { remove_EventDBImportSumVAT7MOPO(value); } }
        event _DMotorXEvents_EventCyrorexEventHandler _DMotorXEvents_Event.EventCyrorex { add { add_EventCyrorex(value); } remove { remove_EventCyrorex(value); } }

        /// <summary>
        /// Only stores the container; no connection point is requested until the first add. An
        /// object that is not a UCOMIConnectionPointContainer fails the cast here with
        /// InvalidCastException, not at the first subscription.
        /// </summary>
        public _DMotorXEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer) container;
        }

        /// <summary>
        /// Unadvises every subscription that is still live and releases the connection point.
        /// </summary>
        public void Dispose()
        {
            Monitor.Enter(this);
            try
            {
                // When nothing is subscribed, the point is null and this block is skipped, so a
                // second Dispose call does nothing under the lock.
                if (null != this.m_ConnectionPoint)
                {
                    // Unadvises in list order, using each helper's stored cookie. The delegates on
                    // the helpers are left unchanged; only the list reference is dropped.
                    foreach (_DMotorXEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    // Released only after every cookie has been unadvised. The container is still
                    // held, so a later add reopens the point through Init.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
            // Runs after the lock is released and tells the garbage collector not to call a
            // finalizer for this object, as in the usual Dispose pattern.
            GC.SuppressFinalize(this);
        }
    }
}
