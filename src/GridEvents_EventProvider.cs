/*
 * Joins the GridEvents_Event interface to the provider: each explicit event accessor forwards to
 * the matching add_ or remove_ method, so a handler attached through the interface gets its own
 * advised sink. The finalizer unadvises every sink still in the list and releases the connection
 * point; Dispose calls it directly.
 */
using System;
using System.Runtime.InteropServices;
namespace MSGrid {
	// GridEvents_Event Event Provider: the events of GridEvents_Event, joined to the add_/remove_ methods, and the finalizer that Dispose runs
	internal sealed partial class GridEvents_EventProvider {
		/// <summary>
		/// Explicit implementations, so the events are reachable only through a GridEvents_Event
		/// reference, which is how GridControl calls them.
		/// </summary>
		event GridEvents_RowColChangeEventHandler GridEvents_Event.RowColChange { add { add_RowColChange(value); } remove { remove_RowColChange(value); } }
		event GridEvents_SelChangeEventHandler GridEvents_Event.SelChange { add { add_SelChange(value); } remove { remove_SelChange(value); } }
		event GridEvents_ClickEventHandler GridEvents_Event.Click { add { add_Click(value); } remove { remove_Click(value); } }
		event GridEvents_DblClickEventHandler GridEvents_Event.DblClick { add { add_DblClick(value); } remove { remove_DblClick(value); } }
		event GridEvents_KeyDownEventHandler GridEvents_Event.KeyDown { add { add_KeyDown(value); } remove { remove_KeyDown(value); } }
		event GridEvents_KeyPressEventHandler GridEvents_Event.KeyPress { add { add_KeyPress(value); } remove { remove_KeyPress(value); } }
		event GridEvents_KeyUpEventHandler GridEvents_Event.KeyUp { add { add_KeyUp(value); } remove { remove_KeyUp(value); } }
		event GridEvents_MouseDownEventHandler GridEvents_Event.MouseDown { add { add_MouseDown(value); } remove { remove_MouseDown(value); } }
		event GridEvents_MouseMoveEventHandler GridEvents_Event.MouseMove { add { add_MouseMove(value); } remove { remove_MouseMove(value); } }
		event GridEvents_MouseUpEventHandler GridEvents_Event.MouseUp { add { add_MouseUp(value); } remove { remove_MouseUp(value); } }

		~GridEvents_EventProvider() {
			lock(this) {
				// A finalizer must not throw: a failure to unadvise or release is dropped.
				try {
					// A null connection point means no add since the last teardown; the list is
					// then null too and is not walked.
					if (m_ConnectionPoint != null) {
						foreach (GridEvents_SinkHelper EvntSink in m_aEventSinkHelpers)
							m_ConnectionPoint.Unadvise(EvntSink.m_dwCookie);
						Marshal.ReleaseComObject(m_ConnectionPoint);
					}
				} catch (Exception) {
				}
			}
		}
	}
}
