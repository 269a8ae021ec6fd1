// Stand-in for VL.App.WindowsForms: the host that starts a VL application. It runs the entry
// assembly's initializers, creates the application in a root node context and updates it about
// 60 times a second on the Windows Forms message loop until the application's window is closed.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VL.Core;
using VL.Core.CompilerServices;

namespace VL.App.WindowsForms
{
    public sealed class WindowsFormsAppHost<T> : IDisposable
    {
        readonly Func<NodeContext, T> create;
        readonly Func<T, T> update;
        T app;

        public WindowsFormsAppHost(Func<NodeContext, T> create, Func<T, T> update)
        {
            this.create = create;
            this.update = update;
        }

        public void Run()
        {
            var services = new ServiceRegistry();
            using (services.MakeCurrentIfNone())
            {
                // The application's assembly is the entry assembly of the program.
                InitializeAssembly(typeof(T).Assembly, new Factory());
                app = create(new NodeContext(null, "", services));
                app = update(app);
                var window = Application.OpenForms.Cast<Form>().LastOrDefault();
                if (window == null)
                    return;
                using (var timer = new Timer { Interval = 16 })
                {
                    timer.Tick += (sender, e) => { if (!window.IsDisposed) app = update(app); };
                    timer.Start();
                    Application.Run(window);
                }
            }
        }

        /// <summary>Calls Default.Init of every AssemblyInitializer that the assembly declares.</summary>
        static void InitializeAssembly(Assembly assembly, IVLFactory factory)
        {
            foreach (var type in assembly.GetTypes())
            {
                var baseType = type.BaseType;
                if (type.IsAbstract || baseType == null || !baseType.IsGenericType || baseType.GetGenericTypeDefinition() != typeof(AssemblyInitializer<>))
                    continue;
                var initializer = baseType.GetProperty("Default").GetValue(null);
                baseType.GetMethod("Init").Invoke(initializer, new object[] { factory });
            }
        }

        public void Dispose() => CompilationHelper.SafeDispose(app);

        sealed class Factory : IVLFactory { }
    }
}
