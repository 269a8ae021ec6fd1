// Stand-in for VL.Elementa: the widgets (radio group, toggle, bang, text field, image, custom
// layer), the layouts (stacks, scrolling panel), the Selectable component and the canvas node that
// lays the widgets out, draws them with SkiaSharp into a VL.Skia layer and hit-tests the mouse.
using System;
using System.Collections.Generic;
using System.Linq;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Basics.Imaging;
using VL.Lib.Collections;
using VL.Lib.Mathematics;
using VL.Skia;
using _VL_Elementa_Core_.Elementa.Component;
using _VL_Elementa_Core_.Elementa.Core.Advanced;
using Canvas = _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl;
using Panel = _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel_C;
using Selectable = _VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C;

namespace Elementa
{
    /// <summary>The axis along which a panel scrolls its content.</summary>
    public enum AxisConstraint { Vertical }
}

namespace _VL_Elementa_
{
    public sealed class RFpVcPNN2izOKCgwQWWU6QInitializer : AssemblyInitializer<RFpVcPNN2izOKCgwQWWU6QInitializer>
    {
        protected override void RegisterServices(IVLFactory factory) { }
    }
}

namespace _VL_Elementa_Core_.Elementa.Component
{
    /// <summary>A behaviour attached to an element.</summary>
    public interface IComponent_I { }
}

namespace _VL_Elementa_Core_.Elementa.Core.Advanced
{
    /// <summary>Something a canvas lays out, draws and hit-tests.</summary>
    public interface IElementum_I { }

    /// <summary>
    /// Every element of this stand-in: a (position, size, anchor) box that the canvas lays out into
    /// Bounds, in the canvas's own units.
    /// </summary>
    internal abstract class Element : IElementum_I
    {
        internal Vector2 Position;
        internal Vector2 Size;
        internal RectangleAnchor Anchor;
        internal IEnumerable<IComponent_I> Components = Enumerable.Empty<IComponent_I>();
        internal RectangleF Bounds;
        internal bool HasBounds;

        internal static Element Of(IElementum_I element) => element as Element ?? (element as Panel)?.Box;

        internal void SetRectangle(Vector2 position, Vector2 size, RectangleAnchor anchor)
        {
            Position = position;
            Size = size;
            Anchor = anchor;
        }

        /// <summary>The element's size; a layout's is the extent of its children.</summary>
        internal virtual Vector2 Measure() => Size;

        /// <summary>The element's rectangle relative to the origin of the slot it is placed in.</summary>
        internal RectangleF LocalRectangle()
        {
            var position = Position;
            var size = Measure();
            RectangleNodes.Join(ref position, ref size, Anchor, out var rectangle);
            return rectangle;
        }

        /// <summary>Places the element in a slot whose origin is given; tells the canvas its Selectables.</summary>
        internal virtual void Arrange(Vector2 origin, Canvas canvas)
        {
            var local = LocalRectangle();
            Bounds = new RectangleF(local.X + origin.X, local.Y + origin.Y, local.Width, local.Height);
            HasBounds = true;
            canvas.Register(Components);
        }

        internal abstract void Render(SKCanvas canvas);

        /// <summary>A pointer event over the element is used by it; a press selects its Selectables.</summary>
        internal virtual bool Notify(MouseNotification notification, Canvas canvas)
        {
            if (notification.Kind == MouseNotificationKind.Wheel || !Contains(notification.Position))
                return false;
            if (notification.Kind == MouseNotificationKind.Down)
            {
                canvas.Select(Components);
                Press(notification.Position);
            }
            return true;
        }

        internal virtual void Press(SKPoint position) { }

        internal bool Contains(SKPoint p) => HasBounds && p.X >= Bounds.X && p.X <= Bounds.Right && p.Y >= Bounds.Y && p.Y <= Bounds.Bottom;

        internal SKRect Rect => new SKRect(Bounds.X, Bounds.Y, Bounds.Right, Bounds.Bottom);
    }

    /// <summary>A labelled button: a toggle flips on a press, a bang remembers the press until read.</summary>
    internal sealed class Button : Element
    {
        readonly bool toggles;
        DateTime pressedAt = DateTime.MinValue;

        internal Button(bool toggles) { this.toggles = toggles; }

        internal string Text = "";
        internal bool Value;
        internal bool Default;
        internal bool Pressed;

