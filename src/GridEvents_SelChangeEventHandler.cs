/*
 * Delegate matching GridEvents.SelChange, hidden from COM by ComVisible(false).
 */
namespace MSGrid
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void GridEvents_SelChangeEventHandler();
}
