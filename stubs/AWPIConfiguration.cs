// Stand-in for the host framework's configuration classes: only what the plug-in calls.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SelvoVan.AlarmWatchManagerAPI;
using SelvoVan.CommonClasses;

namespace SelvoVan.AWPIConfiguration.AWPIBaseConfiguration
{
    public abstract class AWPIBaseConfiguration
    {
        public Guid UniqueId { get; set; } = Guid.NewGuid();

        public string Name { get; set; }

        public abstract string DisplayName { get; }

        public abstract void DeletePasswords();
    }

    public interface IConfigurationControl
    {
        void SetControlFromConfiguration(AWPIBaseConfiguration awpiConfiguration);
        AWPIBaseConfiguration GetConfigurationFromControl();
        void Validate();
        void SetAsNewObject();
        bool NewObject { get; }
    }

    public interface ISettingsChangeSourceControl
    {
        event SettingsChangedEvent OnSettingsChanged;
    }
}

namespace SelvoVan.AWPIConfiguration.AWPIClientConfiguration
{
    using SelvoVan.AWPIConfiguration.AWPIBaseConfiguration;

    public abstract class AWPIClientConfiguration : AWPIBaseConfiguration
    {
        public bool DefaultListener { get; set; }

        public abstract event GetEventQueuesResponseReceivedEvent OnGetEventQueuesResponseReceivedEvent;

        protected void CloneClientConfiguration(AWPIClientConfiguration target)
        {
            target.UniqueId = UniqueId;
            target.Name = Name;
            target.DefaultListener = DefaultListener;
        }

        public abstract void awpiClientConfiguration_OnReceivedServerValidationStatus(object sender, ServerValidationEventArgs e);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class AWPIClientConfigurationAttribute : Attribute
    {
    }

    public interface IClientControl
    {
        void SetServerList(List<AWPIBaseConfiguration> listServers);
    }
}

namespace SelvoVan.AWPIConfiguration.AWPIConfigurationControls
{
    using SelvoVan.AWPIConfiguration.AWPIBaseConfiguration;

    public abstract class AWPIConfigurationControlObjectFactory
    {
        public abstract Control CreateObject(AWPIBaseConfiguration awpiBaseConfiguration);

        public abstract AWPIBaseConfiguration CreateConfigurationObject();

        public abstract Type ConfigurationType { get; }

        public abstract string DisplayName { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class AWPIConfigurationControlObjectFactoryAttribute : Attribute
    {
    }

    public interface IAWPIClientConfigurationControlObjectFactory
    {
    }
}