        internal override void Press(SKPoint position)
        {
            if (toggles)
                Value = !Value;
            else
                Pressed = true;
            pressedAt = DateTime.UtcNow;
        }

        internal override void Render(SKCanvas canvas)
        {
            // A bang flashes for a moment after each press.
            var flash = (DateTime.UtcNow - pressedAt).TotalMilliseconds < 150;
            Look.Box(canvas, Rect, toggles ? Value : flash);
            Look.Label(canvas, Rect, Text, true);
        }
    }

    /// <summary>Places its children in turn along one axis, Margin apart; each child's position is an offset in its slot.</summary>
    internal sealed class Stack : Element
    {
        readonly bool horizontal;

        internal Stack(bool horizontal) { this.horizontal = horizontal; }

        internal IElementum_I[] Children = new IElementum_I[0];
        internal float Margin;

        /// <summary>Each child with its slot origin relative to the stack's top left, and its rectangle in that slot.</summary>
        IEnumerable<(Element child, Vector2 slot, RectangleF local)> Slots()
        {
            float cursor = 0;
            foreach (var child in Children.Select(Of).Where(c => c != null))
            {
                var local = child.LocalRectangle();
                yield return (child, horizontal ? new Vector2(cursor, 0) : new Vector2(0, cursor), local);
                cursor += Math.Max(0, horizontal ? local.Right : local.Bottom) + Margin;
            }
        }

        internal override Vector2 Measure()
        {
            var extent = new Vector2(0, 0);
            foreach (var (_, slot, local) in Slots())
                extent = new Vector2(Math.Max(extent.X, slot.X + local.Right), Math.Max(extent.Y, slot.Y + local.Bottom));
            return extent;
        }

        internal override void Arrange(Vector2 origin, Canvas canvas)
        {
            base.Arrange(origin, canvas);
            foreach (var (child, slot, _) in Slots().ToList())
                child.Arrange(new Vector2(Bounds.X + slot.X, Bounds.Y + slot.Y), canvas);
        }

        internal override void Render(SKCanvas canvas)
        {
            foreach (var child in Children.Select(Of).Where(c => c != null))
                child.Render(canvas);
        }

        internal override bool Notify(MouseNotification notification, Canvas canvas)
        {
            foreach (var child in Children.Select(Of).Where(c => c != null).Reverse())
                if (child.Notify(notification, canvas))
                    return true;
            return Components.Any() && base.Notify(notification, canvas);
        }
    }

    /// <summary>A box showing its child clipped; the mouse wheel scrolls the child along the constraint's axis.</summary>
    internal sealed class ScrollBox : Element
    {
        float scroll;
        float maxScroll;

        internal IElementum_I Child;
        internal global::Elementa.AxisConstraint Constraint;

        internal override void Arrange(Vector2 origin, Canvas canvas)
        {
            base.Arrange(origin, canvas);
            var child = Of(Child);
            if (child == null)
                return;
            // Vertical is the only axis there is.
            maxScroll = Math.Max(0, child.LocalRectangle().Bottom - Bounds.Height);
            scroll = Math.Min(Math.Max(scroll, 0), maxScroll);
            child.Arrange(new Vector2(Bounds.X, Bounds.Y - scroll), canvas);
        }

        internal override void Render(SKCanvas canvas)
        {
            canvas.Save();
            canvas.ClipRect(Rect);
            Of(Child)?.Render(canvas);
            canvas.Restore();
            if (maxScroll > 0)
            {
                // A thin thumb on the right shows which part of the content is in view.
                var visible = Bounds.Height / (Bounds.Height + maxScroll);
                var top = Bounds.Y + scroll / (Bounds.Height + maxScroll) * Bounds.Height;
                var width = 4 / Math.Max(canvas.TotalMatrix.ScaleX, 1e-6f);
                using (var paint = new SKPaint { Color = new SKColor(200, 200, 200, 120) })
                    canvas.DrawRect(new SKRect(Bounds.Right - width, top, Bounds.Right, top + visible * Bounds.Height), paint);
            }
        }

        internal override bool Notify(MouseNotification notification, Canvas canvas)
        {
            if (!Contains(notification.Position))
                return false;
            if (notification.Kind == MouseNotificationKind.Wheel)
            {
                // One wheel step scrolls a tenth of the visible height; away from the user goes up.
                scroll = Math.Min(Math.Max(scroll - notification.WheelDelta * Bounds.Height / 10, 0), maxScroll);
                return true;
            }
            var child = Of(Child);
            return child != null && child.Notify(notification, canvas);
        }
    }

