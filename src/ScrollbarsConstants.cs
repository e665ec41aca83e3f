/*
 * Selects which scrollbars apply to the grid; the Guid gives the enum a COM type identity.
 */
namespace MSGrid
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("27A57E80-771A-101B-B22E-00AA0037B2FC")]
    public enum ScrollbarsConstants
    {
        
        grdNone = 0,
        
        grdHorizontal = 1,
        
        grdVertical = 2,
        
        /// <summary>
        /// Its value 3 equals grdHorizontal (1) plus grdVertical (2).
        /// </summary>
        grdBoth = 3,
    }
}
