namespace MSGrid
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The interface a caller creates the control through: `new Grid()` makes a GridClass.
    /// </summary>
    [ComImport()]
    [Guid("F4392540-0CFE-101B-B22E-00AA0037B2FC")]
    [CoClass(typeof(GridClass))]
    public interface Grid : IGridCtrl, GridEvents_Event
    {
    }
}
