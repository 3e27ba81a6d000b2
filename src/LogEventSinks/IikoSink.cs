/*
 * Serilog sink that renders each log event and writes it to the host's PluginContext.Log, mapping
 * Serilog levels onto its Error, Info and Warn calls.
 */
using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        /// <summary>
        /// Used to render messages; it is null when the registration extension is given none.
        /// </summary>
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            var message = logEvent.RenderMessage(_formatProvider);
            
            switch (logEvent.Level)
            {
                // These guarded cases must come before the plain Error and Fatal cases, because
                // the first matching label wins; events without an exception reach the call below.
                case LogEventLevel.Error when logEvent.Exception != null:
                case LogEventLevel.Fatal when logEvent.Exception != null:
                    PluginContext.Log.Error(message, logEvent.Exception);
                    return;
                case LogEventLevel.Error:
                case LogEventLevel.Fatal:
                    PluginContext.Log.Error(message);
                    return;
                case LogEventLevel.Information:
                    PluginContext.Log.Info(message);
                    return;
                // Every other level, including Debug and Verbose, is written as a warning.
                default:
                    PluginContext.Log.Warn(message);
                    return;
            }
        }
    }
}
