// Stand-in for VL.Skia: layers drawn for real with SkiaSharp, and the renderer window (a Windows
// Forms form that SkiaSharp draws into).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.Mathematics;
using VL.Skia;

namespace VL.Skia
{
    /// <summary>Something that draws itself and can take mouse input.</summary>
    public interface ILayer
    {
        /// <summary>Draws into the canvas, whose matrix maps this layer's space to window pixels.</summary>
        void Render(SKCanvas canvas);

        /// <summary>Handles a mouse notification given in this layer's space; true when it was used.</summary>
        bool Notify(MouseNotification notification);
    }

    public enum MouseNotificationKind { Down, Up, Move, Wheel }

    /// <summary>A mouse event, seen in the space of the layer that receives it.</summary>
    public sealed class MouseNotification
    {
        public MouseNotification(MouseNotificationKind kind, SKPoint position, SKMatrix toPixels, int wheelDelta)
        {
            Kind = kind;
            Position = position;
            ToPixels = toPixels;
            WheelDelta = wheelDelta;
        }

        public MouseNotificationKind Kind { get; }
        /// <summary>Position in the receiving layer's space.</summary>
        public SKPoint Position { get; }
        /// <summary>Maps the receiving layer's space to window pixels.</summary>
        public SKMatrix ToPixels { get; }
        /// <summary>Wheel steps (positive: away from the user).</summary>
        public int WheelDelta { get; }

        /// <summary>The same event seen from a child layer whose space maps into this one by childToThis.</summary>
        public MouseNotification ToChild(SKMatrix childToThis)
        {
            childToThis.TryInvert(out var inverse);
            return new MouseNotification(Kind, inverse.MapPoint(Position), ToPixels.PreConcat(childToThis), WheelDelta);
        }
    }
}

namespace VL.Skia
{
    public static class Imaging
    {
        /// <summary>Wraps an SKImage as IImage; null passes through.</summary>
        public static VL.Lib.Basics.Imaging.IImage ToImage(SKImage image) => image == null ? null : new SkiaImage(image);
    }

    /// <summary>The IImage that the Skia stand-in hands out.</summary>
    internal sealed class SkiaImage : VL.Lib.Basics.Imaging.IImage
    {
        internal SkiaImage(SKImage image) { Image = image; }

        internal SKImage Image { get; }
    }
}

namespace VL.Skia
{
    /// <summary>The spaces a renderer or a panel lays over its pixels.</summary>
    public enum CommonSpace
    {
        /// <summary>Origin at the centre, y down, -1 at the top and +1 at the bottom edge.</summary>
        Normalized,
        /// <summary>Origin at the top left, y down, 1 unit = 1 pixel (96 dpi).</summary>
        DIPTopLeft,
    }

    /// <summary>Where text sits vertically in its box.</summary>
    public enum VerticalTextAlignment { Top, Center, Bottom }

    /// <summary>The window of a Renderer node: draws its layer with SkiaSharp and hands it the mouse.</summary>
    public sealed class SkiaRenderer : System.Windows.Forms.Form
    {
        System.Drawing.Bitmap bitmap;

        internal SkiaRenderer(System.Drawing.Rectangle bounds)
        {
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Bounds = bounds;
            SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint | System.Windows.Forms.ControlStyles.UserPaint
                | System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
        }

        internal ILayer Layer { get; set; }
        internal SKColor ClearColor { get; set; } = SKColors.Black;
        internal bool Clear { get; set; } = true;
        internal CommonSpace Space { get; set; }

        /// <summary>Maps the renderer's space to client pixels.</summary>
        internal SKMatrix ToPixels => Spaces.ToPixels(Space, SKRect.Create(0, 0, ClientSize.Width, ClientSize.Height));

        protected override void OnPaintBackground(System.Windows.Forms.PaintEventArgs e) { }

