using System;
using Plugin.Extension;
using Serilog;

namespace Example
{
    public static class Program
    {
        /// <summary>
        /// Does the host's part: registers the sink, then logs one event of each kind.
        /// </summary>
        public static void Main()
        {
            Log.Logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
            Log.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
            Log.Warning("Stock low: {Count} left", 2);
            Log.Debug("Order {OrderId} opened", 17);
            Log.Error(new InvalidOperationException("printer offline"), "Receipt {Number} not printed", 5);
            Log.Error("Payment of {Amount} declined", 12.5m);
            Log.Fatal("Terminal {Terminal} lost", 3);
            Log.CloseAndFlush();
        }
    }
}
