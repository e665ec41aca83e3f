/*
 * Matches GridEvents.KeyDown; ref lets a handler change KeyCode and Shift.
 */
namespace MSGrid
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void GridEvents_KeyDownEventHandler(ref short KeyCode, ref short Shift);
}
