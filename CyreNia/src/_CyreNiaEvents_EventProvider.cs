/*
 * Bridges .NET event subscriptions to a COM connection point. Each add_ method wraps one delegate
 * in its own _CyreNiaEvents_SinkHelper, registers that helper with the connection point through
 * Advise, and keeps it in a shared list together with the cookie Advise returned. Each remove_
 * method finds the first helper that holds an equal delegate for the same event, drops it from the
 * list and calls Unadvise with its cookie. Init looks the connection point up lazily on the first
 * add. When the last helper of any event goes away, the connection point is released and both it
 * and the list are set back to null, so a later add starts over. Every add and remove locks on the
 * provider instance, and all events share one connection point and one list.
 */
namespace CyreNia
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    
    
    internal sealed partial class _CyreNiaEvents_EventProvider : CyreNia._CyreNiaEvents_Event, System.IDisposable {
        /// <summary>
        /// Source object handed to the constructor. It is kept so that Init can ask it for the
        /// connection point again after a full teardown; the remove_ methods release only
        /// m_ConnectionPoint, not this reference.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one helper per successful add_ call, for any event, in the order they were added.
        /// It is null until the first add_ and is set back to null together with m_ConnectionPoint
        /// when the last helper is removed. The remove_ methods treat a null list as nothing
        /// subscribed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point found by Init. A null value doubles as the "not yet initialised" flag
        /// that every add_ method checks, so it must be nulled whenever it is released.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the one outgoing interface this provider serves, then
        /// starts an empty helper list. Callers hold the lock and call it only while
        /// m_ConnectionPoint is null. If FindConnectionPoint throws, nothing is assigned and the
        /// field stays null, so the next add_ tries again from scratch.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP;
            // Interface ID built from its numeric parts. FindConnectionPoint matches on this
            // value, so it has to equal the ID under which the source object exposes its outgoing
            // events.
            System.Guid iid = new System.Guid(0x62E72980, 0xCD37, 0x11D1, 0x9D, 0x47, 0x0, 0xA0, 0xC9, 0x25, 0x13, 0x84);
            // The ComTypes signature takes the ID by ref. The matching connection point comes back
            // in pCP.
            m_ConnectionPointContainer.FindConnectionPoint(ref iid, out pCP);
            // From here on m_ConnectionPoint is non-null, which is what stops later add_ calls
            // from running Init again.
            m_ConnectionPoint = pCP;
            // In the methods here, the list and the connection point are nulled together, so a
            // fresh list is only created when no helper is held.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes one ProgramExit handler by giving it a sink helper of its own. Each call
        /// makes a separate COM registration, so adding the same delegate twice yields two helpers,
        /// two cookies and two entries in m_aEventSinkHelpers.
        /// </summary>
        public void add_ProgramExit(_CyreNiaEvents_ProgramExitEventHandler val) {
            // Locking the provider keeps the null check, Init, Advise and the list add from
            // interleaving with another add_ or remove_ running on a different thread.
            lock(this) {
                // Lazy start: the first add_ of any event, or the first add_ after the last
                // remove_, creates the connection point and the list.
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper as a sink and hands back a cookie naming that
                // registration. It runs before the delegate and the list are touched, so if it
                // throws, no half-built helper is left in the list.
                m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is the only handle Unadvise accepts, so it is stored on the helper
                // that the remove_ method will later find.
                helper.m_dwCookie = cookie;
                // Only this event's delegate field is set on this helper. The remove_ methods for
                // other events check their own field for null before comparing.
                helper.m_ProgramExitDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Undoes one earlier add_ProgramExit. It scans the shared list for the first helper whose
        /// ProgramExit delegate equals val, unregisters that helper's cookie, and stops. Nothing
        /// happens if the list is null or nothing matches. A null val never matches, because a
        /// delegate's Equals(null) is false.
        /// </summary>
        public void remove_ProgramExit(_CyreNiaEvents_ProgramExitEventHandler val) {
            // Same lock as the add_ methods, so the list is never scanned while another thread is
            // appending to it or tearing it down.
            lock(this) {
                // A null list means nothing was ever added, or the last helper was already removed
                // and the connection point released.
                if (m_aEventSinkHelpers != null) {
                    // Count is read once. The loop ends at the first removal, so the index shift
                    // caused by RemoveAt never affects it.
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Delegate equality compares target and method, and for multicast
                        // delegates the whole invocation list. So a new delegate built from the
                        // same method and object matches, and a helper with no ProgramExit
                        // delegate is skipped before Equals is reached.
                        if (helper.m_ProgramExitDelegate != null && helper.m_ProgramExitDelegate.Equals(val)) {
                            // RemoveAt shifts later helpers down by one, which is harmless because
                            // the loop breaks right after.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // cnt holds the count from before RemoveAt, so 1 means this was the
                            // only helper for any event. Example: with two helpers, removing one
                            // sees cnt 2 and releases nothing; removing the other sees cnt 1, and
                            // the connection point goes.
                            if (cnt == 1) {
                                // ReleaseComObject drops this wrapper's reference to the
                                // connection point. The field is nulled next so that nothing uses
                                // the released wrapper, and so that the next add_ sees null and
                                // calls Init.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first match is removed, so a delegate added twice needs two
                            // remove calls.
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same registration path as the other add_ methods, for a LoadDialog handler: lazy Init, a
        /// new helper, Advise, then the cookie, the delegate and the list entry, in that order.
        /// </summary>
        public void add_LoadDialog(_CyreNiaEvents_LoadDialogEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                // A new helper per subscription, rather than one shared sink, gives each handler
                // its own cookie, so it can be unregistered without touching the others.
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Stored only after Advise returns, so a failed Advise leaves val unreferenced by
                // this provider.
                helper.m_LoadDialogDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first LoadDialog registration whose delegate equals val. Calling it for a
        /// handler that was never added does nothing, and so does calling it a second time for a
        /// handler added once.
        /// </summary>
        public void remove_LoadDialog(_CyreNiaEvents_LoadDialogEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The null test on the field matters because helpers for all events share
                        // the list. A helper made by add_HowMove, say, is given no LoadDialog
                        // delegate by this class and must be passed over.
                        if (helper.m_LoadDialogDelegate != null && helper.m_LoadDialogDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Teardown depends on the shared list, not on this event. With a
                            // ProgramExit and a LoadDialog handler registered, removing LoadDialog
                            // sees cnt 2 and keeps the connection point for ProgramExit.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers an EndDialog handler. The handler is reachable only through its helper in the
        /// list, and that is how the matching remove_ finds the cookie later.
        /// </summary>
        public void add_EndDialog(_CyreNiaEvents_EndDialogEventHandler val) {
            lock(this) {
                // After a full teardown, Init is reached again and asks the stored container for
                // the connection point anew.
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                // Starts at 0 only because the out argument needs a variable. Advise assigns it
                // whenever it returns normally.
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EndDialogDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Searches the list from the front for an EndDialog helper, so with duplicates the
        /// earliest registration goes first.
        /// </summary>
        public void remove_EndDialog(_CyreNiaEvents_EndDialogEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_EndDialogDelegate != null && helper.m_EndDialogDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise ends the source's registration for this cookie. Once the
                            // helper is out of the list, this class keeps no further reference to
                            // it.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Each add_ call costs one Advise call on the connection point. Subscribing N handlers to
        /// ExecuteMenuItem keeps N sinks registered, each with its own cookie.
        /// </summary>
        public void add_ExecuteMenuItem(_CyreNiaEvents_ExecuteMenuItemEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ExecuteMenuItemDelegate = val;
                // The list entry is what keeps this class pointing at the helper. The remove_
                // methods walk this list and never ask the connection point which sinks it holds.
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Counterpart of add_ExecuteMenuItem for one delegate. The list is scanned linearly, so
        /// removal cost grows with the number of helpers across all events, not just
        /// ExecuteMenuItem.
        /// </summary>
        public void remove_ExecuteMenuItem(_CyreNiaEvents_ExecuteMenuItemEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_ExecuteMenuItemDelegate != null && helper.m_ExecuteMenuItemDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // After teardown both fields are null. A following remove_ for any
                            // event returns at the null-list check, and a following add_ runs
                            // Init.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers a GotOneClick handler. val is not checked: a null delegate still gets a helper
        /// and an Advise registration, and no remove_GotOneClick call can match it later, because
        /// the field it would be compared through is null.
        /// </summary>
        public void add_GotOneClick(_CyreNiaEvents_GotOneClickEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_GotOneClickDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one GotOneClick registration. The lock also keeps two removes from working off
        /// the same cnt snapshot, or from both trying to release the connection point.
        /// </summary>
        public void remove_GotOneClick(_CyreNiaEvents_GotOneClickEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The short-circuit && keeps Equals from being called on a null field.
                        if (helper.m_GotOneClickDelegate != null && helper.m_GotOneClickDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Teardown on cnt 1 runs release, then nulls the connection point,
                            // then nulls the list, all before the lock is let go.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// ButtonChange subscription. Like every add_ here it returns nothing that identifies the
        /// registration, so the delegate itself is the key for later removal.
        /// </summary>
        public void add_ButtonChange(_CyreNiaEvents_ButtonChangeEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                // If the source rejects the sink, Advise throws out of this method and the lock
                // statement releases the lock. The connection point set up by Init stays in place
                // for later calls.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ButtonChangeDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes one ButtonChange handler. Example with the list [ProgramExit helper,
        /// ButtonChange helper]: cnt is 2, i=0 is skipped because it holds no ButtonChange
        /// delegate, i=1 matches and is removed and unadvised, and the connection point survives.
        /// </summary>
        public void remove_ButtonChange(_CyreNiaEvents_ButtonChangeEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_ButtonChangeDelegate != null && helper.m_ButtonChangeDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// HowMove subscription. It follows the same sequence as every add_: Init check, new
        /// helper, Advise, store cookie, store delegate, add to list.
        /// </summary>
        public void add_HowMove(_CyreNiaEvents_HowMoveEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                // Saved right away so that the cookie and the helper stay paired for the
                // remove_HowMove lookup.
                helper.m_dwCookie = cookie;
                helper.m_HowMoveDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Finds the HowMove helper for val and ends its registration. The break after one match
        /// means at most one cookie is unadvised per call.
        /// </summary>
        public void remove_HowMove(_CyreNiaEvents_HowMoveEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_HowMoveDelegate != null && helper.m_HowMoveDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Release happens only after Unadvise, so the connection point is
                            // still live when the last sink is unregistered.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers a HowInput handler. It shares the one connection point found by Init, so every
        /// event here goes through the same interface ID and the same list.
        /// </summary>
        public void add_HowInput(_CyreNiaEvents_HowInputEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_HowInputDelegate = val;
                // Appended only after Advise succeeded and the cookie was stored, so every helper
                // in the list carries the cookie of a real registration.
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first HowInput helper holding val. If val was also added for another event,
        /// only the HowInput helper is touched, since the match looks at the HowInput field alone.
        /// </summary>
        public void remove_HowInput(_CyreNiaEvents_HowInputEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Helpers registered for other events have no HowInput delegate and fall
                        // through to the next index.
                        if (helper.m_HowInputDelegate != null && helper.m_HowInputDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// SaveDialogDefaults subscription. A helper carries a delegate for only one event, because
        /// each add_ sets a single field on a newly created helper.
        /// </summary>
        public void add_SaveDialogDefaults(_CyreNiaEvents_SaveDialogDefaultsEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SaveDialogDefaultsDelegate = val;
                // From this point, a matching remove_SaveDialogDefaults can find the helper.
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Counterpart of add_SaveDialogDefaults. It returns quietly when the list is null, which
        /// also covers calls made after an earlier remove_ has fully torn the provider down.
        /// </summary>
        public void remove_SaveDialogDefaults(_CyreNiaEvents_SaveDialogDefaultsEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_SaveDialogDefaultsDelegate != null && helper.m_SaveDialogDefaultsDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: a single SaveDialogDefaults handler is the only entry. cnt
                            // is 1, so after Unadvise the connection point is released and both
                            // fields return to null.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// DialogActivation subscription. Everything from the null check to the list add sits
        /// inside one lock, so a concurrent remove_ that tears down cannot null m_ConnectionPoint
        /// between Init and Advise.
        /// </summary>
        public void add_DialogActivation(_CyreNiaEvents_DialogActivationEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                // m_ConnectionPoint is non-null here either way: it was already set, or Init just
                // set it.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DialogActivationDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one DialogActivation handler equal to val, using the cookie that
        /// add_DialogActivation stored on its helper.
        /// </summary>
        public void remove_DialogActivation(_CyreNiaEvents_DialogActivationEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_DialogActivationDelegate != null && helper.m_DialogActivationDelegate.Equals(val)) {
                            // The index i is still valid here, because nothing else can change the
                            // list while the lock is held.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers a LoadComplete handler on the shared connection point and records its helper.
        /// </summary>
        public void add_LoadComplete(_CyreNiaEvents_LoadCompleteEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                // Advise is handed the helper itself as the sink object.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_LoadCompleteDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unregisters the first LoadComplete helper whose delegate equals val.
        /// </summary>
        public void remove_LoadComplete(_CyreNiaEvents_LoadCompleteEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_LoadCompleteDelegate != null && helper.m_LoadCompleteDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // This comparison relies on cnt being taken before RemoveAt. Checking
                            // the live Count against 0 after the removal would pick out the same
                            // case.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// LoadBuilding subscription. The delegate's type decides which field of the helper
        /// receives val.
        /// </summary>
        public void add_LoadBuilding(_CyreNiaEvents_LoadBuildingEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Setting the LoadBuilding field is all that ties this helper to LoadBuilding; the
                // rest of the helper setup is the same for every event.
                helper.m_LoadBuildingDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one LoadBuilding handler. A delegate that is equal but a different instance
        /// still matches, because delegate equality is by target and method.
        /// </summary>
        public void remove_LoadBuilding(_CyreNiaEvents_LoadBuildingEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_LoadBuildingDelegate != null && helper.m_LoadBuildingDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Only reached when this helper was the sole entry, whatever event the
                            // other, earlier removed helpers belonged to.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// LoadStart subscription. A second add_LoadStart with the same delegate registers a second
        /// sink, so that handler is then reached through two registrations.
        /// </summary>
        public void add_LoadStart(_CyreNiaEvents_LoadStartEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The helper keeps the delegate, which keeps the delegate's target object alive
                // for as long as the helper stays in the list.
                helper.m_LoadStartDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one LoadStart registration. With two equal delegates added, the first call
        /// removes the earlier one and the second call removes the later one.
        /// </summary>
        public void remove_LoadStart(_CyreNiaEvents_LoadStartEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_LoadStartDelegate != null && helper.m_LoadStartDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Before this check, the helper has already left the list and its
                            // cookie has been unadvised.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers a SaveStart handler, running Init first if no connection point is currently
        /// held.
        /// </summary>
        public void add_SaveStart(_CyreNiaEvents_SaveStartEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SaveStartDelegate = val;
                // ArrayList grows as needed; there is no cap on how many helpers the list can
                // hold.
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Counterpart of add_SaveStart. A handler that was never added, or a list that is empty of
        /// SaveStart helpers, leaves everything unchanged.
        /// </summary>
        public void remove_SaveStart(_CyreNiaEvents_SaveStartEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Each helper is cast back from object because ArrayList stores untyped
                        // entries; only _CyreNiaEvents_SinkHelper instances are ever added here.
                        if (helper.m_SaveStartDelegate != null && helper.m_SaveStartDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// SaveBuilding subscription, with the same lock, lazy Init and per-handler sink as every
        /// other add_.
        /// </summary>
        public void add_SaveBuilding(_CyreNiaEvents_SaveBuildingEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                // Stored immediately after Advise returns, so the helper in the list always has
                // the cookie of its own registration.
                helper.m_dwCookie = cookie;
                helper.m_SaveBuildingDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first SaveBuilding helper holding val and ends its registration.
        /// </summary>
        public void remove_SaveBuilding(_CyreNiaEvents_SaveBuildingEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_SaveBuildingDelegate != null && helper.m_SaveBuildingDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // When the list held more helpers, the connection point is kept even
                            // though this one is gone.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers a HowSnap handler. The connection point and the list are shared with all other
        /// events, so this add_ can also be the one that brings the provider out of its torn-down
        /// state.
        /// </summary>
        public void add_HowSnap(_CyreNiaEvents_HowSnapEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the HowSnap field of this new helper is set.
                helper.m_HowSnapDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one HowSnap handler equal to val.
        /// </summary>
        public void remove_HowSnap(_CyreNiaEvents_HowSnapEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_HowSnapDelegate != null && helper.m_HowSnapDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: the list holds one HowSnap helper and one HowMove helper.
                            // Removing HowSnap gives cnt 2 and keeps the connection point;
                            // removing HowMove afterwards gives cnt 1 and releases it.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// HowStatusLineRedraw subscription. The order matters: Advise must succeed before the
        /// cookie exists to be stored.
        /// </summary>
        public void add_HowStatusLineRedraw(_CyreNiaEvents_HowStatusLineRedrawEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Until this line runs, the helper holds no HowStatusLineRedraw delegate from this
                // class.
                helper.m_HowStatusLineRedrawDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unregisters the first HowStatusLineRedraw helper equal to val, searching from the oldest
        /// entry.
        /// </summary>
        public void remove_HowStatusLineRedraw(_CyreNiaEvents_HowStatusLineRedrawEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_HowStatusLineRedrawDelegate != null && helper.m_HowStatusLineRedrawDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie passed here is the one Advise returned for this exact
                            // helper, so other sinks on the same connection point are not
                            // affected.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers a ProjectClosed handler with its own helper and cookie.
        /// </summary>
        public void add_ProjectClosed(_CyreNiaEvents_ProjectClosedEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Stored on a helper that is not shared, so no other event's handler is
                // overwritten.
                helper.m_ProjectClosedDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one ProjectClosed handler. A null val matches nothing and leaves the list
        /// untouched.
        /// </summary>
        public void remove_ProjectClosed(_CyreNiaEvents_ProjectClosedEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_ProjectClosedDelegate != null && helper.m_ProjectClosedDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // A list that held only this helper is released here together with the
                            // connection point; the next add_ builds both again.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Graphics2DDoubleClick subscription. If Init runs and throws, no helper is created and
        /// the lock is released on the way out.
        /// </summary>
        public void add_Graphics2DDoubleClick(_CyreNiaEvents_Graphics2DDoubleClickEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                // Advise is called on the shared connection point; every registration made by this
                // provider goes through it.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_Graphics2DDoubleClickDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one Graphics2DDoubleClick handler equal to val.
        /// </summary>
        public void remove_Graphics2DDoubleClick(_CyreNiaEvents_Graphics2DDoubleClickEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // A helper created by any other add_ has no Graphics2DDoubleClick delegate
                        // and is skipped here.
                        if (helper.m_Graphics2DDoubleClickDelegate != null && helper.m_Graphics2DDoubleClickDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers a Graphics2DSelectionChanged handler.
        /// </summary>
        public void add_Graphics2DSelectionChanged(_CyreNiaEvents_Graphics2DSelectionChangedEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // This single assignment is what ties the helper to Graphics2DSelectionChanged
                // rather than to any other event.
                helper.m_Graphics2DSelectionChangedDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Counterpart of add_Graphics2DSelectionChanged. It removes at most one helper per call.
        /// </summary>
        public void remove_Graphics2DSelectionChanged(_CyreNiaEvents_Graphics2DSelectionChangedEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_Graphics2DSelectionChangedDelegate != null && helper.m_Graphics2DSelectionChangedDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Tears down only when the list held exactly one helper before this
                            // removal.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Graphics2DDeleted subscription, following the same steps as the other add_ methods.
        /// </summary>
        public void add_Graphics2DDeleted(_CyreNiaEvents_Graphics2DDeletedEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                // A cookie from this call is unique to this helper's registration, so the two can
                // be paired safely in remove_Graphics2DDeleted.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_Graphics2DDeletedDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first Graphics2DDeleted helper whose delegate equals val.
        /// </summary>
        public void remove_Graphics2DDeleted(_CyreNiaEvents_Graphics2DDeletedEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_Graphics2DDeletedDelegate != null && helper.m_Graphics2DDeletedDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // After release, the wrapper must not be used again; nulling the field
                            // on the next line ensures that no method here touches it.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers a Graphics2DMove handler on the shared connection point.
        /// </summary>
        public void add_Graphics2DMove(_CyreNiaEvents_Graphics2DMoveEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Set after Advise, so an exception from Advise leaves no Graphics2DMove helper
                // behind.
                helper.m_Graphics2DMoveDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one Graphics2DMove handler. Equal delegates added several times come off one per
        /// call.
        /// </summary>
        public void remove_Graphics2DMove(_CyreNiaEvents_Graphics2DMoveEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_Graphics2DMoveDelegate != null && helper.m_Graphics2DMoveDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The snapshot cnt, not a fresh Count, drives this decision.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Graphics2DEndMoving subscription.
        /// </summary>
        public void add_Graphics2DEndMoving(_CyreNiaEvents_Graphics2DEndMovingEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The helper holds only this one delegate.
                helper.m_Graphics2DEndMovingDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unregisters one Graphics2DEndMoving handler equal to val; if none matches, the loop
        /// simply runs to cnt.
        /// </summary>
        public void remove_Graphics2DEndMoving(_CyreNiaEvents_Graphics2DEndMovingEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_Graphics2DEndMovingDelegate != null && helper.m_Graphics2DEndMovingDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The last helper gone means no sink is registered through this
                            // provider, so the connection point itself is released.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers a NewCurrentProject handler, initialising on demand.
        /// </summary>
        public void add_NewCurrentProject(_CyreNiaEvents_NewCurrentProjectEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // This is the field that remove_NewCurrentProject will compare against.
                helper.m_NewCurrentProjectDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first NewCurrentProject helper equal to val.
        /// </summary>
        public void remove_NewCurrentProject(_CyreNiaEvents_NewCurrentProjectEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_NewCurrentProjectDelegate != null && helper.m_NewCurrentProjectDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // With any other helper still listed, whatever its event, the
                            // connection point and the list stay as they are.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Graphics2DStartMoving subscription, under the shared lock.
        /// </summary>
        public void add_Graphics2DStartMoving(_CyreNiaEvents_Graphics2DStartMovingEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the StartMoving field is set; Graphics2DMove and Graphics2DEndMoving
                // subscriptions each have their own helpers.
                helper.m_Graphics2DStartMovingDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one Graphics2DStartMoving handler.
        /// </summary>
        public void remove_Graphics2DStartMoving(_CyreNiaEvents_Graphics2DStartMovingEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_Graphics2DStartMovingDelegate != null && helper.m_Graphics2DStartMovingDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Teardown path, shared by every remove_ method in the same form.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers an InputModeChanged handler.
        /// </summary>
        public void add_InputModeChanged(_CyreNiaEvents_InputModeChangedEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The delegate is kept by the helper until remove_InputModeChanged takes it out of
                // the list.
                helper.m_InputModeChangedDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first InputModeChanged helper whose delegate equals val.
        /// </summary>
        public void remove_InputModeChanged(_CyreNiaEvents_InputModeChangedEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_InputModeChangedDelegate != null && helper.m_InputModeChangedDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: one InputModeChanged handler added twice gives a list of
                            // two helpers. The first remove sees cnt 2 and releases nothing; the
                            // second sees cnt 1 and releases the connection point.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// ProjectChange subscription. It is a separate event from ProjectClosed and
        /// NewCurrentProject, each with its own delegate field.
        /// </summary>
        public void add_ProjectChange(_CyreNiaEvents_ProjectChangeEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Set on a new helper only.
                helper.m_ProjectChangeDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one ProjectChange handler equal to val.
        /// </summary>
        public void remove_ProjectChange(_CyreNiaEvents_ProjectChangeEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_ProjectChangeDelegate != null && helper.m_ProjectChangeDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Reached only when the removed helper was the last entry.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers a ChangeNotify handler with its own Advise registration.
        /// </summary>
        public void add_ChangeNotify(_CyreNiaEvents_ChangeNotifyEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Stored after the cookie, in the same order as every add_.
                helper.m_ChangeNotifyDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first ChangeNotify helper equal to val and unadvises its cookie.
        /// </summary>
        public void remove_ChangeNotify(_CyreNiaEvents_ChangeNotifyEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_ChangeNotifyDelegate != null && helper.m_ChangeNotifyDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Releasing at this point means no list entry refers to a connection
                            // point that is gone.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Object3DDoubleClicked subscription.
        /// </summary>
        public void add_Object3DDoubleClicked(_CyreNiaEvents_Object3DDoubleClickedEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The WorldObject3DDoubleClicked event has its own field and its own add_; this
                // line sets only Object3DDoubleClicked.
                helper.m_Object3DDoubleClickedDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one Object3DDoubleClicked handler.
        /// </summary>
        public void remove_Object3DDoubleClicked(_CyreNiaEvents_Object3DDoubleClickedEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_Object3DDoubleClickedDelegate != null && helper.m_Object3DDoubleClickedDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Same last-helper test as every other remove_.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers a TextureDropped handler.
        /// </summary>
        public void add_TextureDropped(_CyreNiaEvents_TextureDroppedEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // TextureDropped and WorldObject3DTextureDropped use different fields, so a
                // delegate added to one is not found by the other's remove_.
                helper.m_TextureDroppedDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first TextureDropped helper equal to val.
        /// </summary>
        public void remove_TextureDropped(_CyreNiaEvents_TextureDroppedEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_TextureDroppedDelegate != null && helper.m_TextureDroppedDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Releasing the connection point here leaves the container reference
                            // in place for a later Init.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Graphics2DStoryHeightsChanged subscription.
        /// </summary>
        public void add_Graphics2DStoryHeightsChanged(_CyreNiaEvents_Graphics2DStoryHeightsChangedEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // This helper is now dedicated to Graphics2DStoryHeightsChanged.
                helper.m_Graphics2DStoryHeightsChangedDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one Graphics2DStoryHeightsChanged handler equal to val.
        /// </summary>
        public void remove_Graphics2DStoryHeightsChanged(_CyreNiaEvents_Graphics2DStoryHeightsChangedEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_Graphics2DStoryHeightsChangedDelegate != null && helper.m_Graphics2DStoryHeightsChangedDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Tears down only if no helper of any event remains.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers a Graphics2DObjectTransform handler.
        /// </summary>
        public void add_Graphics2DObjectTransform(_CyreNiaEvents_Graphics2DObjectTransformEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Set once; the helper's delegate field is not changed again by this class.
                helper.m_Graphics2DObjectTransformDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first Graphics2DObjectTransform helper equal to val.
        /// </summary>
        public void remove_Graphics2DObjectTransform(_CyreNiaEvents_Graphics2DObjectTransformEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_Graphics2DObjectTransformDelegate != null && helper.m_Graphics2DObjectTransformDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The release decision ignores which event the removed helper belonged
                            // to.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// RoofDoubleClicked subscription.
        /// </summary>
        public void add_RoofDoubleClicked(_CyreNiaEvents_RoofDoubleClickedEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Kept on the helper for the matching remove_ to compare against.
                helper.m_RoofDoubleClickedDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one RoofDoubleClicked handler.
        /// </summary>
        public void remove_RoofDoubleClicked(_CyreNiaEvents_RoofDoubleClickedEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_RoofDoubleClickedDelegate != null && helper.m_RoofDoubleClickedDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // If this helper was the only one, the provider returns to its initial
                            // null state here.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers a UserPanelAdjustSize handler.
        /// </summary>
        public void add_UserPanelAdjustSize(_CyreNiaEvents_UserPanelAdjustSizeEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the UserPanelAdjustSize field is assigned on this helper.
                helper.m_UserPanelAdjustSizeDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first UserPanelAdjustSize helper equal to val.
        /// </summary>
        public void remove_UserPanelAdjustSize(_CyreNiaEvents_UserPanelAdjustSizeEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_UserPanelAdjustSizeDelegate != null && helper.m_UserPanelAdjustSizeDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Same rule as elsewhere: one entry before removal means none after
                            // it, so the connection point goes.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// UserPanelPosChanged subscription.
        /// </summary>
        public void add_UserPanelPosChanged(_CyreNiaEvents_UserPanelPosChangedEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Set after the cookie has been stored.
                helper.m_UserPanelPosChangedDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one UserPanelPosChanged handler.
        /// </summary>
        public void remove_UserPanelPosChanged(_CyreNiaEvents_UserPanelPosChangedEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_UserPanelPosChangedDelegate != null && helper.m_UserPanelPosChangedDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Nothing here is released while other helpers remain.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers a UserPanelRightClicked handler.
        /// </summary>
        public void add_UserPanelRightClicked(_CyreNiaEvents_UserPanelRightClickedEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Ties the helper to UserPanelRightClicked only.
                helper.m_UserPanelRightClickedDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first UserPanelRightClicked helper equal to val.
        /// </summary>
        public void remove_UserPanelRightClicked(_CyreNiaEvents_UserPanelRightClickedEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_UserPanelRightClickedDelegate != null && helper.m_UserPanelRightClickedDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Teardown when the list is about to be empty.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// ExternalViewsVisibilityChanged subscription, created lazily like the others.
        /// </summary>
        public void add_ExternalViewsVisibilityChanged(_CyreNiaEvents_ExternalViewsVisibilityChangedEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Assigned on the new helper; the other delegate fields are not assigned by this
                // class.
                helper.m_ExternalViewsVisibilityChangedDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one ExternalViewsVisibilityChanged handler equal to val.
        /// </summary>
        public void remove_ExternalViewsVisibilityChanged(_CyreNiaEvents_ExternalViewsVisibilityChangedEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_ExternalViewsVisibilityChangedDelegate != null && helper.m_ExternalViewsVisibilityChangedDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Releases the connection point only for the sole remaining helper.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers an Object3DInserted handler.
        /// </summary>
        public void add_Object3DInserted(_CyreNiaEvents_Object3DInsertedEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // This helper serves Object3DInserted alone.
                helper.m_Object3DInsertedDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first Object3DInserted helper whose delegate equals val.
        /// </summary>
        public void remove_Object3DInserted(_CyreNiaEvents_Object3DInsertedEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_Object3DInsertedDelegate != null && helper.m_Object3DInsertedDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Tied to the snapshot count, as in every remove_.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// WorldObject3DDoubleClicked subscription, distinct from Object3DDoubleClicked.
        /// </summary>
        public void add_WorldObject3DDoubleClicked(_CyreNiaEvents_WorldObject3DDoubleClickedEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only this event's field is set.
                helper.m_WorldObject3DDoubleClickedDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one WorldObject3DDoubleClicked handler.
        /// </summary>
        public void remove_WorldObject3DDoubleClicked(_CyreNiaEvents_WorldObject3DDoubleClickedEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_WorldObject3DDoubleClickedDelegate != null && helper.m_WorldObject3DDoubleClickedDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Last helper removed: release the connection point and null both
                            // fields.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers a WorldObject3DMoved handler.
        /// </summary>
        public void add_WorldObject3DMoved(_CyreNiaEvents_WorldObject3DMovedEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Stored on a helper that is used for no other event.
                helper.m_WorldObject3DMovedDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first WorldObject3DMoved helper equal to val.
        /// </summary>
        public void remove_WorldObject3DMoved(_CyreNiaEvents_WorldObject3DMovedEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_WorldObject3DMovedDelegate != null && helper.m_WorldObject3DMovedDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Otherwise the connection point stays for the helpers still listed.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// WorldObject3DTextureDropped subscription.
        /// </summary>
        public void add_WorldObject3DTextureDropped(_CyreNiaEvents_WorldObject3DTextureDroppedEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Kept separate from the plain TextureDropped field.
                helper.m_WorldObject3DTextureDroppedDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one WorldObject3DTextureDropped handler.
        /// </summary>
        public void remove_WorldObject3DTextureDropped(_CyreNiaEvents_WorldObject3DTextureDroppedEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_WorldObject3DTextureDroppedDelegate != null && helper.m_WorldObject3DTextureDroppedDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Teardown runs only when this was the only helper.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers a WorldObject3DMaterialDropped handler.
        /// </summary>
        public void add_WorldObject3DMaterialDropped(_CyreNiaEvents_WorldObject3DMaterialDroppedEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Assigned after Advise, like every delegate field here.
                helper.m_WorldObject3DMaterialDroppedDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first WorldObject3DMaterialDropped helper equal to val.
        /// </summary>
        public void remove_WorldObject3DMaterialDropped(_CyreNiaEvents_WorldObject3DMaterialDroppedEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_WorldObject3DMaterialDroppedDelegate != null && helper.m_WorldObject3DMaterialDroppedDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // A single-entry list ends here with both fields reset to null.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// NewMacroInterface subscription.
        /// </summary>
        public void add_NewMacroInterface(_CyreNiaEvents_NewMacroInterfaceEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // This helper now answers to NewMacroInterface only.
                helper.m_NewMacroInterfaceDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one NewMacroInterface handler equal to val.
        /// </summary>
        public void remove_NewMacroInterface(_CyreNiaEvents_NewMacroInterfaceEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_NewMacroInterfaceDelegate != null && helper.m_NewMacroInterfaceDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Release only when the list has just become empty.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers a ConstructiveElementMoves handler.
        /// </summary>
        public void add_ConstructiveElementMoves(_CyreNiaEvents_ConstructiveElementMovesEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the ConstructiveElementMoves field is assigned.
                helper.m_ConstructiveElementMovesDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first ConstructiveElementMoves helper equal to val.
        /// </summary>
        public void remove_ConstructiveElementMoves(_CyreNiaEvents_ConstructiveElementMovesEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_ConstructiveElementMovesDelegate != null && helper.m_ConstructiveElementMovesDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Same teardown as the other remove_ methods.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// ProgressIndicatorStart subscription; each ProgressIndicator event has its own add_ and
        /// field.
        /// </summary>
        public void add_ProgressIndicatorStart(_CyreNiaEvents_ProgressIndicatorStartEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Stored on the new helper for remove_ProgressIndicatorStart to find.
                helper.m_ProgressIndicatorStartDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one ProgressIndicatorStart handler.
        /// </summary>
        public void remove_ProgressIndicatorStart(_CyreNiaEvents_ProgressIndicatorStartEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_ProgressIndicatorStartDelegate != null && helper.m_ProgressIndicatorStartDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Releases the connection point when no other helper of any event is
                            // left.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers a ProgressIndicatorStop handler.
        /// </summary>
        public void add_ProgressIndicatorStop(_CyreNiaEvents_ProgressIndicatorStopEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Independent of the ProgressIndicatorStart field; subscribing to one does not
                // subscribe to the other.
                helper.m_ProgressIndicatorStopDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first ProgressIndicatorStop helper equal to val.
        /// </summary>
        public void remove_ProgressIndicatorStop(_CyreNiaEvents_ProgressIndicatorStopEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_ProgressIndicatorStopDelegate != null && helper.m_ProgressIndicatorStopDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Teardown on the last helper.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// ProgressIndicatorSubTitle subscription.
        /// </summary>
        public void add_ProgressIndicatorSubTitle(_CyreNiaEvents_ProgressIndicatorSubTitleEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Sets the ProgressIndicatorSubTitle field only.
                helper.m_ProgressIndicatorSubTitleDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one ProgressIndicatorSubTitle handler.
        /// </summary>
        public void remove_ProgressIndicatorSubTitle(_CyreNiaEvents_ProgressIndicatorSubTitleEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_ProgressIndicatorSubTitleDelegate != null && helper.m_ProgressIndicatorSubTitleDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Released only when cnt shows this was the sole entry.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers a ProgressIndicatorPercent handler.
        /// </summary>
        public void add_ProgressIndicatorPercent(_CyreNiaEvents_ProgressIndicatorPercentEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The delegate stays reachable through the list until its remove_ runs.
                helper.m_ProgressIndicatorPercentDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first ProgressIndicatorPercent helper equal to val.
        /// </summary>
        public void remove_ProgressIndicatorPercent(_CyreNiaEvents_ProgressIndicatorPercentEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_ProgressIndicatorPercentDelegate != null && helper.m_ProgressIndicatorPercentDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Same single-entry teardown rule.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// StatusLineChanging subscription, separate from HowStatusLineRedraw.
        /// </summary>
        public void add_StatusLineChanging(_CyreNiaEvents_StatusLineChangingEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Sets the StatusLineChanging field only.
                helper.m_StatusLineChangingDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one StatusLineChanging handler.
        /// </summary>
        public void remove_StatusLineChanging(_CyreNiaEvents_StatusLineChangingEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_StatusLineChangingDelegate != null && helper.m_StatusLineChangingDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Tears down when the list held this helper alone.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers a DialogSubObjectChanged handler.
        /// </summary>
        public void add_DialogSubObjectChanged(_CyreNiaEvents_DialogSubObjectChangedEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Ties this helper to DialogSubObjectChanged.
                helper.m_DialogSubObjectChangedDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first DialogSubObjectChanged helper equal to val.
        /// </summary>
        public void remove_DialogSubObjectChanged(_CyreNiaEvents_DialogSubObjectChangedEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_DialogSubObjectChangedDelegate != null && helper.m_DialogSubObjectChangedDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Releasing here and nulling both fields lets a later add_ start
                            // cleanly through Init.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// GlobalModeChanged subscription.
        /// </summary>
        public void add_GlobalModeChanged(_CyreNiaEvents_GlobalModeChangedEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only this field of the helper is assigned.
                helper.m_GlobalModeChangedDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one GlobalModeChanged handler equal to val.
        /// </summary>
        public void remove_GlobalModeChanged(_CyreNiaEvents_GlobalModeChangedEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_GlobalModeChangedDelegate != null && helper.m_GlobalModeChangedDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Teardown on the last helper, as in every remove_.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers an UndoRedoDon handler, the last of the add_ methods, with the same steps as
        /// all the others.
        /// </summary>
        public void add_UndoRedoDon(_CyreNiaEvents_UndoRedoDonEventHandler val) {
            lock(this) {
                if (m_ConnectionPoint == null)
                    Init();
                _CyreNiaEvents_SinkHelper helper = new _CyreNiaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Stored on its own helper for remove_UndoRedoDon to compare against.
                helper.m_UndoRedoDonDelegate = val;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first UndoRedoDon helper equal to val and unadvises it.
        /// </summary>
        public void remove_UndoRedoDon(_CyreNiaEvents_UndoRedoDonEventHandler val) {
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _CyreNiaEvents_SinkHelper helper = (_CyreNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_UndoRedoDonDelegate != null && helper.m_UndoRedoDonDelegate.Equals(val)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // If this was the only helper, the connection point is released and
                            // the provider goes back to its initial state.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores the source object as a connection-point container; no COM call happens until the
        /// first add_. The cast throws InvalidCastException if the object does not support
        /// IConnectionPointContainer. A null container is stored as is and first surfaces as a
        /// NullReferenceException inside Init.
        /// </summary>
        public _CyreNiaEvents_EventProvider(object container) {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Runs the cleanup of Finalize right away. That Finalize is a private method, not a
        /// destructor, so the garbage collector never runs it; only Dispose does.
        /// </summary>
        public void Dispose() {
            Finalize();
            // Marks this object so the runtime skips any finalizer registered for it.
            System.GC.SuppressFinalize(this);
        }
    }
}
