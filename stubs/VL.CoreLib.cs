// Stand-in for VL.CoreLib's generated node namespaces (_CoreLibBasics_, _VL_Collections_,
// _VL_Imaging_, _VL_Xml_): defaults, paths, edges, timers, the LFO, maths, switches and spread
// operations as src/ calls them, plus the clock they run on (VL.Lib.Animation).
// Several of these namespaces shadow BCL names (System, IO, Math, Path ...), so the code inside
// them spells global:: where it needs the real ones.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using VL.Core;
using VL.Lib.Collections;
using _CoreLibBasics_.Math.Adaptive;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;

namespace VL.Lib.Animation
{
    /// <summary>A clock reading real time, in seconds since the process-wide stopwatch started.</summary>
    public sealed class Clock
    {
        static readonly Stopwatch stopwatch = Stopwatch.StartNew();

        internal static readonly Clock Default = new Clock();

        Clock() { }

        internal double Time => stopwatch.Elapsed.TotalSeconds;
    }
}

namespace _CoreLibBasics_.Animation.IClock.Advanced
{
    public static class _Operations_
    {
        /// <summary>The default clock (real time).</summary>
        public static global::VL.Lib.Animation.Clock CreateDefault() => global::VL.Lib.Animation.Clock.Default;
    }
}

namespace _CoreLibBasics_.Animation.IFrameClock.Advanced
{
    public static class _Operations_
    {
        /// <summary>The default frame clock; it reads real time like the default clock.</summary>
        public static global::VL.Lib.Animation.Clock CreateDefault() => global::VL.Lib.Animation.Clock.Default;
    }
}

namespace _CoreLibBasics_.Animation
{
    /// <summary>A phase that ramps from 0 to 1 once every period seconds of its clock.</summary>
    public sealed class LowFrequencyOscillator : IDisposable
    {
        readonly global::VL.Lib.Animation.Clock clock;
        double lastTime;
        double phase;
        int cycles;
        bool newCycle;

        LowFrequencyOscillator(global::VL.Lib.Animation.Clock clock)
        {
            this.clock = clock;
            lastTime = clock.Time;
        }

        public static LowFrequencyOscillator Create(NodeContext context, global::VL.Lib.Animation.Clock clock)
            => new LowFrequencyOscillator(clock ?? global::VL.Lib.Animation.Clock.Default);

        public static LowFrequencyOscillator CreateDefault() => new LowFrequencyOscillator(global::VL.Lib.Animation.Clock.Default);

        /// <summary>Advances the phase by the time passed since the last call, unless paused.</summary>
        public LowFrequencyOscillator Update(float period, bool pause)
        {
            var now = clock.Time;
            var elapsed = now - lastTime;
            lastTime = now;
            newCycle = false;
            if (pause || period <= 0)
                return this;
            phase += elapsed / period;
            var wholeCycles = global::System.Math.Floor(phase);
            if (wholeCycles >= 1)
            {
                phase -= wholeCycles;
                cycles += (int)wholeCycles;
                newCycle = true;
            }
            return this;
        }

        /// <summary>The phase (0..1), the number of completed cycles and whether one completed in the last update.</summary>
        public LowFrequencyOscillator GetValues(out float phase, out int cycles, out bool newCycle)
        {
            phase = (float)this.phase;
            cycles = this.cycles;
            newCycle = this.newCycle;
            return this;
        }

        public void Dispose() { }
    }
}

namespace _CoreLibBasics_.Control
{
    /// <summary>Reports the rising and falling edges of a bool from one update to the next.</summary>
    public sealed class TogEdge_GJoUlOOEtqiM4g67HVecyr : IDisposable
    {
        bool last;

        public static TogEdge_GJoUlOOEtqiM4g67HVecyr Create(NodeContext context) => new TogEdge_GJoUlOOEtqiM4g67HVecyr();

        public static TogEdge_GJoUlOOEtqiM4g67HVecyr CreateDefault() => new TogEdge_GJoUlOOEtqiM4g67HVecyr();

        public TogEdge_GJoUlOOEtqiM4g67HVecyr Update(bool value, out bool upEdge, out bool downEdge)
        {
            upEdge = value && !last;
            downEdge = !value && last;
            last = value;
            return this;
        }

        public void Dispose() { }
    }

    /// <summary>
    /// Goes high when set is true and stays high for time seconds of its clock; with retriggerable,
    /// every update with set restarts the time. Reset drops it.
    /// </summary>
    public sealed class MonoFlop_GeOV3KtNF5BPYMkYFPPAst : IDisposable
    {
        readonly global::VL.Lib.Animation.Clock clock;
        bool running;
        double start;