    /// <summary>How the widgets look: dark box, light outline, white label; highlighted when on or selected.</summary>
    internal static class Look
    {
        static readonly SKTypeface Typeface = VL.Skia.Typefaces.Get("Arial", SKTypefaceStyle.Normal);
        static readonly SKColor Fill = new SKColor(0x38, 0x38, 0x38);
        static readonly SKColor Highlight = new SKColor(0x3d, 0x7e, 0xc4);
        static readonly SKColor Outline = new SKColor(0xc8, 0xc8, 0xc8);

        internal static void Box(SKCanvas canvas, SKRect rect, bool highlighted)
        {
            using (var paint = new SKPaint { IsAntialias = true, Color = highlighted ? Highlight : Fill })
            {
                canvas.DrawRect(rect, paint);
                paint.Style = SKPaintStyle.Stroke;
                paint.Color = Outline;
                paint.StrokeWidth = 1 / Math.Max(canvas.TotalMatrix.ScaleX, 1e-6f);
                canvas.DrawRect(rect, paint);
            }
        }

        /// <summary>The text at 60% of the box's height, smaller where it would not fit its width.</summary>
        internal static void Label(SKCanvas canvas, SKRect rect, string text, bool centred)
        {
            if (string.IsNullOrEmpty(text))
                return;
            using (var paint = new SKPaint { IsAntialias = true, Color = SKColors.White, Typeface = Typeface, TextSize = 100 })
            {
                var padding = rect.Height * 0.2f;
                var widthPerUnit = Math.Max(paint.MeasureText(text) / 100, 1e-6f);
                paint.TextSize = Math.Max(Math.Min(rect.Height * 0.6f, (rect.Width - 2 * padding) / widthPerUnit), 1e-4f);
                paint.TextAlign = centred ? SKTextAlign.Center : SKTextAlign.Left;
                var metrics = paint.FontMetrics;
                canvas.DrawText(text, centred ? rect.MidX : rect.Left + padding, rect.MidY - (metrics.Ascent + metrics.Descent) / 2, paint);
            }
        }
    }
}

namespace _VL_Elementa_.Elementa
{
    /// <summary>
    /// The canvas: lays one element (tree) out in its own units, draws it into a layer and, when
    /// enabled, hit-tests the mouse notifications that reach that layer.
    /// </summary>
    public sealed class Elementa_J1lJDylClB7MlilR16FNCl : IDisposable
    {
        readonly List<Selectable> selectables = new List<Selectable>();
        readonly CanvasLayer layer;
        IElementum_I input;
        Element root;
        bool enabled;

        Elementa_J1lJDylClB7MlilR16FNCl() { layer = new CanvasLayer(this); }

        public static Elementa_J1lJDylClB7MlilR16FNCl Create(NodeContext context) => new Elementa_J1lJDylClB7MlilR16FNCl();

        public static Elementa_J1lJDylClB7MlilR16FNCl CreateDefault() => new Elementa_J1lJDylClB7MlilR16FNCl();

        public Elementa_J1lJDylClB7MlilR16FNCl SetInput(IElementum_I input)
        {
            this.input = input;
            return this;
        }

        /// <summary>Lays the element out (a top-level element sits at its own position); enabled lets the layer take mouse input.</summary>
        public Elementa_J1lJDylClB7MlilR16FNCl Update(bool enabled)
        {
            this.enabled = enabled;
            selectables.Clear();
            root = Element.Of(input);
            root?.Arrange(new Vector2(0, 0), this);
            return this;
        }

        public Elementa_J1lJDylClB7MlilR16FNCl GetLayer(out ILayer layer)
        {
            layer = this.layer;
            return this;
        }

        internal void Register(IEnumerable<IComponent_I> components) => selectables.AddRange(components.OfType<Selectable>());

        /// <summary>A press on an element with Selectables selects them and deselects every other one of this canvas.</summary>
        internal void Select(IEnumerable<IComponent_I> components)
        {
            var pressed = components.OfType<Selectable>().ToList();
            if (pressed.Count == 0)
                return;
            foreach (var selectable in selectables)
                selectable.Selected = false;
            foreach (var selectable in pressed)
                selectable.Selected = true;
        }

