/*
 * Compile-time constants for the plugin: a license module id, a user pin, remote log endpoints,
 * and release and naming labels.
 */
namespace Plugin.Extension
{
    /// <summary>
    /// Const values are copied into referencing assemblies at compile time, so changing one means
    /// rebuilding those assemblies.
    /// </summary>
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "YOUR_USER_PIN";
        public const string SentryDsn = "https://YOUR_SENTRY_KEY@sentry.vendor.example/27";
        public const string ElkUrl = "https://crm4rest.elk.vendor.example";
        public const string ReleaseVersion = "0.6.4.2";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
