// Stand-in for the grid control: the real one is a Windows COM server that these machines can't run.
// It keeps the control's state in memory, holds the sinks advised at its GridEvents connection point,
// and plays the .NET runtime's part for a COM object's events, so that every handler goes through
// the library's own GridEvents_EventProvider and GridEvents_SinkHelper.
namespace MSGrid.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class GridControl : Grid, IConnectionPointContainer, IConnectionPoint, IDisposable
    {
        // The value of each indexed property, by property name and index.
        private readonly Dictionary<(string Name, short Index), object> values = new Dictionary<(string Name, short Index), object>();
        private readonly List<string> rows = new List<string>();
        // Cookies only grow, so sorting by cookie keeps the advise order.
        private readonly SortedDictionary<int, GridEvents> sinks = new SortedDictionary<int, GridEvents>();
        private int lastCookie;
        private GridEvents_Event provider;

        /// <summary>
        /// The rows' text, in order: the control draws them, the stand-in lets a caller read them.
        /// </summary>
        public IReadOnlyList<string> Rows => rows;

        /// <summary>
        /// How many sinks are advised at the GridEvents connection point.
        /// </summary>
        public int AdvisedSinks => sinks.Count;

        /// <summary>
        /// Raises an event as the control does: calls it on every advised sink, in advise order,
        /// so that ref arguments come back to the caller, e.g. control.Fire(sink => sink.KeyPress(ref key)).
        /// </summary>
        public void Fire(Action<GridEvents> raise)
        {
            foreach (GridEvents sink in new List<GridEvents>(sinks.Values))
            {
                raise(sink);
            }
        }

        public void AboutBox()
        {
            // The control shows a dialog here; the stand-in has nothing to show.
        }

        public int get_ColWidth(short Index) => Get<int>(nameof(get_ColWidth), Index);

        public void set_ColWidth(short Index, int Width) => Set(nameof(get_ColWidth), Index, Width);

        public short get_ColAlignment(short Index) => Get<short>(nameof(get_ColAlignment), Index);

        public void set_ColAlignment(short Index, short Alignment) => Set(nameof(get_ColAlignment), Index, Alignment);

        public short get_FixedAlignment(short Index) => Get<short>(nameof(get_FixedAlignment), Index);

        public void set_FixedAlignment(short Index, short Alignment) => Set(nameof(get_FixedAlignment), Index, Alignment);

        public int get_RowPos(short Index) => Get<int>(nameof(get_RowPos), Index);

        public void set_RowPos(short Index, int Position) => Set(nameof(get_RowPos), Index, Position);

        public int get_ColPos(short Index) => Get<int>(nameof(get_ColPos), Index);

        public void set_ColPos(short Index, int Position) => Set(nameof(get_ColPos), Index, Position);

        public bool get_RowIsVisible(short Index) => Get<bool>(nameof(get_RowIsVisible), Index);

        public void set_RowIsVisible(short Index, bool Visible) => Set(nameof(get_RowIsVisible), Index, Visible);

        public bool get_ColIsVisible(short Index) => Get<bool>(nameof(get_ColIsVisible), Index);

        public void set_ColIsVisible(short Index, bool Visible) => Set(nameof(get_ColIsVisible), Index, Visible);

        public short AddItem(string Item, object Index)
        {
            if (Index == null || Index is Missing)
            {
                rows.Add(Item);
            }
            else
            {
                rows.Insert(Convert.ToInt32(Index), Item);
            }
            return 0;
        }

        public short RemoveItem(short RemRow)
        {
            rows.RemoveAt(RemRow);
            return 0;
        }

        public void Refresh()
        {
            // The control redraws here; the stand-in draws nothing.
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(GridEvents).GUID)
            {
                // CONNECT_E_NOCONNECTION, as the control answers for an interface it doesn't source.
                throw new COMException("The control has no connection point for " + riid, unchecked((int)0x80040200));
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, (GridEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            sinks.Remove(dwCookie);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();

        public event GridEvents_RowColChangeEventHandler RowColChange { add { Events.RowColChange += value; } remove { Events.RowColChange -= value; } }

        public event GridEvents_SelChangeEventHandler SelChange { add { Events.SelChange += value; } remove { Events.SelChange -= value; } }

        public event GridEvents_ClickEventHandler Click { add { Events.Click += value; } remove { Events.Click -= value; } }

        public event GridEvents_DblClickEventHandler DblClick { add { Events.DblClick += value; } remove { Events.DblClick -= value; } }

        public event GridEvents_KeyDownEventHandler KeyDown { add { Events.KeyDown += value; } remove { Events.KeyDown -= value; } }

        public event GridEvents_KeyPressEventHandler KeyPress { add { Events.KeyPress += value; } remove { Events.KeyPress -= value; } }

        public event GridEvents_KeyUpEventHandler KeyUp { add { Events.KeyUp += value; } remove { Events.KeyUp -= value; } }

        public event GridEvents_MouseDownEventHandler MouseDown { add { Events.MouseDown += value; } remove { Events.MouseDown -= value; } }

        public event GridEvents_MouseMoveEventHandler MouseMove { add { Events.MouseMove += value; } remove { Events.MouseMove -= value; } }

        public event GridEvents_MouseUpEventHandler MouseUp { add { Events.MouseUp += value; } remove { Events.MouseUp -= value; } }

        /// <summary>
        /// As the runtime does when the wrapper is released: disposes the event provider.
        /// </summary>
        public void Dispose()
        {
            (provider as IDisposable)?.Dispose();
            provider = null;
        }

        // As the runtime does for a COM object: the provider that [ComEventInterface] names, made on first use.
        private GridEvents_Event Events
        {
            get
            {
                if (provider == null)
                {
                    Type providerType = typeof(GridEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
                    provider = (GridEvents_Event)Activator.CreateInstance(providerType, this);
                }
                return provider;
            }
        }

        private T Get<T>(string name, short index) => values.TryGetValue((name, index), out object value) ? (T)value : default(T);

        private void Set(string name, short index, object value) => values[(name, index)] = value;
    }
}
