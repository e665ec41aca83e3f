/*
 * Delegate matching GridEvents.RowColChange, hidden from COM by ComVisible(false).
 */
namespace MSGrid
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void GridEvents_RowColChangeEventHandler();
}