        public void Dispose()
        {
            input = null;
            root = null;
            selectables.Clear();
        }

        sealed class CanvasLayer : ILayer
        {
            readonly Elementa_J1lJDylClB7MlilR16FNCl canvas;

            internal CanvasLayer(Elementa_J1lJDylClB7MlilR16FNCl canvas) { this.canvas = canvas; }

            public void Render(SKCanvas skCanvas) => canvas.root?.Render(skCanvas);

            public bool Notify(MouseNotification notification) => canvas.enabled && canvas.root != null && canvas.root.Notify(notification, canvas);
        }
    }
}

namespace _VL_Elementa_Widget_RadioGroup_.Elementa.Widget
{
    /// <summary>count labelled buttons side by side; a press selects one (0 at start).</summary>
    public sealed class RadioGroup : IDisposable
    {
        readonly Buttons element = new Buttons();

        public static RadioGroup Create(NodeContext context) => new RadioGroup();

        public static RadioGroup CreateDefault() => new RadioGroup();

        public RadioGroup SetPositionSize(Vector2 position, Vector2 size, RectangleAnchor anchor)
        {
            element.SetRectangle(position, size, anchor);
            return this;
        }

        public RadioGroup SetElementCount(int count)
        {
            element.Count = Math.Max(0, count);
            return this;
        }

        public RadioGroup SetLabels(Spread<string> labels)
        {
            element.Labels = labels?.ToArray() ?? new string[0];
            return this;
        }

        public RadioGroup GetWidget(ref IElementum_I widget)
        {
            widget = element;
            return this;
        }

        public RadioGroup GetValue(out int selectedIndex)
        {
            selectedIndex = Math.Max(0, Math.Min(element.Selected, element.Count - 1));
            return this;
        }

        public void Dispose() { }

        sealed class Buttons : Element
        {
            internal int Count;
            internal string[] Labels = new string[0];
            internal int Selected;

            SKRect Cell(int index)
            {
                var width = Bounds.Width / Count;
                return new SKRect(Bounds.X + index * width, Bounds.Y, Bounds.X + (index + 1) * width, Bounds.Bottom);
            }

            internal override void Press(SKPoint position)
            {
                if (Count > 0)
                    Selected = Math.Min(Count - 1, (int)((position.X - Bounds.X) / (Bounds.Width / Count)));
            }

            internal override void Render(SKCanvas canvas)
            {
                for (int i = 0; i < Count; i++)
                {
                    Look.Box(canvas, Cell(i), i == Selected);
                    Look.Label(canvas, Cell(i), i < Labels.Length ? Labels[i] : "", true);
                }
            }
        }
    }
}

namespace _VL_Elementa_Widget_Toggle_.Elementa.Widget
{
    /// <summary>A labelled button that a press switches on and off; drawn highlighted when on.</summary>
    public sealed class Toggle_JneaUEkydbXN7navQ8p2Xr : IDisposable
    {
        readonly Button element = new Button(toggles: true);

        public static Toggle_JneaUEkydbXN7navQ8p2Xr Create(NodeContext context) => new Toggle_JneaUEkydbXN7navQ8p2Xr();

        public static Toggle_JneaUEkydbXN7navQ8p2Xr CreateDefault() => new Toggle_JneaUEkydbXN7navQ8p2Xr();

        public Toggle_JneaUEkydbXN7navQ8p2Xr SetPositionSize(Vector2 position, Vector2 size, RectangleAnchor anchor)
        {
            element.SetRectangle(position, size, anchor);
            return this;
        }

        public Toggle_JneaUEkydbXN7navQ8p2Xr SetDisplayText(string text)
        {
            element.Text = text ?? "";
            return this;
        }

        /// <summary>The value the toggle starts with and that a reset brings back.</summary>
        public Toggle_JneaUEkydbXN7navQ8p2Xr SetDefault(bool value)
        {
            element.Default = value;
            return this;
        }

        /// <summary>Sets value when force is true; reset brings back the default instead.</summary>
        public Toggle_JneaUEkydbXN7navQ8p2Xr SetValue(bool value, bool force, bool reset)
        {
            if (reset)
                element.Value = element.Default;
            else if (force)
                element.Value = value;
            return this;
        }

