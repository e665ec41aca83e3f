/*
 * Delegate matching GridEvents.DblClick, hidden from COM by ComVisible(false).
 */
namespace MSGrid
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void GridEvents_DblClickEventHandler();
}
