/*
 * Declares the dispatch-only COM event interface for the grid: row/column and selection changes,
 * plus click, key and mouse input. Each member carries a DispId, so a COM caller reaches it by
 * that number through IDispatch, not by name or vtable slot. The delegates in the other files copy
 * these signatures one-for-one.
 */
namespace MSGrid
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The Guid is the interface's COM identity; connecting to the component's event source depends
    /// on it matching.
    /// </summary>
    [ComImport()]
    [Guid("F4392541-0CFE-101B-B22E-00AA0037B2FC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface GridEvents
    {
        
        /// <summary>
        /// PreserveSig keeps each signature as written with no HRESULT-to-exception mapping, and
        /// InternalCall with Runtime marks the bodies as runtime-supplied.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void RowColChange();
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void SelChange();

        /// <summary>
        /// DispIds -600 to -607 are the standard OLE stock-event ids for click, double-click, key
        /// and mouse events, while 1 and 2 belong to the grid alone.
        /// </summary>
        [DispId(-600)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Click();
        
        [DispId(-601)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void DblClick();
        
        /// <summary>
        /// KeyCode and Shift are passed by ref, so a handler's write to them reaches the caller.
        /// </summary>
        [DispId(-602)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void KeyDown(ref short KeyCode, ref short Shift);
        
        [DispId(-603)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void KeyPress(ref short KeyAscii);
        
        [DispId(-604)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void KeyUp(ref short KeyCode, ref short Shift);
        
        /// <summary>
        /// X and Y carry the OLE pixel-position aliases, so mouse coordinates are in pixels.
        /// </summary>
        [DispId(-605)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void MouseDown(short Button, short Shift, [ComAliasName("StdType.OLE_XPOS_PIXELS")] int X, [ComAliasName("StdType.OLE_YPOS_PIXELS")] int Y);
        
        [DispId(-606)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void MouseMove(short Button, short Shift, [ComAliasName("StdType.OLE_XPOS_PIXELS")] int X, [ComAliasName("StdType.OLE_YPOS_PIXELS")] int Y);
        
        [DispId(-607)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void MouseUp(short Button, short Shift, [ComAliasName("StdType.OLE_XPOS_PIXELS")] int X, [ComAliasName("StdType.OLE_YPOS_PIXELS")] int Y);
    }
}