        MonoFlop_GeOV3KtNF5BPYMkYFPPAst(global::VL.Lib.Animation.Clock clock) { this.clock = clock; }

        public static MonoFlop_GeOV3KtNF5BPYMkYFPPAst Create(NodeContext context, global::VL.Lib.Animation.Clock clock)
            => new MonoFlop_GeOV3KtNF5BPYMkYFPPAst(clock ?? global::VL.Lib.Animation.Clock.Default);

        public static MonoFlop_GeOV3KtNF5BPYMkYFPPAst CreateDefault() => new MonoFlop_GeOV3KtNF5BPYMkYFPPAst(global::VL.Lib.Animation.Clock.Default);

        public MonoFlop_GeOV3KtNF5BPYMkYFPPAst Update(bool set, float time, bool retriggerable, bool reset, out bool output, out bool inverseOutput)
        {
            var now = clock.Time;
            if (reset)
                running = false;
            else if (set && (!running || retriggerable))
            {
                running = true;
                start = now;
            }
            else if (running && now - start >= time)
                running = false;
            output = running;
            inverseOutput = !running;
            return this;
        }

        public void Dispose() { }
    }

    /// <summary>Reports whether the value differs from the one of the last update.</summary>
    public sealed class Changed_A8JGbead2bxNdnPybiEqVS<T> : IDisposable
    {
        T previous;
        bool first;

        Changed_A8JGbead2bxNdnPybiEqVS(T initial, bool changedOnCreate)
        {
            previous = initial;
            first = changedOnCreate;
        }

        /// <summary>Compares the first value with the adaptive default; changedOnCreate reports the first update as a change anyway.</summary>
        public static Changed_A8JGbead2bxNdnPybiEqVS<T> Create<TAdaptive>(NodeContext context, bool changedOnCreate)
            where TAdaptive : struct, IAdaptiveCreateDefault<T>
        {
            default(TAdaptive).CreateDefault(out T initial);
            return new Changed_A8JGbead2bxNdnPybiEqVS<T>(initial, changedOnCreate);
        }

        public static Changed_A8JGbead2bxNdnPybiEqVS<T> CreateDefault<TAdaptive>()
            where TAdaptive : struct, IAdaptiveCreateDefault<T>
            => Create<TAdaptive>(NodeContext.Default, true);

        public Changed_A8JGbead2bxNdnPybiEqVS<T> Update(T value, out bool changed, out bool unchanged)
        {
            changed = first || !EqualityComparer<T>.Default.Equals(value, previous);
            unchanged = !changed;
            first = false;
            previous = value;
            return this;
        }

        public void Dispose() { }
    }

    public static class _Operations_
    {
        /// <summary>The item at index (wrapping around the count); the adaptive default when the spread is empty.</summary>
        public static void Switch<T, TAdaptive>(int index, Spread<T> input, out T output)
            where TAdaptive : struct, IAdaptiveCreateDefault<T>
        {
            var items = input?.Items;
            if (items == null || items.Length == 0)
            {
                default(TAdaptive).CreateDefault(out output);
                return;
            }
            output = items[((index % items.Length) + items.Length) % items.Length];
        }
    }
}

namespace _CoreLibBasics_.System.Application
{
    /// <summary>The folder of the running program, ending in a separator.</summary>
    public sealed class ApplicationPath_ShuYEpkkVg1LwRBozVImYu : IDisposable
    {
        public static ApplicationPath_ShuYEpkkVg1LwRBozVImYu Create(NodeContext context) => new ApplicationPath_ShuYEpkkVg1LwRBozVImYu();

        public static ApplicationPath_ShuYEpkkVg1LwRBozVImYu CreateDefault() => new ApplicationPath_ShuYEpkkVg1LwRBozVImYu();

        public ApplicationPath_ShuYEpkkVg1LwRBozVImYu Update(ref string path)
        {
            path = Folder;
            return this;
        }

        /// <summary>The entry assembly's folder, or the app domain's base folder when there is none (e.g. under a test runner).</summary>
        static string Folder
        {
            get
            {
                var entry = global::System.Reflection.Assembly.GetEntryAssembly();
                var folder = entry != null
                    ? global::System.IO.Path.GetDirectoryName(entry.Location)
                    : global::System.AppDomain.CurrentDomain.BaseDirectory;
                var separator = global::System.IO.Path.DirectorySeparatorChar.ToString();
                return folder.EndsWith(separator) ? folder : folder + separator;
            }
        }

