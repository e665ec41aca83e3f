// Drives the grid through the library's Grid interface, on the stand-in control from stubs/.
namespace MSGrid.Example
{
    using System;
    using MSGrid.Stubs;

    public static class Program
    {
        public static void Main()
        {
            GridControl control = new GridControl();
            // Assigning the control to Grid routes every call below through the interface, as a
            // caller of the real control would.
            Grid grid = control;

            grid.AddItem("Apples");
            grid.AddItem("Pears");
            grid.AddItem("Plums");
            // Index 0 inserts Figs at the front, giving Figs, Apples, Pears, Plums; RemoveItem(2)
            // then drops Pears, leaving Figs, Apples, Plums.
            grid.AddItem("Figs", (short)0);
            grid.RemoveItem(2);
            Console.WriteLine("Rows: " + string.Join(", ", control.Rows));

            grid.set_ColWidth(0, 1200);
            grid.set_ColWidth(1, 800);
            grid.set_ColAlignment(1, (short)ColAlignmentConstants.grdAlignCenter);
            grid.set_FixedAlignment(0, (short)FixedAlignmentConstants.grdAlignRight);
            Console.WriteLine("Column widths: " + grid.get_ColWidth(0) + ", " + grid.get_ColWidth(1));
            Console.WriteLine("Column 1 alignment: " + (ColAlignmentConstants)grid.get_ColAlignment(1));
            Console.WriteLine("Column 0 fixed alignment: " + (FixedAlignmentConstants)grid.get_FixedAlignment(0));

            grid.KeyPress += (ref short KeyAscii) =>
            {
                Console.WriteLine("KeyPress handler saw '" + (char)KeyAscii + "' and makes it upper case");
                // The sink helper passes KeyAscii by ref, so this assignment reaches key in Main,
                // which then prints 'A'.
                KeyAscii = (short)char.ToUpperInvariant((char)KeyAscii);
            };
            GridEvents_ClickEventHandler onClick = () => Console.WriteLine("Click handler saw a click");
            grid.Click += onClick;

            short key = (short)'a';
            control.Fire(sink => sink.KeyPress(ref key));
            Console.WriteLine("The control got back '" + (char)key + "'");
            control.Fire(sink => sink.Click());

            // Only the Click sink is unadvised; the KeyPress sink stays, so AdvisedSinks prints 1
            // and the next Click reaches no handler.
            grid.Click -= onClick;
            Console.WriteLine("Click handler removed; sinks advised: " + control.AdvisedSinks);
            control.Fire(sink => sink.Click());

            // Dispose runs the provider's finalizer body, which unadvises the remaining KeyPress
            // sink, so AdvisedSinks prints 0.
            control.Dispose();
            Console.WriteLine("Control disposed; sinks advised: " + control.AdvisedSinks);
        }
    }
}
