/*
 * Exposes a COM grid control to managed code as a dispatch-only interface, so each call goes
 * through IDispatch by the numeric DispId on the member rather than through a vtable slot. Each
 * get_ and set_ pair shares one DispId and, being marked SpecialName, acts as the read and write
 * sides of one indexed property. No member has a managed body, because the runtime carries out
 * each call on the underlying COM object.
 */
namespace MSGrid
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The Guid must match the control's dispatch interface, since casting a COM object to this
    /// type queries the object for that identifier and fails when it does not match.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("F4392540-0CFE-101B-B22E-00AA0037B2FC")]
    public interface IGridCtrl
    {
        /// <summary>
        /// -552 is the standard stock dispatch ID for an about box, so the call reaches the
        /// control's handler by number, whatever the method is named.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void AboutBox();
        
        /// <summary>
        /// Every Index parameter in this interface is a 16-bit short, so indexes above 32767 cannot
        /// be passed, while widths and positions travel as 32-bit ints.
        /// </summary>
        [DispId(32)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        int get_ColWidth(short Index);
        
        /// <summary>
        /// Uses DispId 32, the same as get_ColWidth, so a read and a write reach the same property;
        /// giving the two different IDs would split them.
        /// </summary>
        [DispId(32)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void set_ColWidth(short Index, int Width);
        
        [DispId(33)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        short get_ColAlignment(short Index);
        
        [DispId(33)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void set_ColAlignment(short Index, short Alignment);
        
        [DispId(34)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        short get_FixedAlignment(short Index);
        
        [DispId(34)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void set_FixedAlignment(short Index, short Alignment);
        
        [DispId(35)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        int get_RowPos(short Index);
        
        [DispId(35)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void set_RowPos(short Index, int Position);
        
        [DispId(36)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        int get_ColPos(short Index);
        
        [DispId(36)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void set_ColPos(short Index, int Position);
        
        [DispId(37)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        bool get_RowIsVisible(short Index);
        
        [DispId(37)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void set_RowIsVisible(short Index, bool Visible);
        
        [DispId(38)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        bool get_ColIsVisible(short Index);
        
        [DispId(38)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void set_ColIsVisible(short Index, bool Visible);
        
        /// <summary>
        /// Item is marshalled as a BSTR and Index as a VARIANT. Because Index is Optional, a caller
        /// can leave it out, and the control then receives a missing-argument VARIANT instead of a
        /// number.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        short AddItem([MarshalAs(UnmanagedType.BStr)] string Item, [Optional()] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        short RemoveItem(short RemRow);
        
        /// <summary>
        /// -550 is the standard stock dispatch ID for refreshing a control; the call takes no
        /// arguments and returns nothing.
        /// </summary>
        [DispId(-550)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Refresh();
    }
}
