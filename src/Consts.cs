/*
 * Plugin-wide compile-time constants: a license module id, a user PIN, error-reporting and log
 * endpoints, and release and naming tags. Because they are const, their values are copied into
 * callers, which must be rebuilt after a change.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "<user-pin>";
        
        public const string SentryDsn = "https://<sentry-public-key>@sentry.braleria.example/49";
        public const string ElkUrl = "https://crm4rest.elk.braleria.example";
        public const string ReleaseVersion = "0.5.59";
        public const string ReleaseType = "official";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
