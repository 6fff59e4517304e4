namespace SelvoVan.Interfaces.AlarmWatchPlugIns.AWPICMcc
{
    partial class AWPICMccConfigurationControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AWPICMccConfigurationControl));
            this.labelRelayOpenTime = new System.Windows.Forms.Label();
            this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.numericTextBoxRelayOpenTime = new SelvoVan.CommonControls.NumericTextBox();
            this.flowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelRelayOpenTime
            // 
            this.labelRelayOpenTime.AccessibleDescription = null;
            this.labelRelayOpenTime.AccessibleName = null;
            resources.ApplyResources(this.labelRelayOpenTime, "labelRelayOpenTime");
            this.labelRelayOpenTime.Font = null;
            this.labelRelayOpenTime.Name = "labelRelayOpenTime";
            // 
            // flowLayoutPanel
            // 
            this.flowLayoutPanel.AccessibleDescription = null;
            this.flowLayoutPanel.AccessibleName = null;
            resources.ApplyResources(this.flowLayoutPanel, "flowLayoutPanel");
            this.flowLayoutPanel.BackgroundImage = null;
            this.flowLayoutPanel.Controls.Add(this.labelRelayOpenTime);
            this.flowLayoutPanel.Controls.Add(this.numericTextBoxRelayOpenTime);
            this.flowLayoutPanel.Font = null;
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            // 
            // numericTextBoxRelayOpenTime
            // 
            this.numericTextBoxRelayOpenTime.AccessibleDescription = null;
            this.numericTextBoxRelayOpenTime.AccessibleName = null;
            resources.ApplyResources(this.numericTextBoxRelayOpenTime, "numericTextBoxRelayOpenTime");
            this.numericTextBoxRelayOpenTime.BackgroundImage = null;
            this.numericTextBoxRelayOpenTime.Font = null;
            this.numericTextBoxRelayOpenTime.MaxValue = 0;
            this.numericTextBoxRelayOpenTime.MinValue = 0;
            this.numericTextBoxRelayOpenTime.Name = "numericTextBoxRelayOpenTime";
            this.numericTextBoxRelayOpenTime.Value = int.MinValue;
            this.numericTextBoxRelayOpenTime.TextChanged += new System.EventHandler(this.numericTextBoxRelayOpenTime_TextChanged);
            // 
            // AWPICMccConfigurationControl
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.flowLayoutPanel);
            this.Font = null;
            this.Name = "AWPICMccConfigurationControl";
            this.flowLayoutPanel.ResumeLayout(false);
            this.flowLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelRelayOpenTime;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
        private SelvoVan.CommonControls.NumericTextBox numericTextBoxRelayOpenTime;
    }
}
