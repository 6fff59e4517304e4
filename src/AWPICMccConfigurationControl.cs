/*
 * Edits this plug-in's configuration through a single numeric box for the relay open time.
 * SetControlFromConfiguration loads the box and remembers the configuration's UniqueId.
 * GetConfigurationFromControl builds a new configuration that carries that id and the box value.
 * Every text change raises OnSettingsChanged asynchronously with the dirty flag set.
 */
using System;
using System.Windows.Forms;
using SelvoVan.CommonClasses;
using SelvoVan.CommonControls;
using SelvoVan.AWPIConfiguration.AWPIBaseConfiguration;
using SelvoVan.AWPIConfiguration.AWPIClientConfiguration;
using System.Collections.Generic;

namespace SelvoVan.Interfaces.AlarmWatchPlugIns.AWPICMcc
{
    public partial class AWPICMccConfigurationControl : UserControl, IConfigurationControl, ISettingsChangeSourceControl, IClientControl
    {
        public AWPICMccConfigurationControl()
        {
            InitializeComponent();

            // This must run after InitializeComponent, which sets both limits to 0.
            numericTextBoxRelayOpenTime.MinValue = AWPICMccConfiguration.minValue;
            numericTextBoxRelayOpenTime.MaxValue = AWPICMccConfiguration.maxValue;
        }

        #region ISettingsChanged
        public event SettingsChangedEvent OnSettingsChanged;
        #endregion

        #region UI Events
        private void numericTextBoxRelayOpenTime_TextChanged(object sender, EventArgs e)
        {
            FireOnSettingsChanged(this, true);
        }
        #endregion

        #region Settings Events
        private void FireOnSettingsChanged(object sender, bool dirty)
        {
            SettingsChangedEvent settingsChangedEvent = OnSettingsChanged;
            EventsHelper.FireAsync(settingsChangedEvent, sender, new SettingsChangedEventArgs(dirty));
        }
        #endregion

        /// <summary>
        /// This id carries over from the load to the rebuild, so the returned configuration keeps
        /// the loaded one's identity. It stays Guid.Empty if no matching configuration was ever
        /// loaded.
        /// </summary>
        public Guid uniqueId = Guid.Empty;

        #region IAWPIConfigurationControl Members

        public void SetControlFromConfiguration(AWPIBaseConfiguration awpiConfiguration)
        {
            AWPICMccConfiguration configuration = awpiConfiguration as AWPICMccConfiguration;
            // A configuration of another type leaves both the box and uniqueId unchanged.
            if(configuration == null) return;
            
            uniqueId = awpiConfiguration.UniqueId;

            // A value below the box minimum is multiplied by 1000 and capped at the maximum, so 5
            // gives 5000 and 20 gives 10000. A value above the maximum becomes the maximum.
            numericTextBoxRelayOpenTime.Value = (configuration.RelayOpenTime < numericTextBoxRelayOpenTime.MinValue) ? Math.Min(numericTextBoxRelayOpenTime.MaxValue, configuration.RelayOpenTime * 1000) : (configuration.RelayOpenTime > numericTextBoxRelayOpenTime.MaxValue) ? numericTextBoxRelayOpenTime.MaxValue : configuration.RelayOpenTime;
        }

        public AWPIBaseConfiguration GetConfigurationFromControl()
        {
            AWPICMccConfiguration configuration = new AWPICMccConfiguration();
            configuration.UniqueId = uniqueId;
            // Only the id and the relay time are copied. Other base settings keep the constructor
            // defaults.
            configuration.RelayOpenTime = numericTextBoxRelayOpenTime.Value;
            return configuration;
        }

        public void Validate()
        {
        }

        public void SetAsNewObject()
        {
        }

        public bool NewObject
        {
            get
            {
                return false;
            }
        }

        public void SetServerList(List<AWPIBaseConfiguration> listServers)
        {
        }

        #endregion

    }
}
