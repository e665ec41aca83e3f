/*
 * Matches GridEvents.MouseDown, with X and Y in pixels per their OLE aliases; not exposed to COM.
 */
namespace MSGrid
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void GridEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("StdType.OLE_XPOS_PIXELS")] int X, [ComAliasName("StdType.OLE_YPOS_PIXELS")] int Y);
}
