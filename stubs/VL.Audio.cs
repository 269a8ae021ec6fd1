// Stand-in for VL.Audio: an audio engine (44100 Hz, blocks of 512, its own thread, real time) with
// its node library: input, output, file player, WAV writer, waveform, level meter and the settings
// panel. There is no sound card here: the devices are stand-ins set by environment variables.
// VL_AUDIO_INPUT names a WAV file that the input device plays, looped (unset: one silent channel);
// VL_AUDIO_OUTPUT names a WAV file that receives what AudioOut sends (unset: discarded).
// WAV files are read and written with NAudio.Core.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using NAudio.Wave;
using NAudio.Wave.SampleProviders;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Audio;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Skia;
using Path = VL.Lib.IO.Path;

namespace VL.Audio
{
    /// <summary>A mono audio stream. Reading it for a block computes that block's samples once.</summary>
    public class AudioSignal
    {
        readonly Action<float[]> compute;
        readonly float[] buffer = new float[AudioEngine.BlockSize];
        long block = -1;

        internal AudioSignal(Action<float[]> compute) { this.compute = compute; }

        /// <summary>The samples of the engine's current block (engine thread, under the engine lock).</summary>
        internal float[] Read()
        {
            if (block != AudioEngine.Block)
            {
                block = AudioEngine.Block;
                compute(buffer);
            }
            return buffer;
        }
    }

    /// <summary>Something the engine pulls every block.</summary>
    internal interface IAudioSink
    {
        void Pull();
    }

    /// <summary>
    /// The one engine of the process. Its background thread makes a block every 512/44100 s: it
    /// bumps the block counter, then pulls every sink and sends the mix of the AudioOut sinks to
    /// the output device. All shared state is guarded by Sync.
    /// </summary>
    internal static class AudioEngine
    {
        internal const int SampleRate = 44100;
        internal const int BlockSize = 512;
        internal static readonly object Sync = new object();

        static readonly List<IAudioSink> sinks = new List<IAudioSink>();
        static Thread thread;
        static bool running;

        /// <summary>Number of the block being computed.</summary>
        internal static long Block { get; private set; } = -1;

        internal static string InputInfo { get; private set; }
        internal static Spread<AudioSignal> Inputs { get; private set; }
        internal static string OutputFile { get; private set; }
        internal static string OutputInfo { get; private set; }
        internal static string Error { get; private set; }

        static WaveFileWriter output;
        static float[][] mix = new float[0][];
        static float[] interleaved = new float[0];

        /// <summary>Opens the input device and starts the engine thread, once.</summary>
        internal static void Start()
        {
            lock (Sync)
            {
                if (thread != null)
                    return;
                OpenInput();
                OutputFile = Environment.GetEnvironmentVariable("VL_AUDIO_OUTPUT");
                OutputInfo = string.IsNullOrEmpty(OutputFile) ? "none (discarded)" : "opens when AudioOut first sends";
                running = true;
                thread = new Thread(Run) { IsBackground = true, Name = "VL.Audio engine" };
                thread.Start();
                AppDomain.CurrentDomain.ProcessExit += (sender, e) => Stop();
            }
        }

        /// <summary>Stops the thread, disposes the sinks (closing their files) and closes the output.</summary>
        internal static void Stop()
        {
            IAudioSink[] all;
            lock (Sync)
            {
                running = false;
                all = sinks.ToArray();
            }
            foreach (var sink in all)
                (sink as IDisposable)?.Dispose();
            lock (Sync)
                CloseOutput();
        }

        internal static void Add(IAudioSink sink)
        {
            Start();
            lock (Sync)
                sinks.Add(sink);
        }

        internal static void Remove(IAudioSink sink)
        {
            lock (Sync)
            {
                sinks.Remove(sink);
                if (!sinks.OfType<AudioOutSink>().Any())
                    CloseOutput();
            }
        }

