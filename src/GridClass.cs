/*
 * Declares the grid control's managed COM surface: four enums of style and alignment values, a
 * sink helper that implements the GridEvents callbacks, an event provider that joins .NET handlers
 * to the control's connection point, and the GridClass coclass. Each handler added through the
 * provider gets its own sink helper, advised at the connection point and holding one delegate. The
 * control calls every advised sink, and each sink forwards only to its own non-null delegate. The
 * provider looks up the connection point on the first add and drops it once the last sink is
 * removed; Dispose runs the finalizer to unadvise whatever is left.
 */
using System;
using System.Runtime.InteropServices;
namespace MSGrid  {
	// BorderStyleConstants Enumeration
	[Guid("ED77EA7B-7A32-101B-B22E-00AA0037B2FC")]
	public enum BorderStyleConstants {
		grdNone = 0,
		grdFixedSingle = 1,
	}

	// FillStyleConstants Enumeration
	[Guid("9FB744E0-771E-101B-B22E-00AA0037B2FC")]
	public enum FillStyleConstants {
		grdSingle = 0,
		grdRepeat = 1,
	}

	// FixedAlignmentConstants Enumeration
	[Guid("AC8C46B0-E612-11CD-A2D5-08002B336F60")]
	public enum FixedAlignmentConstants {
		/// <summary>
		/// Same names and values as ColAlignmentConstants but a separate type: Program casts each
		/// to short for the setters and back from the getters, so a value from one enum must be
		/// cast to cross to the other.
		/// </summary>
		grdAlignLeft = 0,
		grdAlignRight = 1,
		grdAlignCenter = 2,
	}

	// ColAlignmentConstants Enumeration
	[Guid("8B722070-E607-11CD-A2D5-08002B336F60")]
	public enum ColAlignmentConstants {
		grdAlignLeft = 0,
		grdAlignRight = 1,
		grdAlignCenter = 2,
	}
}

namespace MSGrid {
	// GridEvents_Event Event Sink Helper
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	  public sealed class GridEvents_SinkHelper : GridEvents {
		/// <summary>
		/// Cookie returned by Advise, written straight into this field by the out argument; remove
		/// and the finalizer hand it to Unadvise, so it identifies this helper's connection.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// Each add_ method makes a new helper and sets only its own event's field, so one of these
		/// ten is set per helper; remove finds a helper by that field.
		/// </summary>
		public GridEvents_RowColChangeEventHandler m_RowColChangeDelegate;
		public GridEvents_SelChangeEventHandler m_SelChangeDelegate;
		public GridEvents_ClickEventHandler m_ClickDelegate;
		public GridEvents_DblClickEventHandler m_DblClickDelegate;
		public GridEvents_KeyDownEventHandler m_KeyDownDelegate;
		public GridEvents_KeyPressEventHandler m_KeyPressDelegate;
		public GridEvents_KeyUpEventHandler m_KeyUpDelegate;
		public GridEvents_MouseDownEventHandler m_MouseDownDelegate;
		public GridEvents_MouseMoveEventHandler m_MouseMoveDelegate;
		public GridEvents_MouseUpEventHandler m_MouseUpDelegate;
		
		/// <summary>
		/// The control calls every advised sink for each event, including helpers made for other
		/// events, so each callback checks its own delegate and does nothing when it is null.
		/// </summary>
		public void RowColChange() {
			if (m_RowColChangeDelegate != null) 
				m_RowColChangeDelegate();
		}

		public void SelChange() {
			if (m_SelChangeDelegate != null) 
				m_SelChangeDelegate();
		}

		public void Click() {
			if (m_ClickDelegate != null) 
				m_ClickDelegate();
		}

		public void DblClick() {
			if (m_DblClickDelegate != null) 
				m_DblClickDelegate();
		}

		/// <summary>
		/// KeyCode and Shift go to the handler by ref, so a change the handler makes comes back to
		/// the control through this call.
		/// </summary>
		public void KeyDown(ref System.Int16 KeyCode, ref System.Int16 Shift) {
			if (m_KeyDownDelegate != null) 
				m_KeyDownDelegate(ref KeyCode, ref Shift);
		}

		/// <summary>
		/// Example: a handler that changes KeyAscii from 97 to 65 hands 65 back to the caller of
		/// this method.
		/// </summary>
		public void KeyPress(ref System.Int16 KeyAscii) {
			if (m_KeyPressDelegate != null) 
				m_KeyPressDelegate(ref KeyAscii);
		}

		public void KeyUp(ref System.Int16 KeyCode, ref System.Int16 Shift) {
			if (m_KeyUpDelegate != null) 
				m_KeyUpDelegate(ref KeyCode, ref Shift);
		}

		/// <summary>
		/// Mouse arguments are passed by value; a handler cannot change them.
		/// </summary>
		public void MouseDown(System.Int16 Button, System.Int16 Shift, System.Int32 X, System.Int32 Y) {
			if (m_MouseDownDelegate != null) 
				m_MouseDownDelegate(Button, Shift, X, Y);
		}

		public void MouseMove(System.Int16 Button, System.Int16 Shift, System.Int32 X, System.Int32 Y) {
			if (m_MouseMoveDelegate != null) 
				m_MouseMoveDelegate(Button, Shift, X, Y);
		}

		public void MouseUp(System.Int16 Button, System.Int16 Shift, System.Int32 X, System.Int32 Y) {
			if (m_MouseUpDelegate != null) 
				m_MouseUpDelegate(Button, Shift, X, Y);
		}
		
		/// <summary>
		/// Internal, so only the provider's add_ methods make helpers; the explicit zero and nulls
		/// match the defaults and leave every callback a no-op until a delegate is set.
		/// </summary>
		internal GridEvents_SinkHelper() {
			m_dwCookie = 0;
			m_RowColChangeDelegate = null;
			m_SelChangeDelegate = null;
			m_ClickDelegate = null;
			m_DblClickDelegate = null;
			m_KeyDownDelegate = null;
			m_KeyPressDelegate = null;
			m_KeyUpDelegate = null;
			m_MouseDownDelegate = null;
			m_MouseMoveDelegate = null;
			m_MouseUpDelegate = null;
		}
	}
	
