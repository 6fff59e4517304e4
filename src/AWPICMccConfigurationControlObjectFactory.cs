/*
 * Creates the editing control and a default configuration for this plug-in, and reports its
 * configuration type and display name. CreateObject returns an AWPICMccConfigurationControl only
 * for an AWPICMccConfiguration. Any other input, null included, gets a Label showing a mismatch
 * message.
 */
using System;
using System.Windows.Forms;
using SelvoVan.AWPIConfiguration.AWPIBaseConfiguration;
using SelvoVan.AWPIConfiguration.AWPIConfigurationControls;
using SelvoVan.Interfaces.AlarmWatchPlugIns.AWPICMcc.Properties;

namespace SelvoVan.Interfaces.AlarmWatchPlugIns.AWPICMcc
{
	[AWPIConfigurationControlObjectFactory]
	public class AWPICMccConfigurationControlObjectFactory : AWPIConfigurationControlObjectFactory, IAWPIClientConfigurationControlObjectFactory
	{
		#region IAWPIClientConfigurationObjectFactory Members

		public override Control CreateObject(AWPIBaseConfiguration awpiBaseConfiguration)
		{
			Control control = null;

			// See if the object is of the expected type
			if (awpiBaseConfiguration is AWPICMccConfiguration)
			{
				control = new AWPICMccConfigurationControl();
			}
			else
			{
				control = new Label();
				control.Text = ResourcesAWPICMccConfiguration.ConfigurationMismatchMessage;
			}

			return control;
		}

		public override AWPIBaseConfiguration CreateConfigurationObject()
		{
			// The new object starts with the default name and a relay open time of 2000.
			return new AWPICMccConfiguration();
		}

		public override Type ConfigurationType
		{
			get
			{
				return typeof(AWPICMccConfiguration);
			}
		}

		public override string DisplayName
		{
			get
			{
				return ResourcesAWPICMccConfiguration.DisplayName;
			}
		}

		/// <summary>
		/// Any list that displays the factory through ToString shows the plug-in's display name.
		/// </summary>
		public override string ToString()
		{
			return DisplayName;
		}
		#endregion
	}
}