        static void OpenInput()
        {
            var file = Environment.GetEnvironmentVariable("VL_AUDIO_INPUT");
            var channels = new[] { new float[0] };
            InputInfo = "none (silence), 1 channel";
            if (!string.IsNullOrEmpty(file))
            {
                try
                {
                    var read = WavFile.Read(file, SampleRate, out var fileRate, out _);
                    if (read.Length > 0)
                        channels = read;
                    InputInfo = $"{file}, {channels.Length} channel(s), {fileRate} Hz file, looped";
                }
                catch (Exception e) when (e is IOException || e is FormatException || e is ArgumentException || e is UnauthorizedAccessException)
                {
                    InputInfo = $"{file} unreadable ({e.Message}): silence, 1 channel";
                }
            }
            Inputs = new Spread<AudioSignal>(channels.Select(data => new AudioSignal(buffer =>
            {
                var start = data.Length == 0 ? 0 : Block * BlockSize % data.Length;
                for (int i = 0; i < buffer.Length; i++)
                    buffer[i] = data.Length == 0 ? 0 : data[(start + i) % data.Length];
            })).ToArray());
        }

        static void Run()
        {
            var clock = Stopwatch.StartNew();
            long blocks = 0;
            while (true)
            {
                var due = TimeSpan.FromSeconds((double)blocks * BlockSize / SampleRate);
                var wait = due - clock.Elapsed;
                if (wait > TimeSpan.Zero)
                    Thread.Sleep(wait);
                else if (wait < TimeSpan.FromSeconds(-0.5))
                {
                    // Far behind (the process stalled): go on from now instead of catching up.
                    clock.Restart();
                    blocks = 0;
                }
                lock (Sync)
                {
                    if (!running)
                        return;
                    try
                    {
                        Block++;
                        foreach (var sink in sinks.ToArray())
                            sink.Pull();
                        WriteOutput();
                    }
                    catch (Exception e)
                    {
                        Error = e.Message;
                    }
                }
                blocks++;
            }
        }

        /// <summary>Sums the AudioOut sinks into the output channels and writes them to the output file.</summary>
        static void WriteOutput()
        {
            var outs = sinks.OfType<AudioOutSink>().ToArray();
            if (output == null)
            {
                var wanted = outs.Select(o => o.Offset + o.Signals.Length).DefaultIfEmpty(0).Max();
                if (string.IsNullOrEmpty(OutputFile) || OutputInfo.StartsWith("failed") || wanted == 0)
                    return;
                try
                {
                    output = new WaveFileWriter(OutputFile, WaveFormat.CreateIeeeFloatWaveFormat(SampleRate, wanted));
                    OutputInfo = $"{OutputFile}, {wanted} channel(s), 32-bit float";
                    mix = Enumerable.Range(0, wanted).Select(c => new float[BlockSize]).ToArray();
                    interleaved = new float[BlockSize * wanted];
                }
                catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
                {
                    OutputInfo = $"failed to open {OutputFile}: {e.Message}";
                    return;
                }
            }
            foreach (var channel in mix)
                Array.Clear(channel, 0, BlockSize);
            foreach (var sink in outs)
                for (int s = 0; s < sink.Signals.Length; s++)
                {
                    var c = sink.Offset + s;
                    if (sink.Signals[s] == null || c < 0 || c >= mix.Length)
                        continue;
                    var samples = sink.Signals[s].Read();
                    for (int i = 0; i < BlockSize; i++)
                        mix[c][i] += samples[i];
                }
            for (int i = 0; i < BlockSize; i++)
                for (int c = 0; c < mix.Length; c++)
                    interleaved[i * mix.Length + c] = mix[c][i];
            output.WriteSamples(interleaved, 0, interleaved.Length);
            if (Block % 8 == 0)
                output.Flush();
        }

        static void CloseOutput()
        {
            output?.Dispose();
            output = null;
        }
    }

    /// <summary>What an AudioOut node sends: its signals, from output channel Offset on.</summary>
    internal sealed class AudioOutSink : IAudioSink
    {
        internal AudioSignal[] Signals = new AudioSignal[0];
        internal int Offset;

        /// <summary>Reads the signals (so their sources advance even when the output is discarded).</summary>
        public void Pull()
        {
            foreach (var signal in Signals)
                signal?.Read();
        }
    }