        public Toggle_JneaUEkydbXN7navQ8p2Xr GetOutput(ref IElementum_I element)
        {
            element = this.element;
            return this;
        }

        public Toggle_JneaUEkydbXN7navQ8p2Xr GetValue(out bool value)
        {
            value = element.Value;
            return this;
        }

        public void Dispose() { }
    }
}

namespace _VL_Elementa_Widget_Bang_.Elementa.Widget
{
    /// <summary>A labelled push button; GetValue is true once after each press.</summary>
    public sealed class Bang_Aofqdqkh6ZUNoryskg2z2G : IDisposable
    {
        readonly Button element = new Button(toggles: false);

        public static Bang_Aofqdqkh6ZUNoryskg2z2G Create(NodeContext context) => new Bang_Aofqdqkh6ZUNoryskg2z2G();

        public static Bang_Aofqdqkh6ZUNoryskg2z2G CreateDefault() => new Bang_Aofqdqkh6ZUNoryskg2z2G();

        public Bang_Aofqdqkh6ZUNoryskg2z2G SetPositionSize(Vector2 position, Vector2 size, RectangleAnchor anchor)
        {
            element.SetRectangle(position, size, anchor);
            return this;
        }

        public Bang_Aofqdqkh6ZUNoryskg2z2G SetDisplayText(string text)
        {
            element.Text = text ?? "";
            return this;
        }

        public Bang_Aofqdqkh6ZUNoryskg2z2G GetOutput(ref IElementum_I element)
        {
            element = this.element;
            return this;
        }

        /// <summary>True in the first call after a press, then false until the next press.</summary>
        public Bang_Aofqdqkh6ZUNoryskg2z2G GetValue(out bool pressed)
        {
            pressed = element.Pressed;
            element.Pressed = false;
            return this;
        }

        public void Dispose() { }
    }
}

namespace _VL_Elementa_Widget_Panel_.Elementa.Widget
{
    /// <summary>An element showing one child clipped to its box; the mouse wheel scrolls the child.</summary>
    public sealed class Panel_C : IElementum_I, IDisposable
    {
        internal readonly ScrollBox Box = new ScrollBox();

        public static Panel_C Create(NodeContext context, string name) => new Panel_C();

        public static Panel_C CreateDefault() => new Panel_C();

        public Panel_C SetInput(IElementum_I child)
        {
            Box.Child = child;
            return this;
        }

        public Panel_C SetPositionSize(Vector2 position, Vector2 size, RectangleAnchor anchor)
        {
            Box.SetRectangle(position, size, anchor);
            return this;
        }

        /// <summary>Nothing to do here: the canvas lays the panel out.</summary>
        public Panel_C Update() => this;

        public Panel_C SetAxisConstraint(global::Elementa.AxisConstraint constraint)
        {
            Box.Constraint = constraint;
            return this;
        }

        public void Dispose() => Box.Child = null;
    }
}

namespace _VL_Elementa_Widget_Textfield_.Elementa.Widget
{
    /// <summary>Shows its text in its box (no editing here); drawn highlighted while one of its Selectables is selected.</summary>
    public sealed class TextField_IRGgOZCyNdaN5WikIvn2DO : IDisposable
    {
        readonly Field element = new Field();

        public static TextField_IRGgOZCyNdaN5WikIvn2DO Create(NodeContext context) => new TextField_IRGgOZCyNdaN5WikIvn2DO();

        public TextField_IRGgOZCyNdaN5WikIvn2DO SetPositionAndSize(Vector2 position, Vector2 size, RectangleAnchor anchor)
        {
            element.SetRectangle(position, size, anchor);
            return this;
        }

        /// <summary>Shows value. apply and notify concern edits, which this stand-in does not take.</summary>
        public TextField_IRGgOZCyNdaN5WikIvn2DO SetValue(string value, bool apply, bool notify)
        {
            element.Text = value ?? "";
            return this;
        }

        public TextField_IRGgOZCyNdaN5WikIvn2DO SetExternalComponents(Spread<IComponent_I> components)
        {
            element.Components = components?.Where(c => c != null) ?? Enumerable.Empty<IComponent_I>();
            return this;
        }

        public TextField_IRGgOZCyNdaN5WikIvn2DO GetWidget(ref IElementum_I widget)
        {
            widget = element;
            return this;
        }

        public void Dispose() { }