        /// <summary>Draws the layer on a SkiaSharp surface over the form's bitmap, then shows the bitmap.</summary>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            var size = ClientSize;
            if (size.Width <= 0 || size.Height <= 0)
                return;
            var format = System.Drawing.Imaging.PixelFormat.Format32bppPArgb;
            if (bitmap == null || bitmap.Size != size)
            {
                bitmap?.Dispose();
                bitmap = new System.Drawing.Bitmap(size.Width, size.Height, format);
            }
            var data = bitmap.LockBits(new System.Drawing.Rectangle(System.Drawing.Point.Empty, size), System.Drawing.Imaging.ImageLockMode.ReadWrite, format);
            try
            {
                var info = new SKImageInfo(size.Width, size.Height, SKColorType.Bgra8888, SKAlphaType.Premul);
                using (var surface = SKSurface.Create(info, data.Scan0, data.Stride))
                {
                    var canvas = surface.Canvas;
                    if (Clear)
                        canvas.Clear(ClearColor);
                    canvas.SetMatrix(ToPixels);
                    Layer?.Render(canvas);
                    canvas.Flush();
                }
            }
            finally
            {
                bitmap.UnlockBits(data);
            }
            e.Graphics.DrawImageUnscaled(bitmap, 0, 0);
        }

        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e) { base.OnMouseDown(e); Notify(MouseNotificationKind.Down, e); }
        protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e) { base.OnMouseUp(e); Notify(MouseNotificationKind.Up, e); }
        protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e) { base.OnMouseMove(e); Notify(MouseNotificationKind.Move, e); }
        protected override void OnMouseWheel(System.Windows.Forms.MouseEventArgs e) { base.OnMouseWheel(e); Notify(MouseNotificationKind.Wheel, e); }

        /// <summary>Hands a mouse event to the layer, its position taken into the renderer's space.</summary>
        void Notify(MouseNotificationKind kind, System.Windows.Forms.MouseEventArgs e)
        {
            var toPixels = ToPixels;
            if (Layer == null || !toPixels.TryInvert(out var fromPixels))
                return;
            Layer.Notify(new MouseNotification(kind, fromPixels.MapPoint(e.X, e.Y), toPixels, e.Delta / 120));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                bitmap?.Dispose();
            base.Dispose(disposing);
        }
    }

    internal static class Spaces
    {
        /// <summary>Maps the space laid over a pixel rectangle to those pixels.</summary>
        internal static SKMatrix ToPixels(CommonSpace space, SKRect pixels)
        {
            if (space == CommonSpace.DIPTopLeft)
                return SKMatrix.CreateTranslation(pixels.Left, pixels.Top);
            var scale = pixels.Height / 2;
            return SKMatrix.CreateScaleTranslation(scale, scale, pixels.MidX, pixels.MidY);
        }
    }

    internal static class SkiaColors
    {
        /// <summary>Color4 (0..1 floats) as SKColor.</summary>
        internal static SKColor ToSKColor(Color4 color) => new SKColor(ToByte(color.R), ToByte(color.G), ToByte(color.B), ToByte(color.A));

        static byte ToByte(float value) => (byte)Math.Round(Math.Max(0f, Math.Min(1f, value)) * 255);
    }

    /// <summary>
    /// Typefaces by family and style. A missing family falls back to an Arial-like sans that is
    /// there (SkiaSharp's own fallback here is a regular-only math font), else to SkiaSharp's default.
    /// </summary>
    internal static class Typefaces
    {
        static readonly string[] fallbacks = { "Liberation Sans", "Arimo", "Nimbus Sans", "DejaVu Sans" };
        static readonly Dictionary<string, SKTypeface> cache = new Dictionary<string, SKTypeface>();

        internal static SKTypeface Get(string family, SKTypefaceStyle style)
        {
            var key = family + "|" + style;
            if (!cache.TryGetValue(key, out var typeface))
            {
                var fontStyle = style == SKTypefaceStyle.Bold ? SKFontStyle.Bold
                    : style == SKTypefaceStyle.Italic ? SKFontStyle.Italic
                    : style == SKTypefaceStyle.BoldItalic ? SKFontStyle.BoldItalic
                    : SKFontStyle.Normal;
                foreach (var name in new[] { family }.Concat(fallbacks))
                {
                    typeface = string.IsNullOrEmpty(name) ? null : SKTypeface.FromFamilyName(name, fontStyle);
                    if (typeface != null && string.Equals(typeface.FamilyName, name, StringComparison.OrdinalIgnoreCase))
                        break;
                    typeface = null;
                }
                cache[key] = typeface = typeface ?? SKTypeface.FromFamilyName(family, fontStyle) ?? SKTypeface.Default;
            }
            return typeface;
        }
    }

    /// <summary>Text in layer units, drawn with a paint's font, size and alignments.</summary>
    internal static class TextDrawing
    {
        /// <summary>Width of the widest line by the height of all lines, in the paint's units.</summary>
        internal static SKSize Measure(string text, _VL_Skia_.Graphics.Skia.SkiaPaint_R paint)
        {
            var skPaint = paint.TextPaint;
            var lines = (text ?? "").Split('\n');
            var width = 0f;
            foreach (var line in lines)
                width = Math.Max(width, skPaint.MeasureText(line));
            var metrics = skPaint.FontMetrics;
            var height = metrics.Descent - metrics.Ascent + (lines.Length - 1) * skPaint.FontSpacing * paint.LineSpacing;
            return new SKSize(width * paint.TextScale, height * paint.TextScale);
        }

        /// <summary>Draws the text aligned in the box by the paint's alignments; a zero-size box is a point.</summary>
        internal static void Draw(SKCanvas canvas, string text, SKRect box, _VL_Skia_.Graphics.Skia.SkiaPaint_R paint)
        {
            if (string.IsNullOrEmpty(text))
                return;
            var skPaint = paint.TextPaint;
            var scale = paint.TextScale;
            var height = Measure(text, paint).Height;
            var top = paint.VerticalAlign == VerticalTextAlignment.Top ? box.Top
                : paint.VerticalAlign == VerticalTextAlignment.Bottom ? box.Bottom - height
                : box.MidY - height / 2;
            var baseline = top - skPaint.FontMetrics.Ascent * scale;
            foreach (var line in text.Split('\n'))
            {
                var width = skPaint.MeasureText(line) * scale;
                var x = paint.TextAlign == SKTextAlign.Left ? box.Left
                    : paint.TextAlign == SKTextAlign.Right ? box.Right - width
                    : box.MidX - width / 2;
                canvas.Save();
                canvas.Translate(x, baseline);
                canvas.Scale(scale);
                canvas.DrawText(line, 0, 0, skPaint);
                canvas.Restore();
                baseline += skPaint.FontSpacing * paint.LineSpacing * scale;
            }
        }
    }

    /// <summary>A layer that draws nothing and takes no input.</summary>
    internal sealed class EmptyLayer : ILayer
    {
        internal static readonly EmptyLayer Instance = new EmptyLayer();

        public void Render(SKCanvas canvas) { }
        public bool Notify(MouseNotification notification) => false;
    }

    /// <summary>Drawing and input handling shared by the group nodes.</summary>
    internal static class Groups
    {
        internal static void Render(Spread<ILayer> layers, SKCanvas canvas)
        {
            foreach (var layer in layers?.Items ?? Spread<ILayer>.Empty.Items)
                layer?.Render(canvas);
        }

        /// <summary>Offers the notification to the layers topmost first; true at the first that uses it.</summary>
        internal static bool Notify(Spread<ILayer> layers, MouseNotification notification)
        {
            var items = layers?.Items ?? Spread<ILayer>.Empty.Items;
            for (var i = items.Length - 1; i >= 0; i--)
                if (items[i] != null && items[i].Notify(notification))
                    return true;
            return false;
        }
    }
}