    internal static class WavFile
    {
        /// <summary>
        /// Reads a whole WAV file as one float array per channel and closes it. A rate above 0
        /// resamples to that rate. Gives the file's own rate and length in frames.
        /// </summary>
        internal static float[][] Read(string file, int rate, out int fileRate, out long fileFrames)
        {
            using (var reader = new WaveFileReader(file))
            {
                fileRate = reader.WaveFormat.SampleRate;
                fileFrames = reader.SampleCount;
                var channels = reader.WaveFormat.Channels;
                ISampleProvider provider = reader.ToSampleProvider();
                if (rate > 0 && rate != fileRate)
                    provider = new WdlResamplingSampleProvider(provider, rate);
                var samples = new List<float>();
                var buffer = new float[4096 * channels];
                int read;
                while ((read = provider.Read(buffer, 0, buffer.Length)) > 0)
                    for (int i = 0; i < read; i++)
                        samples.Add(buffer[i]);
                var result = new float[channels][];
                for (int c = 0; c < channels; c++)
                {
                    result[c] = new float[samples.Count / channels];
                    for (int i = 0; i < result[c].Length; i++)
                        result[c][i] = samples[i * channels + c];
                }
                return result;
            }
        }
    }
}

namespace _VL_Audio_
{
    /// <summary>The library's initializer: starts the audio engine.</summary>
    public sealed class HTX4axw4uH5NDghqAqpe1FInitializer : AssemblyInitializer<HTX4axw4uH5NDghqAqpe1FInitializer>
    {
        protected override void RegisterServices(IVLFactory factory) => AudioEngine.Start();
    }
}

namespace _VL_Audio_.Audio.Source
{
    /// <summary>The input device: one signal per input channel.</summary>
    public sealed class AudioIn_FFS395946jvPxWmcddZxxi : IDisposable
    {
        public static AudioIn_FFS395946jvPxWmcddZxxi Create(NodeContext context) => CreateDefault();

        public static AudioIn_FFS395946jvPxWmcddZxxi CreateDefault()
        {
            AudioEngine.Start();
            return new AudioIn_FFS395946jvPxWmcddZxxi();
        }

        public AudioIn_FFS395946jvPxWmcddZxxi Update(ref Spread<AudioSignal> output)
        {
            output = AudioEngine.Inputs;
            return this;
        }

        public void Dispose() { }
    }

    /// <summary>
    /// Plays a WAV file, read into memory and resampled to the engine's rate (so the file itself
    /// is never held open). It advances as the engine pulls its signals, while play and enabled.
    /// </summary>
    public sealed class AudioPlayer_ItYymiDKOMELD9d43wjAYV : IDisposable
    {
        string file = "";
        float[][] data;
        Spread<AudioSignal> signals = Spread<AudioSignal>.Empty;
        float[][] blocks = new float[0][];
        long renderedBlock = -1;
        double position, startFrame, endFrame;
        bool playing, wasOn, loop, finished;
        float volume = 1, speed = 1, lastSeek, duration;
        int channels, sampleRate;
        string error = "";

        public static AudioPlayer_ItYymiDKOMELD9d43wjAYV Create(NodeContext context) => CreateDefault();

        public static AudioPlayer_ItYymiDKOMELD9d43wjAYV CreateDefault()
        {
            AudioEngine.Start();
            return new AudioPlayer_ItYymiDKOMELD9d43wjAYV();
        }

