/*
 * The main window. It docks the shared Dashboard as it is built and, once loaded, puts the
 * delivery note list in the dashboard's panel. Screens call setTitle to name the view in front.
 */
using System;
using System.Windows.Forms;

namespace GarroVo
{
    /// <summary>
    /// The main window. It hosts the dashboard and opens on the list of delivery notes.
    /// </summary>
    public class frmMain : Form
    {
        private System.ComponentModel.IContainer components = null;

        public frmMain()
        {
            InitializeComponent();
        }

        public void setTitle(string title)
        {
            Text = title;
        }

        /// <summary>
        /// Runs after InitializeComponent has placed Dashboard. The list is added to its panel here
        /// and brought to the front.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            setTitle("Delivery Chalans");
            Dashboard.Instance.panelDashboardBody.Controls.Add(DeliveryNotes.Instance);
            DeliveryNotes.Instance.Dock = DockStyle.Fill;
            DeliveryNotes.Instance.BringToFront();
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
            SuspendLayout();
            // 
            // frmMain
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(750, 530);
            Controls.Add(Dashboard.Instance);
            Dashboard.Instance.Dock = DockStyle.Fill;
            Name = "frmMain";
            StartPosition = FormStartPosition.CenterScreen;
            Load += new EventHandler(frmMain_Load);
            ResumeLayout(false);

        }
    }
}
