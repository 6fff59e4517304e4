/*
 * Checks the plug-in's factory, editor control and configuration class from the outside. Each test
 * gets a configuration from the factory or builds one directly, then drives it through the
 * control, the XmlSerializer or Clone and checks what comes back. Together they pin down the
 * defaults, the editor-or-mismatch choice in CreateObject, the round trip through the control, the
 * dirty event on edits, clamping of relayOpenTime when XML is read, and which fields a clone
 * keeps.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using SelvoVan.AWPIConfiguration.AWPIBaseConfiguration;
using SelvoVan.Interfaces.AlarmWatchPlugIns.AWPICMcc;
using SelvoVan.Interfaces.AlarmWatchPlugIns.AWPICMcc.Properties;
using Xunit;

namespace Tests
{
    public class AWPICMccTests
    {
        /// <summary>
        /// A configuration type the plug-in does not handle, used to reach the mismatch paths in
        /// CreateObject and SetControlFromConfiguration.
        /// </summary>
        private class OtherConfiguration : AWPIBaseConfiguration
        {
            public override string DisplayName { get { return "Other"; } }

            public override void DeletePasswords()
            {
            }
        }

        /// <summary>
        /// xUnit creates a new test-class instance for each test, so no factory state carries over
        /// between tests.
        /// </summary>
        private readonly AWPICMccConfigurationControlObjectFactory factory = new AWPICMccConfigurationControlObjectFactory();

        [Fact]
        public void FactoryMakesDefaultConfiguration()
        {
            AWPICMccConfiguration configuration = Assert.IsType<AWPICMccConfiguration>(factory.CreateConfigurationObject());
            Assert.Equal(ResourcesAWPICMccConfiguration.DefaultName, configuration.Name);
            Assert.Equal(2000, configuration.RelayOpenTime);
            Assert.False(configuration.DefaultListener);
            Assert.Equal(typeof(AWPICMccConfiguration), factory.ConfigurationType);
            Assert.Equal(ResourcesAWPICMccConfiguration.DisplayName, factory.DisplayName);
            // The factory's ToString gives the same text as DisplayName.
            Assert.Equal(factory.DisplayName, factory.ToString());
        }

        [Fact]
        public void FactoryMakesEditorOrMismatchLabel()
        {
            Assert.IsType<AWPICMccConfigurationControl>(factory.CreateObject(factory.CreateConfigurationObject()));
            // A foreign configuration type gets a plain Label carrying the mismatch message
            // instead of the editor.
            Label label = Assert.IsType<Label>(factory.CreateObject(new OtherConfiguration()));
            Assert.Equal(ResourcesAWPICMccConfiguration.ConfigurationMismatchMessage, label.Text);
        }

        [Fact]
        public void ControlReadsBackWhatItLoaded()
        {
            AWPICMccConfiguration configuration = (AWPICMccConfiguration)factory.CreateConfigurationObject();
            configuration.RelayOpenTime = 3500;
            AWPICMccConfigurationControl control = (AWPICMccConfigurationControl)factory.CreateObject(configuration);
            control.SetControlFromConfiguration(configuration);
            // Loading a foreign configuration after a matching one must leave the loaded values in
            // place, because the asserts below still expect the first UniqueId and 3500.
            control.SetControlFromConfiguration(new OtherConfiguration());

            AWPICMccConfiguration result = (AWPICMccConfiguration)control.GetConfigurationFromControl();
            // The control hands back the loaded UniqueId rather than a fresh one, so the result
            // stands for the same configuration.
            Assert.Equal(configuration.UniqueId, result.UniqueId);
            Assert.Equal(3500, result.RelayOpenTime);
        }

        [Fact]
        public void EditingTheBoxRaisesDirtySettings()
        {
            AWPICMccConfigurationControl control = (AWPICMccConfigurationControl)factory.CreateObject(factory.CreateConfigurationObject());
            ManualResetEvent dirty = new ManualResetEvent(false);
            control.OnSettingsChanged += (sender, e) => { if (e.Dirty) dirty.Set(); };
            // Find with true searches nested child controls by name, and setting Text directly
            // stands in for typing.
            control.Controls.Find("numericTextBoxRelayOpenTime", true)[0].Text = "3500";
            // The dirty event may be raised on another thread, so the test waits up to five
            // seconds instead of checking a flag straight away.
            Assert.True(dirty.WaitOne(5000));
        }

        /// <summary>
        /// XML values outside 200 to 10000 are clamped when read: 50 gives 200, 99999 gives 10000,
        /// and 3500 stays as it is.
        /// </summary>
        [Theory]
        [InlineData(3500, 3500)]
        [InlineData(50, 200)]
        [InlineData(99999, 10000)]
        public void XmlKeepsRelayOpenTimeWithinLimits(int stored, int read)
        {
            XmlSerializer serializer = new XmlSerializer(factory.ConfigurationType);
            StringWriter xml = new StringWriter();
            serializer.Serialize(xml, new AWPICMccConfiguration());
            // The serialized text is edited rather than the object, so an out-of-range number
            // reaches the deserializer. This relies on a new configuration writing its default
            // 2000 as a relayOpenTime element.
            string text = xml.ToString().Replace("<relayOpenTime>2000</relayOpenTime>", "<relayOpenTime>" + stored + "</relayOpenTime>");
            // Confirms that the replacement took effect, so a failure points at the element's name
            // or format rather than at the clamping.
            Assert.Contains("<relayOpenTime>" + stored + "</relayOpenTime>", text);

            AWPICMccConfiguration configuration = (AWPICMccConfiguration)serializer.Deserialize(new StringReader(text));
            Assert.Equal(read, configuration.RelayOpenTime);
        }

        [Fact]
        public void CloneCopiesRelayTimeAndClientSettings()
        {
            AWPICMccConfiguration configuration = new AWPICMccConfiguration { Name = "Relay 1", DefaultListener = true, RelayOpenTime = 4000 };
            AWPICMccConfiguration copy = (AWPICMccConfiguration)configuration.Clone();
            // The copy is a distinct object that still carries the original UniqueId, so a clone
            // keeps its identity instead of drawing a new Guid.
            Assert.NotSame(configuration, copy);
            Assert.Equal(configuration.UniqueId, copy.UniqueId);
            Assert.Equal("Relay 1", copy.Name);
            Assert.True(copy.DefaultListener);
            Assert.Equal(4000, copy.RelayOpenTime);
        }
    }
}
