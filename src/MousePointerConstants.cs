/*
 * Named cursor-shape values for the grid's mouse pointer, numbered 0 through 15 in sequence.
 */
namespace MSGrid
{
    public enum MousePointerConstants
    {
        
        grdDefault = 0,
        
        grdArrow = 1,
        
        grdCross = 2,
        
        grdIBeam = 3,
        
        grdIcon = 4,
        
        grdSize = 5,
        
        grdSizeNESW = 6,
        
        grdSizeNS = 7,
        
        grdSizeNWSE = 8,
        
        grdSizeEW = 9,
        
        grdUpArrow = 10,
        
        grdHourglass = 11,
        
        grdNoDrop = 12,
        
        grdArrowHourglass = 13,
        
        grdArrowQuestion = 14,
        
        grdSizeAll = 15,
        
        /// <summary>
        /// grdCustom breaks the sequence at 99, so these values are not a dense zero-based range.
        /// </summary>
        grdCustom = 99,
    }
}