namespace _VL_Skia_
{
    public sealed class TTuiw20kKkCQVOiomg84XZInitializer : AssemblyInitializer<TTuiw20kKkCQVOiomg84XZInitializer>
    {
        protected override void RegisterServices(IVLFactory factory) { }
    }
}

namespace _VL_Skia_.Graphics.Skia
{
    /// <summary>Node "Renderer": a window showing a layer, cleared with a colour, in a chosen space.</summary>
    public sealed class Renderer_OJ1oTnNZv8VQL8P2l3hkH7 : IDisposable
    {
        readonly System.Drawing.Rectangle bounds;
        readonly Stopwatch frameClock = new Stopwatch();
        SkiaRenderer window;

        Renderer_OJ1oTnNZv8VQL8P2l3hkH7(System.Drawing.Rectangle bounds) { this.bounds = bounds; }

        /// <summary>Opens the window at the bounds (the three flags are not used here).</summary>
        public static Renderer_OJ1oTnNZv8VQL8P2l3hkH7 Create(System.Drawing.Rectangle bounds, bool option1, bool option2, NodeContext context, bool option3)
        {
            var renderer = new Renderer_OJ1oTnNZv8VQL8P2l3hkH7(bounds);
            renderer.GetForm(out _);
            return renderer;
        }

