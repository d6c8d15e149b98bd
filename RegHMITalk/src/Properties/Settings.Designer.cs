namespace RegHMITalk.Properties {
    /// <summary>
    /// Defines the settings for the application.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0."
        + "0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public Settings() {
        }
        
        /// <summary>
        /// Returns the singleton instance of the Settings class.
        /// </summary>
        /// <returns>A <see cref="Settings"/> instance.</returns>
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
    }
}
