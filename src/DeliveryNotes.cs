/*
 * Shows every delivery note in a read-only grid, bound to the list DeliveryNoteModel returns when
 * the single instance is built. A double-click passes that row's note to the shared
 * DeliveryNoteEdit and retitles the main window. On first use it adds the editor to the dashboard
 * panel, then brings the editor in front of the list.
 */
using CoreLib;
using System;
using System.Windows.Forms;

namespace GarroVo
{
    /// <summary>
    /// List screen of every delivery note. Double-clicking a row opens that note in DeliveryNoteEdit.
    /// </summary>
    public class DeliveryNotes : UserControl
    {
        private static DeliveryNotes _Instance;

        public static DeliveryNotes Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new DeliveryNotes();
                }
                return _Instance;
            }
        }

        DeliveryNoteModel dcm = new DeliveryNoteModel();

        private System.ComponentModel.IContainer components = null;

        public DataGridView DeliveryChalasDataGridView;

        public DeliveryNotes()
        {
            InitializeComponent();
            // Bound once, at construction, so database changes appear only when DataSource is set
            // to a freshly read list.
            DeliveryChalasDataGridView.DataSource = dcm.getAllDeliveryChalans();
        }

        private void DeliveryChalasDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header gives RowIndex -1, which has no note to open.
            if (e.RowIndex < 0)
            {
                return;
            }
            DeliveryNoteEdit.Instance.initializeData((DeliveryNote)DeliveryChalasDataGridView.Rows[e.RowIndex].DataBoundItem);
            ((frmMain)Application.OpenForms["frmMain"]).setTitle("Edit Delivery Chalan");
            if (!Dashboard.Instance.panelDashboardBody.Controls.Contains(DeliveryNoteEdit.Instance))
            {
                Dashboard.Instance.panelDashboardBody.Controls.Add(DeliveryNoteEdit.Instance);
                DeliveryNoteEdit.Instance.Dock = DockStyle.Fill;
            }
            DeliveryNoteEdit.Instance.BringToFront();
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
            DeliveryChalasDataGridView = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)DeliveryChalasDataGridView).BeginInit();
            SuspendLayout();
            // 
            // DeliveryChalasDataGridView
            // 
            DeliveryChalasDataGridView.AllowUserToAddRows = false;
            DeliveryChalasDataGridView.AllowUserToDeleteRows = false;
            DeliveryChalasDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            DeliveryChalasDataGridView.Dock = DockStyle.Fill;
            DeliveryChalasDataGridView.MultiSelect = false;
            DeliveryChalasDataGridView.Name = "DeliveryChalasDataGridView";
            DeliveryChalasDataGridView.ReadOnly = true;
            DeliveryChalasDataGridView.RowHeadersWidth = 10;
            DeliveryChalasDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DeliveryChalasDataGridView.CellDoubleClick += new DataGridViewCellEventHandler(DeliveryChalasDataGridView_CellDoubleClick);
            // 
            // DeliveryNotes
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(DeliveryChalasDataGridView);
            Name = "DeliveryNotes";
            Size = new System.Drawing.Size(730, 515);
            ((System.ComponentModel.ISupportInitialize)DeliveryChalasDataGridView).EndInit();
            ResumeLayout(false);

        }
    }
}