        /// <summary>
        /// A new path loads that file and starts at `start`; an empty one releases it. Switching
        /// play and enabled on restarts at `start`; a changed seek jumps there (seconds). End -1
        /// is the file's end. Volume scales the samples, speed is the playback rate.
        /// </summary>
        public AudioPlayer_ItYymiDKOMELD9d43wjAYV Update(Path file, bool play, float start, float end, float seek, bool loop, float volume, float speed, bool enabled,
            ref Spread<AudioSignal> output, ref float duration, ref float position, ref bool finished, ref int channels, ref int sampleRate, ref string error)
        {
            lock (AudioEngine.Sync)
            {
                var load = (string)file != this.file;
                if (load)
                    Load((string)file);
                var frames = data == null || data.Length == 0 ? 0 : data[0].Length;
                startFrame = Math.Max(0, Math.Min(start * AudioEngine.SampleRate, frames));
                endFrame = end < 0 ? frames : Math.Max(startFrame, Math.Min(end * AudioEngine.SampleRate, frames));
                var on = play && enabled;
                if (load || on && !wasOn)
                    Restart();
                if (seek != lastSeek)
                {
                    this.position = Math.Max(startFrame, Math.Min(seek * AudioEngine.SampleRate, endFrame));
                    this.finished = false;
                }
                wasOn = on;
                lastSeek = seek;
                playing = on;
                this.loop = loop;
                this.volume = volume;
                this.speed = Math.Max(0, speed);

                output = signals;
                duration = this.duration;
                position = (float)(this.position / AudioEngine.SampleRate);
                finished = this.finished;
                channels = this.channels;
                sampleRate = this.sampleRate;
                error = this.error;
            }
            return this;
        }

        void Load(string path)
        {
            file = path;
            data = null;
            duration = 0;
            channels = 0;
            sampleRate = 0;
            error = "";
            if (path != "")
            {
                try
                {
                    data = WavFile.Read(path, AudioEngine.SampleRate, out sampleRate, out var frames);
                    channels = data.Length;
                    duration = sampleRate == 0 ? 0 : (float)frames / sampleRate;
                }
                catch (Exception e) when (e is IOException || e is FormatException || e is ArgumentException || e is UnauthorizedAccessException)
                {
                    error = e.Message;
                }
            }
            if (channels != signals.Items.Length)
            {
                blocks = Enumerable.Range(0, channels).Select(c => new float[AudioEngine.BlockSize]).ToArray();
                signals = new Spread<AudioSignal>(Enumerable.Range(0, channels).Select(c => new AudioSignal(buffer =>
                {
                    Render();
                    Array.Copy(blocks[c], buffer, buffer.Length);
                })).ToArray());
            }
        }

        void Restart()
        {
            position = startFrame;
            finished = false;
        }

        /// <summary>Computes all channels of the current block once (engine thread).</summary>
        void Render()
        {
            if (renderedBlock == AudioEngine.Block)
                return;
            renderedBlock = AudioEngine.Block;
            foreach (var block in blocks)
                Array.Clear(block, 0, block.Length);
            if (!playing || data == null)
                return;
            for (int i = 0; i < AudioEngine.BlockSize; i++)
            {
                if (position >= endFrame)
                {
                    if (!loop || endFrame <= startFrame)
                    {
                        position = endFrame;
                        finished = true;
                        return;
                    }
                    position = startFrame + (position - endFrame);
                }
                var index = (int)position;
                var fraction = (float)(position - index);
                for (int c = 0; c < blocks.Length; c++)
                {
                    var next = index + 1 < data[c].Length ? data[c][index + 1] : data[c][index];
                    blocks[c][i] = (data[c][index] + (next - data[c][index]) * fraction) * volume;
                }
                position += speed;
            }
        }

        public void Dispose()
        {
            lock (AudioEngine.Sync)
            {
                data = null;
                playing = false;
            }
        }
    }
}

namespace _VL_Audio_.Audio.Sink
{
    /// <summary>Sends its signals to the output device, from output channel `channelOffset` on.</summary>
    public sealed class AudioOut_AUHLL4CKw7sNv9pneoZtP0 : IDisposable
    {
        readonly AudioOutSink sink = new AudioOutSink();

        AudioOut_AUHLL4CKw7sNv9pneoZtP0() { AudioEngine.Add(sink); }

        public static AudioOut_AUHLL4CKw7sNv9pneoZtP0 Create(NodeContext context) => CreateDefault();

        public static AudioOut_AUHLL4CKw7sNv9pneoZtP0 CreateDefault() => new AudioOut_AUHLL4CKw7sNv9pneoZtP0();

        public AudioOut_AUHLL4CKw7sNv9pneoZtP0 Update(IEnumerable<AudioSignal> input, int channelOffset)
        {
            var signals = input?.ToArray() ?? new AudioSignal[0];
            lock (AudioEngine.Sync)
            {
                sink.Signals = signals;
                sink.Offset = channelOffset;
            }
            return this;
        }

