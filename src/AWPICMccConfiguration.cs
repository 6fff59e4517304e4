/*
 * Holds this plug-in's one setting, a relay open time in milliseconds, as an XML-serializable
 * client configuration. The getter clamps the stored value into the minValue–maxValue range on
 * every read. Clone copies the base settings through CloneClientConfiguration before it copies
 * that time.
 */
using System;
using SelvoVan.AWPIConfiguration.AWPIClientConfiguration;
using System.Xml.Serialization;
using SelvoVan.AlarmWatchManagerAPI;
using SelvoVan.CommonClasses;
using SelvoVan.Interfaces.AlarmWatchPlugIns.AWPICMcc.Properties;
using SelvoVan.AWPIConfiguration.AWPIBaseConfiguration;

namespace SelvoVan.Interfaces.AlarmWatchPlugIns.AWPICMcc
{
    /// <summary>
    /// Configuration class for storing/reading the settings from AWPI client drive configuration files
    /// </summary>
    [Serializable]
    [AWPIClientConfiguration]
    public class AWPICMccConfiguration : AWPIClientConfiguration, ICloneable
    {
        /// <summary>
        /// These bounds are shared with the configuration control, which uses them as the limits of
        /// its numeric box.
        /// </summary>
        public const int minValue = 200; // 200ms
        public const int maxValue = 10000; // 10 seconds
            
        public override event GetEventQueuesResponseReceivedEvent OnGetEventQueuesResponseReceivedEvent;

        public AWPICMccConfiguration()
        {
            Name = ResourcesAWPICMccConfiguration.DefaultName;
            DefaultListener = false;
        }

        /// <summary>
        /// Get DisplayName
        /// </summary>
        public override string DisplayName
        {
            get
            {
                return ResourcesAWPICMccConfiguration.DisplayName;
            }
        }

        /// <summary>
        /// The setter stores any int unchecked. The getter writes the clamped value back, so a
        /// stored 50 reads as 200 and a stored 15000 reads as 10000.
        /// </summary>
        private int relayOpenTime = 2000;
        [XmlElement("relayOpenTime")]
        public int RelayOpenTime
        {
            get
            {
                if (relayOpenTime < minValue)
                    relayOpenTime = minValue;
                if (relayOpenTime > maxValue)
                    relayOpenTime = maxValue;
                return relayOpenTime;
            }
            set
            {
                relayOpenTime = value;
            }
        }

        public override void DeletePasswords()
        {
            // There are no passwords to delete
        }

        /// <summary>
        /// RelayOpenTime is read through the getter, so the copy holds an in-range value even when
        /// the source field does not.
        /// </summary>
        public object Clone()
        {
            AWPICMccConfiguration configuration = new AWPICMccConfiguration();
            CloneClientConfiguration(configuration);
            configuration.RelayOpenTime = RelayOpenTime;
            return configuration;
        }

        public override void awpiClientConfiguration_OnReceivedServerValidationStatus(object sender, ServerValidationEventArgs e)
        {
        }
    }
}
