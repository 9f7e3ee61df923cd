namespace VPtools.Properties
{
    internal sealed partial class Settings
    {
        public Settings()
        {
            // Under Mono, Save() writes a setting that was never assigned as an empty value, so that
            // a restart loses its default (ThemeDir, the buttons): each is assigned its own value first.
            this.SettingsSaving += (sender, e) =>
            {
                foreach (System.Configuration.SettingsProperty property in this.Properties)
                    this[property.Name] = this[property.Name];
            };
        }
    }
}
