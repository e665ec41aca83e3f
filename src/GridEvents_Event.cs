namespace MSGrid
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// .NET event interface of the GridEvents source interface; GridEvents_EventProvider joins
    /// each handler to the control's connection point.
    /// </summary>
    [ComEventInterface(typeof(GridEvents), typeof(GridEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface GridEvents_Event
    {
        event GridEvents_RowColChangeEventHandler RowColChange;

        event GridEvents_SelChangeEventHandler SelChange;

        event GridEvents_ClickEventHandler Click;

        event GridEvents_DblClickEventHandler DblClick;

        event GridEvents_KeyDownEventHandler KeyDown;

        event GridEvents_KeyPressEventHandler KeyPress;

        event GridEvents_KeyUpEventHandler KeyUp;

        event GridEvents_MouseDownEventHandler MouseDown;

        event GridEvents_MouseMoveEventHandler MouseMove;

        event GridEvents_MouseUpEventHandler MouseUp;
    }
}
