using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NAudio.Wave;
using VL.App.WindowsForms;
using VL.Core;
using Xunit;
using App = _RekorderVomAmt_.Main.RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the program as Program.Main does (the host creates the app and updates it every frame)
/// and runs a test script beside it: the script runs one step per frame; a step may yield a
/// number of seconds to wait. Input goes through the window's mouse events.
/// </summary>
sealed class AppHarness
{
    /// <summary>A 440 Hz tone at half scale, the input device's signal in every test.</summary>
    internal static readonly string InputFile = Path.Combine(Path.GetTempPath(), "rekorder-test-in.wav");
    internal static readonly string OutputFile = Path.Combine(Path.GetTempPath(), "rekorder-test-out.wav");

    static AppHarness()
    {
        WriteTone(InputFile, 2f);
        Environment.SetEnvironmentVariable("VL_AUDIO_INPUT", InputFile);
        Environment.SetEnvironmentVariable("VL_AUDIO_OUTPUT", OutputFile);
    }

    /// <summary>Sets the test's audio devices; call it before anything starts the audio engine.</summary>
    internal static void UseTestDevices() { }

    internal App App { get; private set; }
    internal Form Window { get; private set; }
    internal int Frames { get; private set; }
    /// <summary>The program's Voices folder (beside the exe).</summary>
    internal string Voices => VoicesFolder();

    static string VoicesFolder()
    {
        string folder = null;
        _CoreLibBasics_.System.Application.ApplicationPath_ShuYEpkkVg1LwRBozVImYu.CreateDefault().Update(ref folder);
        return Path.Combine(folder, "Voices");
    }

    /// <summary>
    /// Runs the program until the script ends, then closes its window; rethrows what the script
    /// threw. prepareVoices is handed the Voices folder (which may not exist yet) before the start.
    /// </summary>
    internal static void Run(Func<AppHarness, IEnumerable> script, Action<string> prepareVoices = null)
    {
        var harness = new AppHarness();
        IEnumerator steps = null;
        Exception failure = null;
        var clock = Stopwatch.StartNew();
        var waitUntil = 0.0;
        prepareVoices?.Invoke(VoicesFolder());
        using (var host = new WindowsFormsAppHost<App>(context => App.Create(context), app =>
        {
            app = app.Update();
            harness.App = app;
            harness.Frames++;
            if (failure != null || harness.Window?.IsDisposed == true)
                return app;
            try
            {
                if (steps == null)
                {
                    app.MainRenderer.GetForm(out var form);
                    harness.Window = form;
                    steps = script(harness).GetEnumerator();
                }
                if (clock.Elapsed.TotalSeconds < waitUntil)
                    return app;
                if (clock.Elapsed.TotalSeconds > 60)
                    throw new TimeoutException("the script did not end within 60 s");
                if (steps.MoveNext())
                    waitUntil = steps.Current is double seconds ? clock.Elapsed.TotalSeconds + seconds : 0;
                else
                    harness.Window.Close();
            }
            catch (Exception e)
            {
                failure = e;
                harness.Window?.Close();
            }
            return app;
        }))
            host.Run();
        if (failure != null)
            throw new Exception("script failed: " + failure.Message, failure);
    }

    /// <summary>Clicks at a point of the renderer's Normalized space (y down, -1 at the top).</summary>
    internal void Click(float x, float y)
    {
        var point = ToPixel(x, y);
        Invoke("OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0));
        Invoke("OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0));
    }

    internal void Wheel(float x, float y, int steps)
    {
        var point = ToPixel(x, y);
        Invoke("OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, point.X, point.Y, steps * 120));
    }

    /// <summary>
    /// The colour the window shows at a point of Normalized space; with a span, the brightest
    /// within that many pixels left and right of it.
    /// </summary>
    internal Color Pixel(float x, float y, int span = 0)
    {
        var size = Window.ClientSize;
        using (var bitmap = new Bitmap(size.Width, size.Height))
        {
            using (var graphics = Graphics.FromImage(bitmap))
                Invoke("OnPaint", new PaintEventArgs(graphics, new Rectangle(Point.Empty, size)));
            var point = ToPixel(x, y);
            return Enumerable.Range(point.X - span, 2 * span + 1).Select(px => bitmap.GetPixel(px, point.Y))
                .OrderByDescending(c => c.R + c.G + c.B).First();
        }
    }

    Point ToPixel(float x, float y)
    {
        var size = Window.ClientSize;
        var scale = size.Height / 2f;
        return new Point((int)(size.Width / 2f + x * scale), (int)(size.Height / 2f + y * scale));
    }

    void Invoke(string method, EventArgs args)
        => Window.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Window, new object[] { args });

    /// <summary>Writes a mono 44.1 kHz 440 Hz tone at half scale.</summary>
    internal static void WriteTone(string file, float seconds)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        using (var writer = new WaveFileWriter(file, new WaveFormat(44100, 16, 1)))
            for (int i = 0; i < (int)(44100 * seconds); i++)
                writer.WriteSample(0.5f * (float)Math.Sin(2 * Math.PI * 440 * i / 44100));
    }

    /// <summary>The length in seconds and the peak of a WAV file.</summary>
    internal static (double Seconds, float Peak) ReadWav(string file)
    {
        using (var stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
        using (var reader = new WaveFileReader(stream))
        {
            var provider = reader.ToSampleProvider();
            var buffer = new float[4096];
            var peak = 0f;
            int read;
            while ((read = provider.Read(buffer, 0, buffer.Length)) > 0)
                for (int i = 0; i < read; i++)
                    peak = Math.Max(peak, Math.Abs(buffer[i]));
            return (reader.TotalTime.TotalSeconds, peak);
        }
    }

    /// <summary>Points of the layout in Normalized space, from the app's static placement.</summary>
    internal static class At
    {
        /// <summary>The speaker button of index i in the top row.</summary>
        internal static (float, float) Speaker(int i) => (-0.8225f + (i + 0.5f) * 4.87f / 10 * 0.49f, -0.929f);
        /// <summary>The word text field of row i in the left column.</summary>
        internal static (float, float) Word(int i) => (-1.26f, (-0.195f + i * 0.289f) * 0.28f - 0.36f);
        /// <summary>The status icon of row i.</summary>
        internal static (float, float) Icon(int i) => (-0.977f, (-0.2f + i * 0.289f) * 0.28f - 0.36f);
        internal static readonly (float, float) Rec = (-0.715f, 0.445f);
        internal static readonly (float, float) Play = (-0.378f, 0.445f);
        internal static readonly (float, float) Del = (-0.042f, 0.445f);
        internal static readonly (float, float) AudioSettings = (-1.42f, -0.935f);
    }
}
