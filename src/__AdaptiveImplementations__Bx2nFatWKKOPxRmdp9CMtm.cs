/*
 * Supplies single-precision arithmetic and default-value factories for the generic adaptive
 * operations, one interface per type and operation. Every method has the same shape: a local
 * starts at its type's default, is set by one operator or library call, and is then copied to the
 * out parameter. The four operators work directly on two float inputs. Every CreateDefault
 * delegates to a library operation for its type. The tuple factory passes this struct itself to a
 * generic library helper.
 */
using System;
using VL.Core;
using _CoreLibBasics_;
using _VL_Xml_;
using _VL_Audio_;
using _VL_Skia_;
using _VL_Elementa_;
using _VL_CoreLib_Windows_;
namespace _RekorderVomAmt_
{
    /// <summary>
    /// As a struct with no fields it holds no state, so any instance behaves the same as any other.
    /// </summary>
    public struct __AdaptiveImplementations__Bx2nFatWKKOPxRmdp9CMtm : 
    _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<VL.Lib.IO.Path>, 
    _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide<System.Single>, 
    _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<System.Single>, 
    _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<System.Single>, 
    _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply<System.Single>, 
    _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.Single>, 
    _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.Boolean>, 
    _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<VL.Lib.Basics.Imaging.IImage>, 
    _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.Tuple<System.Object, VL.Skia.ILayer>>, 
    _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.Object>, 
    _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<VL.Skia.ILayer>
    {
        public void CreateDefault(out VL.Lib.IO.Path Output_Out)
        {
            var @Output = default(VL.Lib.IO.Path);
            @Output = _CoreLibBasics_.IO.Path._Operations_.CreateDefault();
            Output_Out = @Output;
        }
        /// <summary>
        /// This is plain IEEE float division, so a zero divisor does not throw. For example, 1 / 0
        /// gives +Infinity and 0 / 0 gives NaN.
        /// </summary>
        public void OperatorDivide(System.Single Input_In, System.Single Input_2_In, out System.Single Output_Out)
        {
            var @Output = default(System.Single);
            @Output = Input_In / Input_2_In;
            Output_Out = @Output;
        }
        /// <summary>
        /// The second input is subtracted from the first, so inputs 5 and 2 give 3, not -3.
        /// </summary>
        public void OperatorMinus(System.Single Input_In, System.Single Input_2_In, out System.Single Output_Out)
        {
            var @Output = default(System.Single);
            @Output = Input_In - Input_2_In;
            Output_Out = @Output;
        }
        public void OperatorPlus(System.Single Input_In, System.Single Input_2_In, out System.Single Output_Out)
        {
            var @Output = default(System.Single);
            @Output = Input_In + Input_2_In;
            Output_Out = @Output;
        }
        /// <summary>
        /// Results beyond the float range become infinity rather than throwing. For example, 3e38
        /// times 2 gives +Infinity.
        /// </summary>
        public void OperatorMulitply(System.Single Input_In, System.Single Input_2_In, out System.Single Output_Out)
        {
            var @Output = default(System.Single);
            @Output = Input_In * Input_2_In;
            Output_Out = @Output;
        }
        /// <summary>
        /// The float and Boolean defaults come from the library's generic helper through its out
        /// argument rather than from a return value.
        /// </summary>
        public void CreateDefault(out System.Single Output_Out)
        {
            var @Output = default(System.Single);
            _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic(out @Output);
            Output_Out = @Output;
        }
        public void CreateDefault(out System.Boolean Output_Out)
        {
            var @Output = default(System.Boolean);
            _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic(out @Output);
            Output_Out = @Output;
        }
        public void CreateDefault(out VL.Lib.Basics.Imaging.IImage Output_Out)
        {
            var @Output = default(VL.Lib.Basics.Imaging.IImage);
            @Output = _VL_Imaging_.Graphics.Imaging.Image._Operations_.CreateDefault();
            Output_Out = @Output;
        }
        public void CreateDefault(out System.Tuple<System.Object, VL.Skia.ILayer> Output_Out)
        {
            var @Output = default(System.Tuple<System.Object, VL.Skia.ILayer>);
            // This struct is passed as the third type argument, so the generic tuple helper works
            // against these adaptive implementations.
            @Output = _CoreLibBasics_.Primitive.Tuple__2_Items.Advanced._Operations_.CreateDefault<System.Object, VL.Skia.ILayer, __AdaptiveImplementations__Bx2nFatWKKOPxRmdp9CMtm>();
            Output_Out = @Output;
        }
        public void CreateDefault(out System.Object Output_Out)
        {
            var @Output = default(System.Object);
            @Output = _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CreateDefault();
            Output_Out = @Output;
        }
        public void CreateDefault(out VL.Skia.ILayer Output_Out)
        {
            var @Output = default(VL.Skia.ILayer);
            @Output = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            Output_Out = @Output;
        }
    }
}