	// GridEvents_Event Event Provider
	internal sealed partial class GridEvents_EventProvider : GridEvents_Event, IDisposable {
		/// <summary>
		/// Null until Init succeeds and again after the last sink is removed; every add_ tests it
		/// to decide whether to call Init.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Set once by the constructor and never cleared; Init asks it again after each teardown.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Helpers in add order, one per added handler; Init creates it and the last remove nulls
		/// it along with the connection point.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Looks up the connection point by the GridEvents interface GUID, then makes the list. If
		/// the lookup throws, the list is not made and the exception leaves the add_ call.
		/// </summary>
		private void Init() {
			System.Guid tmpguid = typeof(GridEvents).GUID;
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpguid, out m_ConnectionPoint);
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Each call makes and advises a new helper, even for a delegate already added: adding one
		/// handler twice advises two sinks, it runs twice per event, and each remove takes away
		/// one.
		/// </summary>
		public void add_RowColChange(GridEvents_RowColChangeEventHandler NewDelegate) {
			lock(this) {
				// The connection point is found on the first add, and again on the first add after
				// the last remove tore it down.
				if (m_ConnectionPoint == null) 
					Init();
				GridEvents_SinkHelper EvntSink = new GridEvents_SinkHelper();
				// Advise comes before the list entry. If it throws, nothing is recorded and the
				// lock still releases. Until the delegate is assigned, events reach this sink and
				// are dropped by its null check. The cookie is the only handle remove has for
				// Unadvise.
				m_ConnectionPoint.Advise(EvntSink, out EvntSink.m_dwCookie);
				EvntSink.m_RowColChangeDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(EvntSink);
			}
		}