        /// <summary>Stops sending; the output file is closed when no AudioOut is left.</summary>
        public void Dispose() => AudioEngine.Remove(sink);
    }

    /// <summary>
    /// Records a signal to a mono 16-bit WAV file at 44100 Hz while `write` is true. A null input
    /// records silence. Info is 1 while writing, -1 when the file could not be opened, else 0.
    /// </summary>
    public sealed class WavWriter_DeoVLcAZ5WdLs2i5i9GeGr : IAudioSink, IDisposable
    {
        readonly float[] clamped = new float[AudioEngine.BlockSize];
        AudioSignal input;
        WaveFileWriter writer;
        string file;
        long written;
        int info;

        WavWriter_DeoVLcAZ5WdLs2i5i9GeGr() { AudioEngine.Add(this); }

        public static WavWriter_DeoVLcAZ5WdLs2i5i9GeGr Create(NodeContext context) => CreateDefault();

        public static WavWriter_DeoVLcAZ5WdLs2i5i9GeGr CreateDefault() => new WavWriter_DeoVLcAZ5WdLs2i5i9GeGr();

        /// <summary>
        /// While write is true the engine writes the input to file; a recording starts a fresh file
        /// unless append is set (then the old file's samples are kept in front). When write drops,
        /// the file is closed before this returns.
        /// </summary>
        public WavWriter_DeoVLcAZ5WdLs2i5i9GeGr Update(AudioSignal input, Path file, bool append, bool write, ref float timeWritten, ref int info)
        {
            lock (AudioEngine.Sync)
            {
                this.input = input;
                if (writer != null && (!write || (string)file != this.file))
                    Close();
                if (write && writer == null && this.info != -1)
                    Open((string)file, append);
                if (!write && this.info == -1)
                    this.info = 0;
                timeWritten = (float)written / AudioEngine.SampleRate;
                info = this.info;
            }
            return this;
        }

        void Open(string path, bool append)
        {
            file = path;
            written = 0;
            try
            {
                var old = append && File.Exists(path) ? WavFile.Read(path, AudioEngine.SampleRate, out _, out _) : new float[0][];
                writer = new WaveFileWriter(path, new WaveFormat(AudioEngine.SampleRate, 16, 1));
                if (old.Length > 0)
                {
                    writer.WriteSamples(old[0].Select(Clamp).ToArray(), 0, old[0].Length);
                    written = old[0].Length;
                }
                info = 1;
            }
            catch (Exception e) when (e is IOException || e is FormatException || e is ArgumentException || e is UnauthorizedAccessException)
            {
                writer?.Dispose();
                writer = null;
                info = -1;
            }
        }

        void Close()
        {
            writer.Dispose();
            writer = null;
            info = 0;
        }

        static float Clamp(float sample) => Math.Max(-1f, Math.Min(1f, sample));

        void IAudioSink.Pull()
        {
            if (writer == null)
                return;
            var samples = input?.Read();
            for (int i = 0; i < clamped.Length; i++)
                clamped[i] = samples == null ? 0 : Clamp(samples[i]);
            writer.WriteSamples(clamped, 0, clamped.Length);
            written += clamped.Length;
            if (AudioEngine.Block % 8 == 0)
                writer.Flush();
        }

        public void Dispose()
        {
            AudioEngine.Remove(this);
            lock (AudioEngine.Sync)
                if (writer != null)
                    Close();
        }
    }
}

namespace _VL_Audio_.Audio.Utils
{
    /// <summary>The peaks of each channel of a WAV file, read on reload.</summary>
    public sealed class WaveForm_UHY2POUv9zrO2PVQoZ0zio : IDisposable
    {
        Spread<Spread<float>> peaks = Spread<Spread<float>>.Empty;
        Spread<Spread<float>> rms = Spread<Spread<float>>.Empty;
        float duration;
        int sampleRate;
        string error = "";

        public static WaveForm_UHY2POUv9zrO2PVQoZ0zio Create(NodeContext context) => CreateDefault();

        public static WaveForm_UHY2POUv9zrO2PVQoZ0zio CreateDefault() => new WaveForm_UHY2POUv9zrO2PVQoZ0zio();