        /// <summary>A renderer whose window opens when it is first used.</summary>
        public static Renderer_OJ1oTnNZv8VQL8P2l3hkH7 CreateDefault() => new Renderer_OJ1oTnNZv8VQL8P2l3hkH7(new System.Drawing.Rectangle(100, 100, 640, 480));

        SkiaRenderer Window
        {
            get
            {
                if (window == null)
                {
                    window = new SkiaRenderer(bounds);
                    window.Show();
                }
                return window;
            }
        }

        public Renderer_OJ1oTnNZv8VQL8P2l3hkH7 GetForm(out SkiaRenderer form)
        {
            form = Window;
            return this;
        }

        /// <summary>Shows the layer on the next paint; frameTime is the time since the last update, in seconds.</summary>
        public Renderer_OJ1oTnNZv8VQL8P2l3hkH7 Update(ILayer input, Color4 clearColor, bool clear, CommonSpace space, bool option1, bool option2, bool option3, bool option4, out float frameTime)
        {
            frameTime = frameClock.IsRunning ? (float)frameClock.Elapsed.TotalSeconds : 0f;
            frameClock.Restart();
            var form = Window;
            form.Layer = input;
            form.ClearColor = SkiaColors.ToSKColor(clearColor);
            form.Clear = clear;
            form.Space = space;
            if (!form.IsDisposed)
                form.Invalidate();
            return this;
        }

        public void Dispose() => window?.Dispose();
    }

    /// <summary>Node "Group": draws its layers in order while enabled.</summary>
    public sealed class Group_TKtMtIW1WMIOfh4AlYkjTy : IDisposable, ILayer
    {
        Spread<ILayer> layers;
        bool enabled;

        public static Group_TKtMtIW1WMIOfh4AlYkjTy Create(NodeContext context) => new Group_TKtMtIW1WMIOfh4AlYkjTy();
        public static Group_TKtMtIW1WMIOfh4AlYkjTy CreateDefault() => new Group_TKtMtIW1WMIOfh4AlYkjTy();

        public Group_TKtMtIW1WMIOfh4AlYkjTy Update(Spread<ILayer> input, bool option, bool enabled, out ILayer output)
        {
            layers = input;
            this.enabled = enabled;
            output = this;
            return this;
        }

        void ILayer.Render(SKCanvas canvas) { if (enabled) Groups.Render(layers, canvas); }
        bool ILayer.Notify(MouseNotification notification) => enabled && Groups.Notify(layers, notification);

        public void Dispose() { }
    }

    /// <summary>Node "Group (Spectral)": draws its layers in order while enabled.</summary>
    public sealed class Group_Spectral_R3dTESX62CMMHp8R1KPp2g : IDisposable, ILayer
    {
        Spread<ILayer> layers;
        bool enabled;

        public static Group_Spectral_R3dTESX62CMMHp8R1KPp2g Create(NodeContext context) => new Group_Spectral_R3dTESX62CMMHp8R1KPp2g();
        public static Group_Spectral_R3dTESX62CMMHp8R1KPp2g CreateDefault() => new Group_Spectral_R3dTESX62CMMHp8R1KPp2g();

        public Group_Spectral_R3dTESX62CMMHp8R1KPp2g Update(Spread<ILayer> input, bool option, bool enabled, out ILayer output)
        {
            layers = input;
            this.enabled = enabled;
            output = this;
            return this;
        }

        void ILayer.Render(SKCanvas canvas) { if (enabled) Groups.Render(layers, canvas); }
        bool ILayer.Notify(MouseNotification notification) => enabled && Groups.Notify(layers, notification);

        public void Dispose() { }
    }

    /// <summary>
    /// Node "Panel": a background-filled rectangle (in the parent's space) showing a layer clipped
    /// to it, in its own space laid over the rectangle.
    /// </summary>
    public sealed class Panel_TzULq0vXArnMl5w42l5DlL : IDisposable, ILayer
    {
        SKRect bounds;
        ILayer input;
        bool clip;
        CommonSpace space;
        bool enabled;
        SKColor background;

