/*
 * Builds instances of the application class in two ways: with a caller-given node context or with
 * the default one, each time giving the object a new identity and then returning the result of the
 * matching setup method.
 */
using System;
namespace _RekorderVomAmt_.Main
{
    public partial class RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl : VL.Core.VLObject, System.IDisposable
    {
        [VL.Core.CompilerServices.CreateNewAttribute]
        public static RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl Create(
            VL.Core.NodeContext Node_Context)
        {
            var instance = new RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl(Node_Context, VL.Core.VLObject.NewIdentity());
            // The caller gets whatever __Create__ returns, after it runs with the same context the
            // constructor received.
            return instance.__Create__(
                Node_Context);
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl CreateDefault()
        {
            // No context is passed in, so NodeContext.Default takes the place of Create's
            // argument.
            var instance = new RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl(VL.Core.NodeContext.Default, VL.Core.VLObject.NewIdentity());
            return instance.__CreateDefault__();
        }
    }
}