        /// <summary>
        /// On reload, reads the file (and closes it) and splits the interval (start = end = 0: the
        /// whole file) into `points` equal chunks: peaks holds each chunk's largest absolute sample
        /// per channel, rms (only with renderRmsAndPeak) its root mean square. Duration is the
        /// file's in seconds. A missing file gives no channels, duration 0 and an error text.
        /// Between reloads the last result stays.
        /// </summary>
        public WaveForm_UHY2POUv9zrO2PVQoZ0zio Update(Path file, bool reload, float intervalStart, float intervalEnd, bool renderRmsAndPeak, int renderPointCount,
            out Spread<Spread<float>> peaks, out float duration, out Spread<Spread<float>> rms, out int sampleRate, out string error)
        {
            if (reload)
                Load((string)file, intervalStart, intervalEnd, renderRmsAndPeak, Math.Max(0, renderPointCount));
            peaks = this.peaks;
            duration = this.duration;
            rms = this.rms;
            sampleRate = this.sampleRate;
            error = this.error;
            return this;
        }

        void Load(string path, float start, float end, bool withRms, int points)
        {
            peaks = rms = Spread<Spread<float>>.Empty;
            duration = 0;
            sampleRate = 0;
            error = "";
            if (path == "")
                return;
            float[][] channels;
            try
            {
                channels = WavFile.Read(path, 0, out sampleRate, out var frames);
                duration = sampleRate == 0 ? 0 : (float)frames / sampleRate;
            }
            catch (Exception e) when (e is IOException || e is FormatException || e is ArgumentException || e is UnauthorizedAccessException)
            {
                error = e.Message;
                return;
            }
            var length = channels.Length == 0 ? 0 : channels[0].Length;
            var first = end > start ? Math.Min(length, (int)(start * sampleRate)) : 0;
            var last = end > start ? Math.Min(length, (int)(end * sampleRate)) : length;
            Spread<float> Chunks(float[] data, Func<float[], int, int, float> measure) => new Spread<float>(Enumerable.Range(0, points)
                .Select(k => measure(data, first + (int)((long)(last - first) * k / points), first + (int)((long)(last - first) * (k + 1) / points))).ToArray());
            peaks = new Spread<Spread<float>>(channels.Select(data => Chunks(data, Peak)).ToArray());
            if (withRms)
                rms = new Spread<Spread<float>>(channels.Select(data => Chunks(data, Rms)).ToArray());
        }

        internal static float Peak(float[] data, int from, int to)
        {
            var peak = 0f;
            for (int i = from; i < to; i++)
                peak = Math.Max(peak, Math.Abs(data[i]));
            return Math.Min(1f, peak);
        }

        static float Rms(float[] data, int from, int to)
        {
            var sum = 0.0;
            for (int i = from; i < to; i++)
                sum += data[i] * data[i];
            return to > from ? (float)Math.Sqrt(sum / (to - from)) : 0;
        }

        public void Dispose() { }
    }
}

namespace _VL_Audio_.Audio.Analysis
{
    /// <summary>
    /// Level meter: while it has an input the engine pulls it every block; level is the largest
    /// absolute sample (0..1) of the last block pulled. A null input gives 0.
    /// </summary>
    public sealed class Level : IAudioSink, IDisposable
    {
        AudioSignal input;
        float level;

        Level() { AudioEngine.Add(this); }

        public static Level Create(NodeContext context) => CreateDefault();

        public static Level CreateDefault() => new Level();

        public Level Update(AudioSignal input, out float level)
        {
            lock (AudioEngine.Sync)
            {
                this.input = input;
                if (input == null)
                    this.level = 0;
                level = this.level;
            }
            return this;
        }

        void IAudioSink.Pull()
        {
            if (input == null)
                return;
            var samples = input.Read();
            level = Utils.WaveForm_UHY2POUv9zrO2PVQoZ0zio.Peak(samples, 0, samples.Length);
        }

        public void Dispose() => AudioEngine.Remove(this);
    }
}

namespace _VL_Audio_.Audio.SettingsUI
{
    /// <summary>The look of the settings panel.</summary>
    public sealed class StylesCore_R
    {
        internal static readonly StylesCore_R Default = new StylesCore_R();

