/*
 * Matches GridEvents.KeyUp; ref lets a handler change KeyCode and Shift.
 */
namespace MSGrid
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void GridEvents_KeyUpEventHandler(ref short KeyCode, ref short Shift);
}