		/// <summary>
		/// Finds the first helper whose RowColChange delegate equals the argument; Delegate.Equals
		/// compares target and method, so the same instance, or one made from the same method and
		/// target, matches. A null or never-added delegate matches nothing and the call does
		/// nothing.
		/// </summary>
		public void remove_RowColChange(GridEvents_RowColChangeEventHandler RemoveDelegate) {
			lock(this) {
				// Null means nothing is connected, so remove is a no-op.
				if (m_aEventSinkHelpers != null) {
					// count is read before RemoveAt; the loop breaks right after removing, so the
					// stale bound never indexes past the shrunken list.
					int count = m_aEventSinkHelpers.Count;
					for(int i = 0; i < count; i++) {
						GridEvents_SinkHelper EvntSink = (GridEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (EvntSink.m_RowColChangeDelegate != null && EvntSink.m_RowColChangeDelegate.Equals(RemoveDelegate)) {
							m_aEventSinkHelpers.RemoveAt(i);
							// The helper's cookie tells the connection point which sink to stop
							// calling.
							m_ConnectionPoint.Unadvise(EvntSink.m_dwCookie);
							// count == 1 means this helper was the list's only entry. Example: add
							// one handler, remove it, count is 1, the connection is released and
							// both fields nulled, so the next add calls Init. With two helpers,
							// count is 2 and the connection stays.
							if (count == 1) {
								// the only sink left,  cleanup the connection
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
		/// The SelChange pair, and each pair after it down to MouseUp, repeats
		/// add_/remove_RowColChange with only the delegate field changed; the ten pairs are kept
		/// alike.
		/// </summary>
		public void add_SelChange(GridEvents_SelChangeEventHandler NewDelegate) {
			lock(this) {
				if (m_ConnectionPoint == null) 
					Init();
				GridEvents_SinkHelper EvntSink = new GridEvents_SinkHelper();
				m_ConnectionPoint.Advise(EvntSink, out EvntSink.m_dwCookie);
				EvntSink.m_SelChangeDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(EvntSink);
			}
		}

		public void remove_SelChange(GridEvents_SelChangeEventHandler RemoveDelegate) {
			lock(this) {
				if (m_aEventSinkHelpers != null) {
					int count = m_aEventSinkHelpers.Count;
					for(int i = 0; i < count; i++) {
						GridEvents_SinkHelper EvntSink = (GridEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (EvntSink.m_SelChangeDelegate != null && EvntSink.m_SelChangeDelegate.Equals(RemoveDelegate)) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(EvntSink.m_dwCookie);
							if (count == 1) {
								// the only sink left,  cleanup the connection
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

		public void add_Click(GridEvents_ClickEventHandler NewDelegate) {
			lock(this) {
				if (m_ConnectionPoint == null) 
					Init();
				GridEvents_SinkHelper EvntSink = new GridEvents_SinkHelper();
				m_ConnectionPoint.Advise(EvntSink, out EvntSink.m_dwCookie);
				EvntSink.m_ClickDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(EvntSink);
			}
		}

		public void remove_Click(GridEvents_ClickEventHandler RemoveDelegate) {
			lock(this) {
				if (m_aEventSinkHelpers != null) {
					int count = m_aEventSinkHelpers.Count;
					for(int i = 0; i < count; i++) {
						GridEvents_SinkHelper EvntSink = (GridEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Only helpers whose Click delegate is set can match, so removing a Click
						// handler never unadvises a sink added for another event.
						if (EvntSink.m_ClickDelegate != null && EvntSink.m_ClickDelegate.Equals(RemoveDelegate)) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(EvntSink.m_dwCookie);
							if (count == 1) {
								// the only sink left,  cleanup the connection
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

		public void add_DblClick(GridEvents_DblClickEventHandler NewDelegate) {
			lock(this) {
				if (m_ConnectionPoint == null) 
					Init();
				GridEvents_SinkHelper EvntSink = new GridEvents_SinkHelper();
				m_ConnectionPoint.Advise(EvntSink, out EvntSink.m_dwCookie);
				EvntSink.m_DblClickDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(EvntSink);
			}
		}

		public void remove_DblClick(GridEvents_DblClickEventHandler RemoveDelegate) {
			lock(this) {
				if (m_aEventSinkHelpers != null) {
					int count = m_aEventSinkHelpers.Count;
					for(int i = 0; i < count; i++) {
						GridEvents_SinkHelper EvntSink = (GridEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (EvntSink.m_DblClickDelegate != null && EvntSink.m_DblClickDelegate.Equals(RemoveDelegate)) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(EvntSink.m_dwCookie);
							if (count == 1) {
								// the only sink left,  cleanup the connection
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

		public void add_KeyDown(GridEvents_KeyDownEventHandler NewDelegate) {
			lock(this) {
				if (m_ConnectionPoint == null) 
					Init();
				GridEvents_SinkHelper EvntSink = new GridEvents_SinkHelper();
				m_ConnectionPoint.Advise(EvntSink, out EvntSink.m_dwCookie);
				EvntSink.m_KeyDownDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(EvntSink);
			}
		}

		public void remove_KeyDown(GridEvents_KeyDownEventHandler RemoveDelegate) {
			lock(this) {
				if (m_aEventSinkHelpers != null) {
					int count = m_aEventSinkHelpers.Count;
					for(int i = 0; i < count; i++) {
						GridEvents_SinkHelper EvntSink = (GridEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (EvntSink.m_KeyDownDelegate != null && EvntSink.m_KeyDownDelegate.Equals(RemoveDelegate)) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(EvntSink.m_dwCookie);
							if (count == 1) {
								// the only sink left,  cleanup the connection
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

		public void add_KeyPress(GridEvents_KeyPressEventHandler NewDelegate) {
			lock(this) {
				if (m_ConnectionPoint == null) 
					Init();
				GridEvents_SinkHelper EvntSink = new GridEvents_SinkHelper();
				m_ConnectionPoint.Advise(EvntSink, out EvntSink.m_dwCookie);
				EvntSink.m_KeyPressDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(EvntSink);
			}
		}

		public void remove_KeyPress(GridEvents_KeyPressEventHandler RemoveDelegate) {
			lock(this) {
				if (m_aEventSinkHelpers != null) {
					int count = m_aEventSinkHelpers.Count;
					for(int i = 0; i < count; i++) {
						GridEvents_SinkHelper EvntSink = (GridEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (EvntSink.m_KeyPressDelegate != null && EvntSink.m_KeyPressDelegate.Equals(RemoveDelegate)) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(EvntSink.m_dwCookie);
							if (count == 1) {
								// the only sink left,  cleanup the connection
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

		public void add_KeyUp(GridEvents_KeyUpEventHandler NewDelegate) {
			lock(this) {
				if (m_ConnectionPoint == null) 
					Init();
				GridEvents_SinkHelper EvntSink = new GridEvents_SinkHelper();
				m_ConnectionPoint.Advise(EvntSink, out EvntSink.m_dwCookie);
				EvntSink.m_KeyUpDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(EvntSink);
			}
		}

		public void remove_KeyUp(GridEvents_KeyUpEventHandler RemoveDelegate) {
			lock(this) {
				if (m_aEventSinkHelpers != null) {
					int count = m_aEventSinkHelpers.Count;
					for(int i = 0; i < count; i++) {
						GridEvents_SinkHelper EvntSink = (GridEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (EvntSink.m_KeyUpDelegate != null && EvntSink.m_KeyUpDelegate.Equals(RemoveDelegate)) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(EvntSink.m_dwCookie);
							if (count == 1) {
								// the only sink left,  cleanup the connection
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

		public void add_MouseDown(GridEvents_MouseDownEventHandler NewDelegate) {
			lock(this) {
				if (m_ConnectionPoint == null) 
					Init();
				GridEvents_SinkHelper EvntSink = new GridEvents_SinkHelper();
				m_ConnectionPoint.Advise(EvntSink, out EvntSink.m_dwCookie);
				EvntSink.m_MouseDownDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(EvntSink);
			}
		}

		public void remove_MouseDown(GridEvents_MouseDownEventHandler RemoveDelegate) {
			lock(this) {
				if (m_aEventSinkHelpers != null) {
					int count = m_aEventSinkHelpers.Count;
					for(int i = 0; i < count; i++) {
						GridEvents_SinkHelper EvntSink = (GridEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (EvntSink.m_MouseDownDelegate != null && EvntSink.m_MouseDownDelegate.Equals(RemoveDelegate)) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(EvntSink.m_dwCookie);
							if (count == 1) {
								// the only sink left,  cleanup the connection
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

		public void add_MouseMove(GridEvents_MouseMoveEventHandler NewDelegate) {
			lock(this) {
				if (m_ConnectionPoint == null) 
					Init();
				GridEvents_SinkHelper EvntSink = new GridEvents_SinkHelper();
				m_ConnectionPoint.Advise(EvntSink, out EvntSink.m_dwCookie);
				EvntSink.m_MouseMoveDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(EvntSink);
			}
		}

		public void remove_MouseMove(GridEvents_MouseMoveEventHandler RemoveDelegate) {
			lock(this) {
				if (m_aEventSinkHelpers != null) {
					int count = m_aEventSinkHelpers.Count;
					for(int i = 0; i < count; i++) {
						GridEvents_SinkHelper EvntSink = (GridEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (EvntSink.m_MouseMoveDelegate != null && EvntSink.m_MouseMoveDelegate.Equals(RemoveDelegate)) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(EvntSink.m_dwCookie);
							if (count == 1) {
								// the only sink left,  cleanup the connection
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

		public void add_MouseUp(GridEvents_MouseUpEventHandler NewDelegate) {
			lock(this) {
				if (m_ConnectionPoint == null) 
					Init();
				GridEvents_SinkHelper EvntSink = new GridEvents_SinkHelper();
				m_ConnectionPoint.Advise(EvntSink, out EvntSink.m_dwCookie);
				EvntSink.m_MouseUpDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(EvntSink);
			}
		}

		public void remove_MouseUp(GridEvents_MouseUpEventHandler RemoveDelegate) {
			lock(this) {
				if (m_aEventSinkHelpers != null) {
					int count = m_aEventSinkHelpers.Count;
					for(int i = 0; i < count; i++) {
						GridEvents_SinkHelper EvntSink = (GridEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (EvntSink.m_MouseUpDelegate != null && EvntSink.m_MouseUpDelegate.Equals(RemoveDelegate)) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(EvntSink.m_dwCookie);
							// count covers the helpers of every event in the shared list, so the
							// connection is torn down only when the last handler of any event
							// goes, not the last MouseUp handler.
							if (count == 1) {
								// the only sink left,  cleanup the connection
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
		/// Takes the object whose events are wanted and casts it to IConnectionPointContainer,
		/// which throws InvalidCastException here for an object that is not one; nothing is advised
		/// until the first add.
		/// </summary>
		public  GridEvents_EventProvider(object ConnectionPointCont) {
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) ConnectionPointCont;
		}

		/// <summary>
		/// Invokes the ~GridEvents_EventProvider body in the other part of this class through
		/// reflection, so the sinks are unadvised and the connection point released now rather than
		/// at collection, then stops the GC from running it again.
		/// </summary>
		public void Dispose() {
			typeof(GridEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Every member is extern with no body: calls go to the COM object. Each get_/set_ pair shares
	/// a DispId, being the two halves of one indexed property.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
	[Guid("A8C3B720-0B5A-101B-B22E-00AA0037B2FC")]
	[ComSourceInterfaces("MSGrid.GridEvents\0\0")]
	public class GridClass: IGridCtrl, Grid, GridEvents_Event {
		[PreserveSig]
		[DispId(-552)]
		public virtual extern void AboutBox();
		[PreserveSig]
		[DispId(32)]
		public virtual extern int get_ColWidth(Int16 Index);
		[PreserveSig]
		[DispId(32)]
		public virtual extern void set_ColWidth(Int16 Index, int Width);
		[PreserveSig]
		[DispId(33)]
		public virtual extern System.Int16 get_ColAlignment(Int16 Index);
		[PreserveSig]
		[DispId(33)]
		public virtual extern void set_ColAlignment(Int16 Index, Int16 Alignment);
		[PreserveSig]
		[DispId(34)]
		public virtual extern System.Int16 get_FixedAlignment(Int16 Index);
		[PreserveSig]
		[DispId(34)]
		public virtual extern void set_FixedAlignment(Int16 Index, Int16 Alignment);
		[PreserveSig]
		[DispId(35)]
		public virtual extern int get_RowPos(Int16 Index);
		[PreserveSig]
		[DispId(35)]
		public virtual extern void set_RowPos(Int16 Index, int Position);
		[PreserveSig]
		[DispId(36)]
		public virtual extern int get_ColPos(Int16 Index);
		[PreserveSig]
		[DispId(36)]
		public virtual extern void set_ColPos(Int16 Index, int Position);
		[PreserveSig]
		[DispId(37)]
		public virtual extern System.Boolean get_RowIsVisible(Int16 Index);
		[PreserveSig]
		[DispId(37)]
		public virtual extern void set_RowIsVisible(Int16 Index, System.Boolean Visible);
		[PreserveSig]
		[DispId(38)]
		public virtual extern System.Boolean get_ColIsVisible(Int16 Index);
		[PreserveSig]
		[DispId(38)]
		public virtual extern void set_ColIsVisible(Int16 Index, System.Boolean Visible);
		/// <summary>
		/// Index is optional and marshalled as a VARIANT, so it may be left out; GridControl
		/// appends when it is null or Missing and otherwise inserts at that position.
		/// </summary>
		[PreserveSig]
		[DispId(29)]
		public virtual extern System.Int16 AddItem([MarshalAs(UnmanagedType.BStr)] string Item, [Optional] [MarshalAs(UnmanagedType.Struct)] object Index);
		[PreserveSig]
		[DispId(30)]
		public virtual extern System.Int16 RemoveItem(Int16 RemRow);
		[PreserveSig]
		[DispId(-550)]
		public virtual extern void Refresh();
		/// <summary>
		/// No accessors here; handlers reach the connection point through the provider that the
		/// ComEventInterface attribute on GridEvents_Event names.
		/// </summary>
		public virtual extern event GridEvents_RowColChangeEventHandler RowColChange;
		public virtual extern event GridEvents_SelChangeEventHandler SelChange;
		public virtual extern event GridEvents_ClickEventHandler Click;
		public virtual extern event GridEvents_DblClickEventHandler DblClick;
		public virtual extern event GridEvents_KeyDownEventHandler KeyDown;
		public virtual extern event GridEvents_KeyPressEventHandler KeyPress;
		public virtual extern event GridEvents_KeyUpEventHandler KeyUp;
		public virtual extern event GridEvents_MouseDownEventHandler MouseDown;
		public virtual extern event GridEvents_MouseMoveEventHandler MouseMove;
		public virtual extern event GridEvents_MouseUpEventHandler MouseUp;
	}
}
