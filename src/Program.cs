/*
 * Entry point that runs the application in a Windows Forms host. It gives the host a create
 * function and an Update callback, and disposes the host once Run returns.
 */
using System;
using VL.App.WindowsForms;
using VL.Core;

internal sealed class Program
{
    /// <summary>
    /// Windows Forms requires a single-threaded apartment.
    /// </summary>
    [STAThread]
    public static void Main()
    {
        using (var host = new WindowsFormsAppHost<_RekorderVomAmt_.Main.RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl>(
            (NodeContext context) => _RekorderVomAmt_.Main.RekorderVomAmtApplication_Muefo5NXDDHNUJOw60wBBl.Create(context),
            app => app.Update()))
            host.Run();

    }
}