        public static Panel_TzULq0vXArnMl5w42l5DlL Create(NodeContext context) => new Panel_TzULq0vXArnMl5w42l5DlL();

        /// <summary>The last layer argument is not used here (the app passes an empty layer).</summary>
        public Panel_TzULq0vXArnMl5w42l5DlL Update(RectangleF bounds, ILayer input, bool clip, CommonSpace space, bool enabled, Color4 background, ILayer option, out ILayer output)
        {
            this.bounds = SKRect.Create(bounds.X, bounds.Y, bounds.Width, bounds.Height).Standardized;
            this.input = input;
            this.clip = clip;
            this.space = space;
            this.enabled = enabled;
            this.background = SkiaColors.ToSKColor(background);
            output = this;
            return this;
        }

        void ILayer.Render(SKCanvas canvas)
        {
            if (!enabled)
                return;
            canvas.Save();
            using (var paint = new SKPaint { Color = background, IsAntialias = true })
                canvas.DrawRect(bounds, paint);
            if (clip)
                canvas.ClipRect(bounds);
            canvas.SetMatrix(Spaces.ToPixels(space, canvas.TotalMatrix.MapRect(bounds)));
            input?.Render(canvas);
            canvas.Restore();
        }

        /// <summary>Clicks and wheel steps count only inside the rectangle; moves and releases always pass.</summary>
        bool ILayer.Notify(MouseNotification notification)
        {
            if (!enabled || input == null || !notification.ToPixels.TryInvert(out var fromPixels))
                return false;
            var kind = notification.Kind;
            if ((kind == MouseNotificationKind.Down || kind == MouseNotificationKind.Wheel) && !bounds.Contains(notification.Position))
                return false;
            var childToPixels = Spaces.ToPixels(space, notification.ToPixels.MapRect(bounds));
            return input.Notify(notification.ToChild(SKMatrix.Concat(fromPixels, childToPixels)));
        }

        public void Dispose() { }
    }

    /// <summary>What the layers need to make an SKPaint. Immutable: the paint nodes return changed copies.</summary>
    public sealed class SkiaPaint_R
    {
        /// <summary>Text is drawn at this size and scaled, so that measuring stays exact at small unit sizes.</summary>
        const float TextPaintSize = 64f;
        static readonly SkiaPaint_R defaultPaint = new SkiaPaint_R();
        SKPaint shapePaint;
        SKPaint textPaint;

        SkiaPaint_R() { }

        /// <summary>Antialiased opaque white fill; text: size 0.1, a sans typeface, left and vertically centred.</summary>
        public static SkiaPaint_R CreateDefault() => defaultPaint;

        internal SKColor Color { get; private set; } = SKColors.White;
        internal SKPaintStyle Style { get; private set; } = SKPaintStyle.Fill;
        internal float StrokeWidth { get; private set; }
        internal SKStrokeJoin StrokeJoin { get; private set; } = SKStrokeJoin.Miter;
        internal SKStrokeCap StrokeCap { get; private set; } = SKStrokeCap.Butt;
        internal float StrokeMiter { get; private set; } = 4f;
        internal SKTypeface Typeface { get; private set; } = Typefaces.Get(null, SKTypefaceStyle.Normal);
        internal float TextSize { get; private set; } = 0.1f;
        internal float LineSpacing { get; private set; } = 1f;
        internal SKTextAlign TextAlign { get; private set; } = SKTextAlign.Left;
        internal VerticalTextAlignment VerticalAlign { get; private set; } = VerticalTextAlignment.Center;

        internal SkiaPaint_R WithColor(SKColor color)
        {
            var copy = Copy();
            copy.Color = color;
            return copy;
        }

        internal SkiaPaint_R WithStroke(SKColor color, float width, SKStrokeJoin join, SKStrokeCap cap, float miter)
        {
            var copy = Copy();
            copy.Color = color;
            copy.Style = SKPaintStyle.Stroke;
            copy.StrokeWidth = width;
            copy.StrokeJoin = join;
            copy.StrokeCap = cap;
            copy.StrokeMiter = miter;
            return copy;
        }