        public void Dispose() { }
    }
}

namespace _CoreLibBasics_.IO.Path
{
    public static class _Operations_
    {
        /// <summary>The empty path.</summary>
        public static global::VL.Lib.IO.Path CreateDefault() => new global::VL.Lib.IO.Path("");

        public static void FileExists(global::VL.Lib.IO.Path path, out bool exists)
            => exists = global::System.IO.File.Exists((string)path);

        public static void DirectoryExists(global::VL.Lib.IO.Path path, out bool exists)
            => exists = global::System.IO.Directory.Exists((string)path);
    }
}

namespace _CoreLibBasics_._2D.Vector2
{
    public static class _Operations_
    {
        /// <summary>(0, 0).</summary>
        public static global::Stride.Core.Mathematics.Vector2 CreateDefault() => default;
    }
}

namespace _CoreLibBasics_._2D.RectangleAnchor
{
    public static class _Operations_
    {
        public static global::VL.Lib.Mathematics.RectangleAnchor CreateDefault() => global::VL.Lib.Mathematics.RectangleAnchor.TopLeft;
    }
}

namespace _CoreLibBasics_.Color.RGBA
{
    public static class _Operations_
    {
        /// <summary>Opaque white.</summary>
        public static global::Stride.Core.Mathematics.Color4 CreateDefault() => new global::Stride.Core.Mathematics.Color4(1f, 1f, 1f, 1f);
    }
}

namespace _CoreLibBasics_.Math
{
    public static class _Operations_
    {
        /// <summary>sin(2π·phase), from -1 to 1.</summary>
        public static void SineWave(float phase, ref float result)
            => result = (float)global::System.Math.Sin(2 * global::System.Math.PI * phase);
    }
}

namespace _CoreLibBasics_.Math.Adaptive
{
    public interface IAdaptiveOperatorPlus<T>
    {
        void OperatorPlus(T Input_In, T Input_2_In, out T Output_Out);
    }

    public interface IAdaptiveOperatorMinus<T>
    {
        void OperatorMinus(T Input_In, T Input_2_In, out T Output_Out);
    }

    /// <summary>The misspelling is the library's name for it.</summary>
    public interface IAdaptiveOperatorMulitply<T>
    {
        void OperatorMulitply(T Input_In, T Input_2_In, out T Output_Out);
    }

    public interface IAdaptiveOperatorDivide<T>
    {
        void OperatorDivide(T Input_In, T Input_2_In, out T Output_Out);
    }
}

namespace _CoreLibBasics_.Math.Ranges.Generic.Advanced
{
    public static class _Operations_
    {
        /// <summary>Maps input from inputMin..inputMax linearly to outputMin..outputMax, unclamped.</summary>
        public static void Map<T, TAdaptive>(T input, T inputMin, T inputMax, T outputMin, T outputMax, out T output)
            where TAdaptive : struct, IAdaptiveOperatorMinus<T>, IAdaptiveOperatorDivide<T>, IAdaptiveOperatorMulitply<T>, IAdaptiveOperatorPlus<T>
        {
            var ops = default(TAdaptive);
            ops.OperatorMinus(input, inputMin, out var offset);
            ops.OperatorMinus(inputMax, inputMin, out var inputRange);
            ops.OperatorDivide(offset, inputRange, out var ratio);
            ops.OperatorMinus(outputMax, outputMin, out var outputRange);
            ops.OperatorMulitply(ratio, outputRange, out var scaled);
            ops.OperatorPlus(outputMin, scaled, out output);
        }
    }
}

namespace _CoreLibBasics_.Primitive.Advanced.Adaptive
{
    public interface IAdaptiveCreateDefault<T>
    {
        void CreateDefault(out T Output_Out);
    }
}

namespace _CoreLibBasics_.Primitive.Advanced
{
    public static class _Operations_
    {
        public static void CreateDefault_Generic<T>(out T output) => output = default;
    }
}

namespace _CoreLibBasics_.Primitive.Object.Advanced
{
    public static class _Operations_
    {
        public static object CreateDefault() => null;
    }
}

namespace _CoreLibBasics_.Primitive.Tuple__2_Items.Advanced
{
    public static class _Operations_
    {
        /// <summary>A tuple of the two adaptive defaults.</summary>
        public static global::System.Tuple<T1, T2> CreateDefault<T1, T2, TAdaptive>()
            where TAdaptive : struct, IAdaptiveCreateDefault<T1>, IAdaptiveCreateDefault<T2>
        {
            ((IAdaptiveCreateDefault<T1>)default(TAdaptive)).CreateDefault(out var item1);
            ((IAdaptiveCreateDefault<T2>)default(TAdaptive)).CreateDefault(out var item2);
            return global::System.Tuple.Create(item1, item2);
        }
    }
}