        sealed class Field : Element
        {
            internal string Text = "";

            internal override void Render(SKCanvas canvas)
            {
                Look.Box(canvas, Rect, Components.OfType<Selectable>().Any(s => s.Selected));
                Look.Label(canvas, Rect, Text, false);
            }
        }
    }
}

namespace _VL_Elementa_Widget_LayerElementum_.Elementa.Widget
{
    /// <summary>Draws an image fitted into its box.</summary>
    public sealed class ImageWidget : IDisposable
    {
        readonly Picture element = new Picture();

        public static ImageWidget Create(NodeContext context) => new ImageWidget();

        public ImageWidget SetPositionSize(Vector2 position, Vector2 size, RectangleAnchor anchor)
        {
            element.SetRectangle(position, size, anchor);
            return this;
        }

        /// <summary>The image (null draws nothing); FitIn, the only size mode, keeps its aspect ratio.</summary>
        public ImageWidget SetImage(IImage image, SizeMode sizeMode)
        {
            element.Image = (image as SkiaImage)?.Image;
            return this;
        }

        public ImageWidget GetWidget(ref IElementum_I widget)
        {
            widget = element;
            return this;
        }

        public void Dispose() => element.Image = null;

        sealed class Picture : Element
        {
            internal SKImage Image;

            internal override void Render(SKCanvas canvas)
            {
                if (Image == null || Image.Width == 0 || Image.Height == 0)
                    return;
                var scale = Math.Min(Bounds.Width / Image.Width, Bounds.Height / Image.Height);
                var width = Image.Width * scale;
                var height = Image.Height * scale;
                var rect = SKRect.Create(Rect.MidX - width / 2, Rect.MidY - height / 2, width, height);
                using (var paint = new SKPaint { IsAntialias = true, FilterQuality = SKFilterQuality.High })
                    canvas.DrawImage(Image, rect, paint);
            }

            internal override bool Notify(MouseNotification notification, Canvas canvas) => false;
        }
    }

    /// <summary>
    /// An element drawn by the caller: createState runs once; whenever the canvas lays the element
    /// out, update(state, element) gives the next state and the layer to draw (in the canvas's units).
    /// </summary>
    public sealed class LayerElementum_U9BAoK4g7dbQK5fGtoPVCb<T> : IDisposable
    {
        readonly Custom element = new Custom();

        public static LayerElementum_U9BAoK4g7dbQK5fGtoPVCb<T> Create<TAdaptive>(NodeContext context, string name) => new LayerElementum_U9BAoK4g7dbQK5fGtoPVCb<T>();

        public static LayerElementum_U9BAoK4g7dbQK5fGtoPVCb<T> CreateDefault<TAdaptive>() => new LayerElementum_U9BAoK4g7dbQK5fGtoPVCb<T>();

        public LayerElementum_U9BAoK4g7dbQK5fGtoPVCb<T> Update(Func<T> createState, Func<T, IElementum_I, Tuple<T, ILayer>> update)
        {
            element.CreateState = createState;
            element.UpdateState = update;
            return this;
        }

        public LayerElementum_U9BAoK4g7dbQK5fGtoPVCb<T> SetPositionSize(Vector2 position, Vector2 size, RectangleAnchor anchor)
        {
            element.SetRectangle(position, size, anchor);
            return this;
        }

        public LayerElementum_U9BAoK4g7dbQK5fGtoPVCb<T> GetWidget(ref IElementum_I widget)
        {
            widget = element;
            return this;
        }

        public void Dispose() => CompilationHelper.SafeDispose(element.State);

        sealed class Custom : Element
        {
            bool created;
            ILayer layer;

            internal Func<T> CreateState;
            internal Func<T, IElementum_I, Tuple<T, ILayer>> UpdateState;
            internal T State;

            internal override void Arrange(Vector2 origin, Canvas canvas)
            {
                base.Arrange(origin, canvas);
                if (UpdateState == null)
                    return;
                if (!created)
                {
                    State = CreateState();
                    created = true;
                }
                var result = UpdateState(State, this);
                State = result.Item1;
                layer = result.Item2;
            }

            internal override void Render(SKCanvas canvas) => layer?.Render(canvas);

            internal override bool Notify(MouseNotification notification, Canvas canvas) => layer != null && layer.Notify(notification);
        }
    }
}