        internal SkiaPaint_R WithFont(SKTypeface typeface, float textSize, SKColor color, float lineSpacing, SKTextAlign align, VerticalTextAlignment verticalAlign)
        {
            var copy = Copy();
            copy.Typeface = typeface;
            copy.TextSize = textSize;
            copy.Color = color;
            copy.LineSpacing = lineSpacing;
            copy.TextAlign = align;
            copy.VerticalAlign = verticalAlign;
            return copy;
        }

        SkiaPaint_R Copy()
        {
            var copy = (SkiaPaint_R)MemberwiseClone();
            copy.shapePaint = null;
            copy.textPaint = null;
            return copy;
        }

        /// <summary>The paint for shapes; shared, so do not change or dispose it.</summary>
        internal SKPaint ShapePaint => shapePaint ?? (shapePaint = new SKPaint
        {
            IsAntialias = true,
            Color = Color,
            Style = Style,
            StrokeWidth = StrokeWidth,
            StrokeJoin = StrokeJoin,
            StrokeCap = StrokeCap,
            StrokeMiter = StrokeMiter,
        });

        /// <summary>The paint for text, at a fixed size that TextScale maps to TextSize; shared, so do not change or dispose it.</summary>
        internal SKPaint TextPaint => textPaint ?? (textPaint = new SKPaint
        {
            IsAntialias = true,
            SubpixelText = true,
            Color = Color,
            Style = Style,
            StrokeWidth = TextScale > 0 ? StrokeWidth / TextScale : 0f,
            StrokeJoin = StrokeJoin,
            StrokeCap = StrokeCap,
            Typeface = Typeface,
            TextSize = TextPaintSize,
            TextAlign = SKTextAlign.Left,
        });

        internal float TextScale => TextSize / TextPaintSize;
    }
}

namespace _VL_Skia_.Graphics.Skia.Transform
{
    /// <summary>Node "TransformSRT": shows a layer scaled, then rotated (in cycles), then translated.</summary>
    public sealed class TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b : IDisposable, ILayer
    {
        ILayer input;
        SKMatrix matrix = SKMatrix.Identity;

        public static TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b Create(NodeContext context) => new TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b();
        public static TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b CreateDefault() => new TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b();

        public TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b Update(ILayer input, Vector2 scale, float rotation, Vector2 translation, out ILayer output)
        {
            this.input = input;
            matrix = SKMatrix.CreateScale(scale.X, scale.Y)
                .PostConcat(SKMatrix.CreateRotation(rotation * 2 * (float)Math.PI))
                .PostConcat(SKMatrix.CreateTranslation(translation.X, translation.Y));
            output = this;
            return this;
        }

        void ILayer.Render(SKCanvas canvas)
        {
            if (input == null)
                return;
            canvas.Save();
            canvas.Concat(ref matrix);
            input.Render(canvas);
            canvas.Restore();
        }

        bool ILayer.Notify(MouseNotification notification)
            => input != null && matrix.IsInvertible && input.Notify(notification.ToChild(matrix));

        public void Dispose() { }
    }
}

namespace _VL_Skia_.Graphics.Skia.IO
{
    /// <summary>Node "ImageReader": loads an image file on a path change or a reload; null when it is missing.</summary>
    public sealed class ImageReader_UC1s8DxbdtUNPDaHW24IK1 : IDisposable
    {
        bool loaded;
        string loadedFile;
        SKImage image;

        public static ImageReader_UC1s8DxbdtUNPDaHW24IK1 Create(NodeContext context) => new ImageReader_UC1s8DxbdtUNPDaHW24IK1();
        public static ImageReader_UC1s8DxbdtUNPDaHW24IK1 CreateDefault() => new ImageReader_UC1s8DxbdtUNPDaHW24IK1();

        public ImageReader_UC1s8DxbdtUNPDaHW24IK1 Update(VL.Lib.IO.Path file, bool reload, out SKImage image)
        {
            var fileName = (string)file;
            if (reload || !loaded || fileName != loadedFile)
            {
                this.image?.Dispose();
                this.image = System.IO.File.Exists(fileName) ? SKImage.FromEncodedData(fileName) : null;
                loadedFile = fileName;
                loaded = true;
            }
            image = this.image;
            return this;
        }

        public void Dispose()
        {
            image?.Dispose();
            image = null;
        }
    }
}