namespace _VL_Collections_.Collections.Spread
{
    public static class _Operations_
    {
        /// <summary>The empty spread.</summary>
        public static Spread<T> CreateDefault<T>() => Spread<T>.Empty;

        public static void Count<T>(Spread<T> input, out int count) => count = input?.Items.Length ?? 0;

        /// <summary>The item at index, wrapping around the count; defaultValue when the spread is empty.</summary>
        public static void GetSlice<T>(Spread<T> input, T defaultValue, int index, out T output)
        {
            var items = input?.Items;
            output = items == null || items.Length == 0
                ? defaultValue
                : items[((index % items.Length) + items.Length) % items.Length];
        }

        /// <summary>Joins the given spreads; with the one input here, that spread itself.</summary>
        public static void Cons<T>(Spread<T> input, out Spread<T> output) => output = input ?? Spread<T>.Empty;

        /// <summary>The items whose flag at the same position is true.</summary>
        public static void Select<TInput, T, TSelect>(TInput input, TSelect select, out Spread<T> output)
            where TInput : IEnumerable<T>
            where TSelect : IEnumerable<bool>
        {
            var items = (IEnumerable<T>)input ?? Enumerable.Empty<T>();
            var flags = (IEnumerable<bool>)select ?? Enumerable.Empty<bool>();
            output = new Spread<T>(items.Zip(flags, (item, flag) => (item, flag)).Where(p => p.flag).Select(p => p.item).ToArray());
        }

        /// <summary>The last item (defaultValue when empty) and the items before it.</summary>
        public static void SplitLast<T>(Spread<T> input, T defaultValue, out Spread<T> remainder, out T last)
        {
            var items = input?.Items ?? new T[0];
            if (items.Length == 0)
            {
                remainder = Spread<T>.Empty;
                last = defaultValue;
                return;
            }
            remainder = new Spread<T>(items.Take(items.Length - 1).ToArray());
            last = items[items.Length - 1];
        }
    }

    /// <summary>count values spread evenly over width around center, each in the middle of its share.</summary>
    public sealed class LinearSpread_UXyN8H5ad7xPndIfMqu94V : IDisposable
    {
        Spread<float> output = Spread<float>.Empty;
        (float center, float width, float phase, int count) last = (0, 0, 0, 0);

        public static LinearSpread_UXyN8H5ad7xPndIfMqu94V Create(NodeContext context) => new LinearSpread_UXyN8H5ad7xPndIfMqu94V();

        public static LinearSpread_UXyN8H5ad7xPndIfMqu94V CreateDefault() => new LinearSpread_UXyN8H5ad7xPndIfMqu94V();

        /// <summary>Centered alignment; phase shifts the values by that part of width, wrapping within it.</summary>
        public LinearSpread_UXyN8H5ad7xPndIfMqu94V Update(float center, float width, global::VL.Lib.Collections.Spread.SpreadGenerators.LinearSpreadAlignment alignment, float phase, int count, out Spread<float> output)
        {
            var inputs = (center, width, phase, global::System.Math.Max(count, 0));
            if (inputs != last)
            {
                last = inputs;
                var values = new float[inputs.Item4];
                for (int i = 0; i < values.Length; i++)
                {
                    var t = (i + 0.5) / values.Length + phase;
                    t -= global::System.Math.Floor(t);
                    values[i] = (float)(center - width / 2.0 + t * width);
                }
                this.output = new Spread<float>(values);
            }
            output = this.output;
            return this;
        }

        public void Dispose() { }
    }
}

namespace _VL_Collections_.Collections.Sequence
{
    public static class _Operations_
    {
        /// <summary>The empty sequence.</summary>
        public static IEnumerable<T> CreateDefault<T>() => Spread<T>.Empty;
    }
}

namespace _VL_Imaging_.Graphics.Imaging.Image
{
    public static class _Operations_
    {
        /// <summary>No image (null), as an image reader gives for a missing file.</summary>
        public static global::VL.Lib.Basics.Imaging.IImage CreateDefault() => null;
    }
}

namespace _VL_Xml_
{
    public sealed class Q2iWAXgl3GDPCvxD5IfFJHInitializer : global::VL.Core.CompilerServices.AssemblyInitializer<Q2iWAXgl3GDPCvxD5IfFJHInitializer>
    {
        protected override void RegisterServices(IVLFactory factory) { }
    }
}
