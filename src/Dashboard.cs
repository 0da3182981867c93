/*
 * A user control that fills the main window with one docked panel. Screens are added to
 * panelDashboardBody and shown by bringing them to the front.
 */
using System.Windows.Forms;

namespace GarroVo
{
    /// <summary>
    /// The main window's content. Screens are shown in panelDashboardBody.
    /// </summary>
    public class Dashboard : UserControl
    {
        private static Dashboard _Instance;

        /// <summary>
        /// Created on first read and reused after that, so frmMain and the screens that switch
        /// views all reach the same panel.
        /// </summary>
        public static Dashboard Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new Dashboard();
                }
                return _Instance;
            }
        }

        private System.ComponentModel.IContainer components = null;

        public Panel panelDashboardBody;

        public Dashboard()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            panelDashboardBody = new Panel();
            SuspendLayout();
            // 
            // panelDashboardBody
            // 
            panelDashboardBody.Dock = DockStyle.Fill;
            panelDashboardBody.Name = "panelDashboardBody";
            // 
            // Dashboard
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(panelDashboardBody);
            Name = "Dashboard";
            Size = new System.Drawing.Size(750, 530);
            ResumeLayout(false);

        }
    }
}