namespace _VL_Skia_.Graphics.Skia.Text
{
    /// <summary>Node "FontAndParagraph": a copy of the paint with font, size, colour, line spacing and alignments.</summary>
    public sealed class FontAndParagraph_HsZhLZKEOOGP7Xiftx1SLN : IDisposable
    {
        object lastInputs;
        SkiaPaint_R lastOutput;

        public static FontAndParagraph_HsZhLZKEOOGP7Xiftx1SLN Create(NodeContext context) => new FontAndParagraph_HsZhLZKEOOGP7Xiftx1SLN();
        public static FontAndParagraph_HsZhLZKEOOGP7Xiftx1SLN CreateDefault() => new FontAndParagraph_HsZhLZKEOOGP7Xiftx1SLN();

        /// <summary>The last flag is not used here. Unchanged inputs give the same paint as before.</summary>
        public FontAndParagraph_HsZhLZKEOOGP7Xiftx1SLN Update(SkiaPaint_R input, VL.Lib.Text.FontList font, SKTypefaceStyle style, float textSize, Color4 color, float lineSpacing, SKTextAlign align, VerticalTextAlignment verticalAlign, bool option, out SkiaPaint_R output)
        {
            var inputs = (input, font.FamilyName, style, textSize, color.R, color.G, color.B, color.A, lineSpacing, align, verticalAlign);
            if (lastOutput == null || !inputs.Equals(lastInputs))
            {
                lastOutput = (input ?? SkiaPaint_R.CreateDefault())
                    .WithFont(Typefaces.Get(font.FamilyName, style), textSize, SkiaColors.ToSKColor(color), lineSpacing, align, verticalAlign);
                lastInputs = inputs;
            }
            output = lastOutput;
            return this;
        }

        public void Dispose() { }
    }
}

namespace _VL_Skia_.Graphics.Skia.Layers.Text
{
    /// <summary>
    /// Node "Text": the text placed in the (position, size, anchor) box, aligned in it by the
    /// paint's SKTextAlign and VerticalTextAlignment; a zero-size box is a point.
    /// </summary>
    public sealed class TextLayer : IDisposable, ILayer
    {
        SKRect box;
        string text = "";
        SkiaPaint_R paint = SkiaPaint_R.CreateDefault();
        bool enabled;
        Spread<Vector2> textSize;

        public static TextLayer Create(NodeContext context) => new TextLayer();
        public static TextLayer CreateDefault() => new TextLayer();

        /// <summary>textSize holds one item: the size of the text in the layer's units.</summary>
        public TextLayer Update(Vector2 position, Vector2 size, RectangleAnchor anchor, string text, SkiaPaint_R paint, bool enabled, out ILayer output, out Spread<Vector2> textSize)
        {
            RectangleNodes.Join(ref position, ref size, anchor, out var rectangle);
            box = SKRect.Create(rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height).Standardized;
            this.text = text ?? "";
            this.paint = paint ?? SkiaPaint_R.CreateDefault();
            this.enabled = enabled;
            var measured = TextDrawing.Measure(this.text, this.paint);
            var builder = CollectionBuilders.GetBuilder(this.textSize, 1);
            builder.Add(new Vector2(measured.Width, measured.Height));
            this.textSize = builder.Commit();
            output = this;
            textSize = this.textSize;
            return this;
        }

        void ILayer.Render(SKCanvas canvas)
        {
            if (enabled)
                TextDrawing.Draw(canvas, text, box, paint);
        }

        bool ILayer.Notify(MouseNotification notification) => false;

        public void Dispose() { }
    }
}

namespace _VL_Skia_.Graphics.Skia.Layers
{
    /// <summary>Node "Rectangle": a rectangle (position, size, anchor) drawn with the paint while enabled.</summary>
    public sealed class Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh : IDisposable, ILayer
    {
        SKRect rectangle;
        SkiaPaint_R paint = SkiaPaint_R.CreateDefault();
        bool enabled;

        public static Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh Create(NodeContext context) => new Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh();
        public static Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh CreateDefault() => new Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh();

        public Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh Update(Vector2 position, Vector2 size, RectangleAnchor anchor, SkiaPaint_R paint, bool enabled, out ILayer output)
        {
            RectangleNodes.Join(ref position, ref size, anchor, out var joined);
            rectangle = SKRect.Create(joined.X, joined.Y, joined.Width, joined.Height).Standardized;
            this.paint = paint ?? SkiaPaint_R.CreateDefault();
            this.enabled = enabled;
            output = this;
            return this;
        }