        internal Color4 BackgroundColor = new Color4(0.13f, 0.13f, 0.13f, 1f);
        internal SKColor TextColor = new SKColor(220, 220, 220);
        internal SKColor LabelColor = new SKColor(140, 170, 200);
        internal float FontSize = 14;

        public StylesCore_R Background(ref Color4 background)
        {
            background = BackgroundColor;
            return this;
        }
    }

    public sealed class DefaultStyles_ICuwpI4fqL0QJ0YeCgSw9r : IDisposable
    {
        public static DefaultStyles_ICuwpI4fqL0QJ0YeCgSw9r Create(NodeContext context) => new DefaultStyles_ICuwpI4fqL0QJ0YeCgSw9r();

        public DefaultStyles_ICuwpI4fqL0QJ0YeCgSw9r Update(ref StylesCore_R styles)
        {
            styles = StylesCore_R.Default;
            return this;
        }

        public void Dispose() { }
    }

    /// <summary>The audio settings panel: a layer listing the engine's settings and devices.</summary>
    public sealed class SettingsUI_E4CaUb12dXDLkx8NQmKDeb : IDisposable
    {
        readonly SettingsLayer layer = new SettingsLayer();

        public static SettingsUI_E4CaUb12dXDLkx8NQmKDeb Create(NodeContext context)
        {
            AudioEngine.Start();
            return new SettingsUI_E4CaUb12dXDLkx8NQmKDeb();
        }

        public SettingsUI_E4CaUb12dXDLkx8NQmKDeb Update(StylesCore_R styles, ref ILayer output)
        {
            layer.Styles = styles ?? StylesCore_R.Default;
            output = layer;
            return this;
        }

        public void Dispose() { }

        /// <summary>Draws the settings as text lines in DIPTopLeft units (1 unit = 1 pixel).</summary>
        sealed class SettingsLayer : ILayer
        {
            static readonly SKTypeface typeface = VL.Skia.Typefaces.Get("Arial", SKTypefaceStyle.Normal);

            internal StylesCore_R Styles = StylesCore_R.Default;

            public void Render(SKCanvas canvas)
            {
                string[][] lines;
                lock (AudioEngine.Sync)
                    lines = new[]
                    {
                        new[] { "Driver", "stand-in, no sound card (VL_AUDIO_INPUT, VL_AUDIO_OUTPUT)" },
                        new[] { "Sample rate", $"{AudioEngine.SampleRate} Hz" },
                        new[] { "Block size", $"{AudioEngine.BlockSize} samples ({1000.0 * AudioEngine.BlockSize / AudioEngine.SampleRate:0.0} ms)" },
                        new[] { "Input device", AudioEngine.InputInfo },
                        new[] { "Output device", AudioEngine.OutputInfo },
                        new[] { "Engine", $"running, {(double)Math.Max(0, AudioEngine.Block) * AudioEngine.BlockSize / AudioEngine.SampleRate:0.0} s" + (AudioEngine.Error == null ? "" : ", last error: " + AudioEngine.Error) },
                    };
                using (var title = new SKPaint { Typeface = typeface, IsAntialias = true, Color = Styles.TextColor, TextSize = Styles.FontSize * 1.4f, FakeBoldText = true })
                using (var label = new SKPaint { Typeface = typeface, IsAntialias = true, Color = Styles.LabelColor, TextSize = Styles.FontSize })
                using (var text = new SKPaint { Typeface = typeface, IsAntialias = true, Color = Styles.TextColor, TextSize = Styles.FontSize })
                {
                    var margin = Styles.FontSize;
                    var y = margin + title.TextSize;
                    canvas.DrawText("Audio settings", margin, y, title);
                    y += title.TextSize * 0.8f;
                    foreach (var line in lines)
                    {
                        y += Styles.FontSize * 1.6f;
                        canvas.DrawText(line[0], margin, y, label);
                        canvas.DrawText(line[1], margin + Styles.FontSize * 8, y, text);
                    }
                }
            }

            public bool Notify(MouseNotification notification) => false;
        }
    }
}
