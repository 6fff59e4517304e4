// Example host: does the host program's part for this plug-in and no more. It loads the plug-in,
// finds its factory, and shows the factory's control in a window with a Save button.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using SelvoVan.AWPIConfiguration.AWPIBaseConfiguration;
using SelvoVan.AWPIConfiguration.AWPIConfigurationControls;

namespace Example
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // The first argument is the XML settings path; without it this throws before the
            // plug-in is loaded.
            string path = args[0];
            // The DLL is looked up next to the running executable, not in the working directory.
            Assembly plugIn = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AWPICMcc.dll"));
            // First throws if no type in the plug-in carries the factory attribute.
            Type factoryType = plugIn.GetTypes().First(t => t.IsDefined(typeof(AWPIConfigurationControlObjectFactoryAttribute), false));
            AWPIConfigurationControlObjectFactory factory = (AWPIConfigurationControlObjectFactory)Activator.CreateInstance(factoryType);
            // The serializer is built for the factory's concrete configuration type, so the
            // base-class reference below reads and writes as that type.
            XmlSerializer serializer = new XmlSerializer(factory.ConfigurationType);
            AWPIBaseConfiguration configuration;
            // A missing file means fresh defaults from the factory; nothing is written until Save
            // is clicked.
            if (File.Exists(path))
                using (Stream stream = File.OpenRead(path))
                    configuration = (AWPIBaseConfiguration)serializer.Deserialize(stream);
            else
                configuration = factory.CreateConfigurationObject();

            Control control = factory.CreateObject(configuration);
            IConfigurationControl editor = (IConfigurationControl)control;
            editor.SetControlFromConfiguration(configuration);

            Form form = new Form { Text = factory.DisplayName };
            // Save starts disabled. The settings-changed handler below sets it from e.Dirty
            // through BeginInvoke, because the event may arrive off the UI thread.
            Button save = new Button { Text = "Save", Dock = DockStyle.Bottom, Enabled = false };
            ((ISettingsChangeSourceControl)control).OnSettingsChanged += (sender, e) => form.BeginInvoke((Action)(() => save.Enabled = e.Dirty));
            save.Click += delegate
            {
                // If Validate throws, File.Create is never reached and the existing file is kept.
                editor.Validate();
                using (Stream stream = File.Create(path))
                    serializer.Serialize(stream, editor.GetConfigurationFromControl());
                Console.WriteLine(File.ReadAllText(path));
                // Stays disabled until the control reports a dirty change again.
                save.Enabled = false;
            };
            control.Dock = DockStyle.Fill;
            // Adding the filling control before the button puts the button later in z-order, so
            // WinForms docks it first at the bottom and the control fills the rest.
            form.Controls.Add(control);
            form.Controls.Add(save);
            Application.Run(form);
        }
    }
}
