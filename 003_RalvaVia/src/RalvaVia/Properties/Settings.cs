/*
 * Hooks the saving event so that, before each save, every setting still using its default value is
 * serialized as the property's declared default.
 */
namespace RalvaVia.Properties {
    
    
    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        // Mono zapisuje odczytane, niezmienione ustawienie jako pusty tekst; zapisujemy jego wartość domyślną
        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
            foreach (global::System.Configuration.SettingsPropertyValue value in this.PropertyValues) {
                if (value.UsingDefaultValue) {
                    value.SerializedValue = value.Property.DefaultValue;
                }
            }
        }
    }
}
