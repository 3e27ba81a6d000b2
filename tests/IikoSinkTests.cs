/*
 * Checks how the sink routes and renders events by standing in for the host log. Each test
 * instance installs itself as PluginContext.Log, so the sink's calls land in two lists: lines
 * prefixed by the ILog method used, and exceptions from the two-argument Error kept apart for
 * identity checks.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Resto.Front.Api;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests : ILog
    {
        private readonly List<string> _lines = new List<string>();
        private readonly List<Exception> _exceptions = new List<Exception>();

        public IikoSinkTests()
        {
            // xUnit builds a fresh instance per test, so this static handover gives each test
            // empty lists.
            PluginContext.Log = this;
        }

        void ILog.Info(string message) => _lines.Add("Info " + message);
        void ILog.Warn(string message) => _lines.Add("Warn " + message);
        void ILog.Error(string message) => _lines.Add("Error " + message);

        void ILog.Error(string message, Exception exception)
        {
            _lines.Add("Error " + message);
            _exceptions.Add(exception);
        }

        [Fact]
        public void EachLevelReachesItsMethod()
        {
            var exception = new InvalidOperationException();
            var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();

            logger.Error(exception, "failed");
            logger.Error("error");
            logger.Information("info");
            logger.Warning("warning");
            logger.Debug("debug");
            logger.Verbose("verbose");
            logger.Fatal("fatal");
            logger.Fatal(exception, "crashed");

            // One line per event in call order; Debug and Verbose appear because the minimum level
            // is Verbose.
            Assert.Equal(new[] { "Error failed", "Error error", "Info info", "Warn warning", "Warn debug", "Warn verbose", "Error fatal", "Error crashed" }, _lines);
            Assert.Equal(new[] { exception, exception }, _exceptions);
        }

        [Fact]
        public void RendersWithTheFormatProvider()
        {
            // 1.5 renders as "1,5" through this separator; Serilog's default Information level
            // admits the event.
            var logger = new LoggerConfiguration().WriteTo.IikoSink(new NumberFormatInfo { NumberDecimalSeparator = "," }).CreateLogger();

            logger.Information("Paid {Amount}", 1.5m);

            Assert.Equal(new[] { "Info Paid 1,5" }, _lines);
        }
    }
}