namespace _VL_Elementa_Layout_Stack_.Elementa.Layout
{
    /// <summary>Lays its children out left to right, margin apart; its size is their extent.</summary>
    public sealed class StackX_FVUyUedzBkPLzoR6HNkPnT : IDisposable
    {
        readonly Stack element = new Stack(horizontal: true);

        public static StackX_FVUyUedzBkPLzoR6HNkPnT Create(NodeContext context) => new StackX_FVUyUedzBkPLzoR6HNkPnT();

        public static StackX_FVUyUedzBkPLzoR6HNkPnT CreateDefault() => new StackX_FVUyUedzBkPLzoR6HNkPnT();

        public StackX_FVUyUedzBkPLzoR6HNkPnT SetInput(Spread<IElementum_I> children)
        {
            element.Children = children?.ToArray() ?? new IElementum_I[0];
            return this;
        }

        public StackX_FVUyUedzBkPLzoR6HNkPnT SetMargin(float margin)
        {
            element.Margin = margin;
            return this;
        }

        /// <summary>Places the stack (its position and anchor); the size is always the extent of the children.</summary>
        public StackX_FVUyUedzBkPLzoR6HNkPnT SetPositionSize(Vector2 position, Vector2 size, RectangleAnchor anchor)
        {
            element.SetRectangle(position, size, anchor);
            return this;
        }

        public StackX_FVUyUedzBkPLzoR6HNkPnT GetElementum(ref IElementum_I element)
        {
            element = this.element;
            return this;
        }

        public void Dispose() { }
    }

    /// <summary>Lays its children out top to bottom, margin apart; its size is their extent.</summary>
    public sealed class StackY_Gb5eWr0OB7PQST9drDFMSB : IDisposable
    {
        readonly Stack element = new Stack(horizontal: false);

        /// <summary>components are attached to the stack itself (a press on it selects its Selectables).</summary>
        public static StackY_Gb5eWr0OB7PQST9drDFMSB Create(NodeContext context, IEnumerable<IComponent_I> components)
        {
            var stack = new StackY_Gb5eWr0OB7PQST9drDFMSB();
            stack.element.Components = components?.ToArray() ?? new IComponent_I[0];
            return stack;
        }

        public static StackY_Gb5eWr0OB7PQST9drDFMSB CreateDefault() => new StackY_Gb5eWr0OB7PQST9drDFMSB();

        public StackY_Gb5eWr0OB7PQST9drDFMSB SetInput(Spread<IElementum_I> children)
        {
            element.Children = children?.ToArray() ?? new IElementum_I[0];
            return this;
        }

        public StackY_Gb5eWr0OB7PQST9drDFMSB SetMargin(float margin)
        {
            element.Margin = margin;
            return this;
        }

        public StackY_Gb5eWr0OB7PQST9drDFMSB GetElementum(ref IElementum_I element)
        {
            element = this.element;
            return this;
        }

        public void Dispose() { }
    }
}

namespace _VL_Elementa_Component_Selectable_.Elementa.Component
{
    /// <summary>Attached to an element: a press on it selects it and deselects the other Selectables of its canvas.</summary>
    public sealed class Selectable_C : IComponent_I, IDisposable
    {
        internal bool Selected;

        public static Selectable_C Create(NodeContext context) => new Selectable_C();

        public Selectable_C GetSelected(out bool selected)
        {
            selected = Selected;
            return this;
        }

        public void Dispose() { }
    }
}

namespace _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced
{
    /// <summary>Reads an element's laid-out rectangle in its canvas's units.</summary>
    public sealed class GetGlobalBounds_IElementum_KU50LYuTd40PYazT7ud3S3 : IDisposable
    {
        public static GetGlobalBounds_IElementum_KU50LYuTd40PYazT7ud3S3 Create(NodeContext context) => new GetGlobalBounds_IElementum_KU50LYuTd40PYazT7ud3S3();

        /// <summary>valid is false until the element has been laid out once.</summary>
        public GetGlobalBounds_IElementum_KU50LYuTd40PYazT7ud3S3 Update(IElementum_I element, ref RectangleF bounds, ref bool valid)
        {
            var laidOut = Element.Of(element);
            valid = laidOut != null && laidOut.HasBounds;
            bounds = valid ? laidOut.Bounds : default(RectangleF);
            return this;
        }

        public void Dispose() { }
    }
}