        void ILayer.Render(SKCanvas canvas)
        {
            if (enabled)
                canvas.DrawRect(rectangle, paint.ShapePaint);
        }

        bool ILayer.Notify(MouseNotification notification) => false;

        public void Dispose() { }
    }

    /// <summary>Node "Line": a line from one point to another drawn with the paint while enabled.</summary>
    public sealed class Line_C : IDisposable, ILayer
    {
        SKPoint from;
        SKPoint to;
        SkiaPaint_R paint = SkiaPaint_R.CreateDefault();
        bool enabled;

        public static Line_C Create(NodeContext context) => new Line_C();

        public Line_C Update(Vector2 from, Vector2 to, SkiaPaint_R paint, bool enabled, out ILayer output)
        {
            this.from = new SKPoint(from.X, from.Y);
            this.to = new SKPoint(to.X, to.Y);
            this.paint = paint ?? SkiaPaint_R.CreateDefault();
            this.enabled = enabled;
            output = this;
            return this;
        }

        void ILayer.Render(SKCanvas canvas)
        {
            if (enabled)
                canvas.DrawLine(from, to, paint.ShapePaint);
        }

        bool ILayer.Notify(MouseNotification notification) => false;

        public void Dispose() { }
    }
}

namespace _VL_Skia_.Graphics.Skia.Layer.Advanced
{
    public static class _Operations_
    {
        /// <summary>A layer that draws nothing.</summary>
        public static ILayer CreateDefault() => EmptyLayer.Instance;
    }
}

namespace _VL_Skia_.Graphics.Skia.Paint
{
    /// <summary>Node "SetColor": a copy of the paint with the colour.</summary>
    public sealed class SetColor_ErmwE010oOSLqOYWImAOgN : IDisposable
    {
        object lastInputs;
        SkiaPaint_R lastOutput;

        public static SetColor_ErmwE010oOSLqOYWImAOgN Create(NodeContext context) => new SetColor_ErmwE010oOSLqOYWImAOgN();
        public static SetColor_ErmwE010oOSLqOYWImAOgN CreateDefault() => new SetColor_ErmwE010oOSLqOYWImAOgN();

        /// <summary>Unchanged inputs give the same paint as before.</summary>
        public SetColor_ErmwE010oOSLqOYWImAOgN Update(SkiaPaint_R input, Color4 color, out SkiaPaint_R output)
        {
            var inputs = (input, color.R, color.G, color.B, color.A);
            if (lastOutput == null || !inputs.Equals(lastInputs))
            {
                lastOutput = (input ?? SkiaPaint_R.CreateDefault()).WithColor(SkiaColors.ToSKColor(color));
                lastInputs = inputs;
            }
            output = lastOutput;
            return this;
        }

        public void Dispose() { }
    }

    /// <summary>Node "Stroke": a copy of the paint that strokes with the colour, width, join, cap and miter limit.</summary>
    public sealed class Stroke_ApdGyamrLDXOTiJpdyhyN9 : IDisposable
    {
        object lastInputs;
        SkiaPaint_R lastOutput;

        public static Stroke_ApdGyamrLDXOTiJpdyhyN9 Create(NodeContext context) => new Stroke_ApdGyamrLDXOTiJpdyhyN9();
        public static Stroke_ApdGyamrLDXOTiJpdyhyN9 CreateDefault() => new Stroke_ApdGyamrLDXOTiJpdyhyN9();

        /// <summary>Unchanged inputs give the same paint as before.</summary>
        public Stroke_ApdGyamrLDXOTiJpdyhyN9 Update(SkiaPaint_R input, Color4 color, float strokeWidth, SKStrokeJoin join, SKStrokeCap cap, float miter, out SkiaPaint_R output)
        {
            var inputs = (input, color.R, color.G, color.B, color.A, strokeWidth, join, cap, miter);
            if (lastOutput == null || !inputs.Equals(lastInputs))
            {
                lastOutput = (input ?? SkiaPaint_R.CreateDefault()).WithStroke(SkiaColors.ToSKColor(color), strokeWidth, join, cap, miter);
                lastInputs = inputs;
            }
            output = lastOutput;
            return this;
        }

        public void Dispose() { }
    }
}
