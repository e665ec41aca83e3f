/*
 * Matches GridEvents.KeyPress; a handler may rewrite KeyAscii through ref.
 */
namespace MSGrid
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void GridEvents_KeyPressEventHandler(ref short KeyAscii);
}
