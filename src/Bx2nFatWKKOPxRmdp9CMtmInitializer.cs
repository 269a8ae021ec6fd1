/*
 * Sets up this assembly's initializer. When it is asked to register services, it hands the factory
 * it receives to the default initializers of five referenced libraries, one after another.
 */
using _CoreLibBasics_;
using global::VL.Core;
using global::VL.Core.CompilerServices;
namespace _RekorderVomAmt_
{
    public sealed class Bx2nFatWKKOPxRmdp9CMtmInitializer : VL.Core.CompilerServices.AssemblyInitializer<Bx2nFatWKKOPxRmdp9CMtmInitializer>
    {
        protected sealed override void RegisterServices(VL.Core.IVLFactory factory)
        {
            // The calls run in the order listed: Xml, Audio, Skia, Elementa, then CoreLib Windows.
            // Each one gets the same factory that was passed in here.
            VL.Core.CompilerServices.AssemblyInitializer<global::_VL_Xml_.Q2iWAXgl3GDPCvxD5IfFJHInitializer>.Default.Init(factory);
            VL.Core.CompilerServices.AssemblyInitializer<global::_VL_Audio_.HTX4axw4uH5NDghqAqpe1FInitializer>.Default.Init(factory);
            VL.Core.CompilerServices.AssemblyInitializer<global::_VL_Skia_.TTuiw20kKkCQVOiomg84XZInitializer>.Default.Init(factory);
            VL.Core.CompilerServices.AssemblyInitializer<global::_VL_Elementa_.RFpVcPNN2izOKCgwQWWU6QInitializer>.Default.Init(factory);
            VL.Core.CompilerServices.AssemblyInitializer<global::_VL_CoreLib_Windows_.HylXxkKPeF0O6LWz4fSQKoInitializer>.Default.Init(factory);
        }
    }
}
