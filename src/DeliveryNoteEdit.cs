/*
 * A WinForms control for editing an existing delivery note. initializeData loads customers and
 * items, selects the note's customer, narrows the item picker to that customer's completed items,
 * and fills the grid with the note's saved rows. The add and delete buttons change the grid; save
 * turns each grid row into a DeliveryNoteItem, passes them to dcm.updateDeliveryChalan, and
 * refreshes the list grid on DeliveryNotes. Choosing a different customer filters the item picker
 * again and empties the grid. Cancel brings DeliveryNotes.Instance to the front of the dashboard
 * panel.
 */
using Bunifu.Framework.UI;
using CoreLib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GarroVo
{
    public class DeliveryNoteEdit : UserControl
    {
        /// <summary>
        /// One shared instance, created on the first read of Instance and reused after that, so
        /// grid rows and cached lists carry over between edits unless initializeData resets them.
        /// </summary>
        private static DeliveryNoteEdit _Instance;

        public static DeliveryNoteEdit Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new DeliveryNoteEdit();
                }
                return _Instance;
            }
        }

        /// <summary>
        /// Looked up once by the name frmMain among the open forms when this control is
        /// constructed; if no such form is open then, the field stays null.
        /// </summary>
        private frmMain formMain = (frmMain)Application.OpenForms["frmMain"];

        DeliveryNoteModel dcm = new DeliveryNoteModel();

        CustomerModel cm = new CustomerModel();

        ItemModel pm = new ItemModel();

        List<Customer> _customers = new List<Customer>();

        /// <summary>
        /// Full item list from pm.getItems, cached by initializeData; the customer change handler
        /// filters this cache instead of reloading, so it is empty until initializeData has run.
        /// </summary>
        List<Item> _items = new List<Item>();

        private System.ComponentModel.IContainer components = null;

        private ComboBox cbProduct;

        private Label label4;

        private ComboBox cbRemark;

        private DateTimePicker ChalanDate;

        public TextBox ChalanCodeTextBox;

        private Label label2;

        private Label label1;

        private DataGridViewTextBoxColumn Remark;

        private DataGridViewTextBoxColumn gtpDate;

        private DataGridViewTextBoxColumn gtpNo;

        private ComboBox cbCustomer;

        private DataGridViewTextBoxColumn ItemDescription;

        private DataGridViewTextBoxColumn ItemCode;

        private Label label13;

        private Label label9;

        private BunifuFlatButton btnDelete;

        private Label label7;

        private BunifuFlatButton btnAdd;

        private BunifuFlatButton btnCancel;

        private BunifuFlatButton btnSave;

        private DataGridView ChalanItemsDataGridView;

        private DataGridViewTextBoxColumn ItemName;

        private TextBox DeliveryAddressTextBox;

        public DeliveryNoteEdit()
        {
            InitializeComponent();
        }

        public void initializeData(DeliveryNote dn)
        {
            _customers = cm.getCustomers();
            cbCustomer.DataSource = _customers;
            cbCustomer.DisplayMember = "fullinfo";
            cbCustomer.ValueMember = "CustomerCode";
            AutoCompleteStringCollection ds = new AutoCompleteStringCollection();
            foreach (Customer cus in _customers)
            {
                ds.Add(cus.fullinfo);
            }
            cbCustomer.AutoCompleteCustomSource = ds;
            // Picks the first customer whose CustomerCode equals the note's code; if none matches,
            // the selection made by data binding is kept.
            foreach (Customer cus in cbCustomer.Items)
            {
                if (cus.CustomerCode == dn.ChalanCustomerCode)
                {
                    cbCustomer.SelectedItem = cus;
                    break;
                }
            }
            // The cast gives null when no customer is selected (for example an empty customer
            // list), and reading the address then throws.
            DeliveryAddressTextBox.Text = (cbCustomer.SelectedItem as Customer).CustomerDeliveryAddress;

            _items = pm.getItems();
            // Keeps only items whose ItemStatus is exactly "completed" and whose ItemCustomerCode
            // equals the selected customer's CustomerCode. The same filter runs again below to
            // build the autocomplete list, so both stay in step.
            cbProduct.DataSource = _items.Where(x => x.ItemStatus == "completed" && x.ItemCustomerCode == cbCustomer.SelectedValue.ToString()).ToList();
            cbProduct.ValueMember = "ItemCode";
            cbProduct.DisplayMember = "fullinfo";
            AutoCompleteStringCollection iis = new AutoCompleteStringCollection();
            foreach (Item pro in _items.Where(x => x.ItemStatus == "completed" && x.ItemCustomerCode == cbCustomer.SelectedValue.ToString()).ToList())
            {
                iis.Add(pro.fullinfo);
            }
            cbProduct.AutoCompleteCustomSource = iis;
            // Clears the picker so no item is preselected; btnAdd_Click then requires the user to
            // choose one.
            cbProduct.SelectedIndex = -1;
            ChalanCodeTextBox.Text = dn.ChalanCode;
            ChalanDate.Value = dn.ChalanDate;
            // Saved rows are added only after the customer is selected, because the customer
            // change handler clears the grid. That handler does not run when the selection stays
            // the same, so the previous note's rows are cleared here too.
            ChalanItemsDataGridView.Rows.Clear();
            // Cells are filled by position: 0 code, 1 name, 2 description, 3 gate pass number, 4
            // gate pass date, 5 remark. This follows the column order set in InitializeComponent,
            // and btnSave_Click reads cells 0 and 5 by the same indices.
            foreach (Item pro in dcm.getDCPrintProduct(dn.ChalanCode))
            {
                int x = ChalanItemsDataGridView.Rows.Add();
                ChalanItemsDataGridView.Rows[x].Cells[0].Value = pro.ItemCode;
                ChalanItemsDataGridView.Rows[x].Cells[1].Value = pro.ItemName;
                ChalanItemsDataGridView.Rows[x].Cells[2].Value = pro.ItemDescription;
                ChalanItemsDataGridView.Rows[x].Cells[3].Value = pro.ItemGatePassNo;
                ChalanItemsDataGridView.Rows[x].Cells[4].Value = pro.ItemGatePassDate;
                ChalanItemsDataGridView.Rows[x].Cells[5].Value = pro.Remark;
            }
        }

        /// <summary>
        /// Leaves the grid and fields as they are; they are replaced only when initializeData runs
        /// again.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            formMain.setTitle("Delivery Chalans");
            if (!Dashboard.Instance.panelDashboardBody.Controls.Contains(DeliveryNotes.Instance))
            {
                Dashboard.Instance.panelDashboardBody.Controls.Add(DeliveryNotes.Instance);
                DeliveryNotes.Instance.Dock = DockStyle.Fill;
                DeliveryNotes.Instance.BringToFront();
            }
            else
            {
                DeliveryNotes.Instance.BringToFront();
            }
        }

        /// <summary>
        /// Needs a selected item and a remark. The row limit check lets the tenth row in: with 9
        /// rows, 9 &lt; 10 and a row is added; with 10 rows the limit message is shown. Duplicates
        /// are found by comparing cell 0 text with the item's ItemCode.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            Item _item = cbProduct.SelectedItem as Item;
            if (cbProduct.SelectedValue != null && !String.IsNullOrEmpty(cbProduct.SelectedValue.ToString()) && !String.IsNullOrEmpty(cbRemark.Text))
            {
                if (ChalanItemsDataGridView.RowCount < 10)
                {
                    for (int i = 0; i < ChalanItemsDataGridView.RowCount; i++)
                    {
                        if (ChalanItemsDataGridView.Rows[i].Cells[0].Value.ToString() == _item.ItemCode)
                        {
                            MessageBox.Show("Item already exists.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                    // Any exception while adding or filling the row is reported as "Item Not
                    // Found!".
                    try
                    {
                        int x = ChalanItemsDataGridView.Rows.Add();
                        ChalanItemsDataGridView.Rows[x].Cells[0].Value = _item.ItemCode;
                        ChalanItemsDataGridView.Rows[x].Cells[1].Value = _item.ItemName;
                        ChalanItemsDataGridView.Rows[x].Cells[2].Value = _item.ItemDescription;
                        ChalanItemsDataGridView.Rows[x].Cells[3].Value = _item.ItemGatePassNo;
                        ChalanItemsDataGridView.Rows[x].Cells[4].Value = _item.ItemGatePassDate;
                        ChalanItemsDataGridView.Rows[x].Cells[5].Value = cbRemark.Text;
                        // Clears the remark so each added item needs its own remark.
                        cbRemark.SelectedIndex = -1;
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Item Not Found!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                }
                else
                {
                    MessageBox.Show("You have added 10 items already!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("Input item code and Select Remarks.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Removes CurrentRow. With full-row selection and MultiSelect off, that is the highlighted
        /// row. The "select a row" message appears only when the grid is empty.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (ChalanItemsDataGridView.RowCount > 0)
            {
                if (MessageBox.Show("Do you want to remove this selected row?", "Are You Sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ChalanItemsDataGridView.Rows.RemoveAt(ChalanItemsDataGridView.CurrentRow.Index);
                }
            }
            else
            {
                MessageBox.Show("Please select a row!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Rows in the grid belong to one customer, so a customer change refreshes the address,
        /// filters the cached _items again, resets the item picker, and discards every row added so
        /// far.
        /// </summary>
        private void cbCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            DeliveryAddressTextBox.Text = (cbCustomer.SelectedItem as Customer).CustomerDeliveryAddress;
            cbProduct.DataSource = _items.Where(x => x.ItemStatus == "completed" && x.ItemCustomerCode == cbCustomer.SelectedValue.ToString()).ToList();
            AutoCompleteStringCollection iis = new AutoCompleteStringCollection();
            foreach (Item pro in _items.Where(x => x.ItemStatus == "completed" && x.ItemCustomerCode == cbCustomer.SelectedValue.ToString()).ToList())
            {
                iis.Add(pro.fullinfo);
            }
            cbProduct.AutoCompleteCustomSource = iis;
            cbProduct.SelectedIndex = -1;
            ChalanItemsDataGridView.Rows.Clear();
        }

        /// <summary>
        /// Only the note code (from the read-only text box), cell 0 (item code) and cell 5 (remark)
        /// of each row are saved. Gate pass and name columns are for display only. An empty grid
        /// stops before the model is called.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            List<DeliveryNoteItem> chalanItems = new List<DeliveryNoteItem>();
            if (ChalanItemsDataGridView.RowCount > 0)
            {

                for (int i = 0; i < ChalanItemsDataGridView.Rows.Count; i++)
                {
                    DeliveryNoteItem item = new DeliveryNoteItem();
                    item.ChalanCode = ChalanCodeTextBox.Text;
                    item.ChalanItemCode = ChalanItemsDataGridView.Rows[i].Cells[0].Value.ToString();
                    item.Remark = ChalanItemsDataGridView.Rows[i].Cells[5].Value.ToString();
                    chalanItems.Add(item);
                }
            }
            else
            {
                MessageBox.Show("Add Some Item First!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                dcm.updateDeliveryChalan(ChalanCodeTextBox.Text, ((Customer)cbCustomer.SelectedItem).CustomerCode, ChalanDate.Value, chalanItems);
                MessageBox.Show("Updated Successfully!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Runs only after the update succeeds. It reassigns the DataSource of the list
                // grid so DeliveryNotes shows current data. If the update throws, the message is
                // shown and the list is not refreshed.
                DeliveryNotes.Instance.DeliveryChalasDataGridView.DataSource = dcm.getAllDeliveryChalans();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Disposes the designer component container when disposing is true, then lets the base
        /// class release the control and its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the customer change handler and the four button handlers.
        /// The grid's column order set here fixes the cell indices the handlers use. The grid is
        /// read-only and users cannot add rows, so rows change only through code. cbRemark is a
        /// drop-down list holding "Repair" and "New Supply", so its Text is one of those or empty.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeliveryNoteEdit));
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            cbProduct = new ComboBox();
            label4 = new Label();
            cbRemark = new ComboBox();
            ChalanDate = new DateTimePicker();
            ChalanCodeTextBox = new TextBox();
            label2 = new Label();
            label1 = new Label();
            Remark = new DataGridViewTextBoxColumn();
            gtpDate = new DataGridViewTextBoxColumn();
            gtpNo = new DataGridViewTextBoxColumn();
            cbCustomer = new ComboBox();
            ItemDescription = new DataGridViewTextBoxColumn();
            ItemCode = new DataGridViewTextBoxColumn();
            label13 = new Label();
            label9 = new Label();
            btnDelete = new BunifuFlatButton();
            label7 = new Label();
            btnAdd = new BunifuFlatButton();
            btnCancel = new BunifuFlatButton();
            btnSave = new BunifuFlatButton();
            ChalanItemsDataGridView = new DataGridView();
            ItemName = new DataGridViewTextBoxColumn();
            DeliveryAddressTextBox = new TextBox();
            ((System.ComponentModel.ISupportInitialize)ChalanItemsDataGridView).BeginInit();
            SuspendLayout();
            // 
            // cbProduct
            // 
            cbProduct.AutoCompleteMode = AutoCompleteMode.Suggest;
            cbProduct.AutoCompleteSource = AutoCompleteSource.CustomSource;
            cbProduct.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            cbProduct.FormattingEnabled = true;
            cbProduct.Items.AddRange(new object[] { "E7" });
            cbProduct.Location = new System.Drawing.Point(29, 229);
            cbProduct.Name = "cbProduct";
            cbProduct.Size = new System.Drawing.Size(361, 26);
            cbProduct.TabIndex = 185;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(417, 213);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(49, 13);
            label4.TabIndex = 184;
            label4.Text = "Remarks";
            // 
            // cbRemark
            // 
            cbRemark.DropDownStyle = ComboBoxStyle.DropDownList;
            cbRemark.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            cbRemark.FormattingEnabled = true;
            cbRemark.Items.AddRange(new object[] { "Repair", "New Supply" });
            cbRemark.Location = new System.Drawing.Point(420, 229);
            cbRemark.Name = "cbRemark";
            cbRemark.Size = new System.Drawing.Size(195, 26);
            cbRemark.TabIndex = 183;
            // 
            // ChalanDate
            // 
            ChalanDate.Format = DateTimePickerFormat.Short;
            ChalanDate.Location = new System.Drawing.Point(539, 101);
            ChalanDate.Name = "ChalanDate";
            ChalanDate.Size = new System.Drawing.Size(121, 20);
            ChalanDate.TabIndex = 182;
            // 
            // ChalanCodeTextBox
            // 
            ChalanCodeTextBox.BackColor = System.Drawing.Color.White;
            ChalanCodeTextBox.CharacterCasing = CharacterCasing.Upper;
            ChalanCodeTextBox.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            ChalanCodeTextBox.Location = new System.Drawing.Point(539, 51);
            ChalanCodeTextBox.Name = "ChalanCodeTextBox";
            ChalanCodeTextBox.ReadOnly = true;
            ChalanCodeTextBox.Size = new System.Drawing.Size(121, 25);
            ChalanCodeTextBox.TabIndex = 176;
            ChalanCodeTextBox.TabStop = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(26, 213);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(27, 13);
            label2.TabIndex = 175;
            label2.Text = "Item";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(536, 35);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(68, 13);
            label1.TabIndex = 174;
            label1.Text = "Chalan Code";
            // 
            // Remark
            // 
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Remark.DefaultCellStyle = dataGridViewCellStyle1;
            Remark.HeaderText = "Remarks";
            Remark.Name = "Remark";
            Remark.ReadOnly = true;
            // 
            // gtpDate
            // 
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = null;
            gtpDate.DefaultCellStyle = dataGridViewCellStyle2;
            gtpDate.FillWeight = 253.8071F;
            gtpDate.HeaderText = "Gatepass Date";
            gtpDate.Name = "gtpDate";
            gtpDate.ReadOnly = true;
            // 
            // gtpNo
            // 
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gtpNo.DefaultCellStyle = dataGridViewCellStyle3;
            gtpNo.FillWeight = 125.0615F;
            gtpNo.HeaderText = "Gatepass No";
            gtpNo.Name = "gtpNo";
            gtpNo.ReadOnly = true;
            // 
            // cbCustomer
            // 
            cbCustomer.AutoCompleteMode = AutoCompleteMode.Suggest;
            cbCustomer.AutoCompleteSource = AutoCompleteSource.CustomSource;
            cbCustomer.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            cbCustomer.FormattingEnabled = true;
            cbCustomer.Location = new System.Drawing.Point(30, 51);
            cbCustomer.Name = "cbCustomer";
            cbCustomer.Size = new System.Drawing.Size(269, 26);
            cbCustomer.TabIndex = 186;
            cbCustomer.SelectedIndexChanged += new EventHandler(cbCustomer_SelectedIndexChanged);
            // 
            // ItemDescription
            // 
            ItemDescription.FillWeight = 109.1542F;
            ItemDescription.HeaderText = "Item Description";
            ItemDescription.Name = "ItemDescription";
            ItemDescription.ReadOnly = true;
            ItemDescription.Width = 130;
            // 
            // ItemCode
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ItemCode.DefaultCellStyle = dataGridViewCellStyle4;
            ItemCode.FillWeight = 0.7353203F;
            ItemCode.HeaderText = "Item Code";
            ItemCode.Name = "ItemCode";
            ItemCode.ReadOnly = true;
            ItemCode.Width = 80;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(27, 86);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(133, 13);
            label13.TabIndex = 180;
            label13.Text = "Customer Delivery Address";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(27, 35);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(51, 13);
            label9.TabIndex = 179;
            label9.Text = "Customer";
            // 
            // btnDelete
            // 
            btnDelete.Activecolor = System.Drawing.Color.Red;
            btnDelete.BackColor = System.Drawing.Color.Red;
            btnDelete.BackgroundImageLayout = ImageLayout.Stretch;
            btnDelete.BorderRadius = 0;
            btnDelete.ButtonText = "";
            btnDelete.Cursor = Cursors.Hand;
            btnDelete.DisabledColor = System.Drawing.Color.Gray;
            btnDelete.Iconcolor = System.Drawing.Color.Transparent;
            btnDelete.Iconimage = (System.Drawing.Image)resources.GetObject("btnDelete.Iconimage");
            btnDelete.Iconimage_right = null;
            btnDelete.Iconimage_right_Selected = null;
            btnDelete.Iconimage_Selected = null;
            btnDelete.IconMarginLeft = 0;
            btnDelete.IconMarginRight = 0;
            btnDelete.IconRightVisible = true;
            btnDelete.IconRightZoom = 0D;
            btnDelete.IconVisible = true;
            btnDelete.IconZoom = 50D;
            btnDelete.IsTab = false;
            btnDelete.Location = new System.Drawing.Point(663, 231);
            btnDelete.Name = "btnDelete";
            btnDelete.Normalcolor = System.Drawing.Color.Red;
            btnDelete.OnHovercolor = System.Drawing.Color.FromArgb(36, 129, 77);
            btnDelete.OnHoverTextColor = System.Drawing.Color.White;
            btnDelete.selected = false;
            btnDelete.Size = new System.Drawing.Size(23, 23);
            btnDelete.TabIndex = 171;
            btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnDelete.Textcolor = System.Drawing.Color.White;
            btnDelete.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnDelete.Click += new EventHandler(btnDelete_Click);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(536, 80);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(66, 13);
            label7.TabIndex = 178;
            label7.Text = "Chalan Date";
            // 
            // btnAdd
            // 
            btnAdd.Activecolor = System.Drawing.Color.FromArgb(46, 139, 87);
            btnAdd.BackColor = System.Drawing.Color.FromArgb(46, 139, 87);
            btnAdd.BackgroundImageLayout = ImageLayout.Stretch;
            btnAdd.BorderRadius = 0;
            btnAdd.ButtonText = "";
            btnAdd.Cursor = Cursors.Hand;
            btnAdd.DisabledColor = System.Drawing.Color.Gray;
            btnAdd.Iconcolor = System.Drawing.Color.Transparent;
            btnAdd.Iconimage = (System.Drawing.Image)resources.GetObject("btnAdd.Iconimage");
            btnAdd.Iconimage_right = null;
            btnAdd.Iconimage_right_Selected = null;
            btnAdd.Iconimage_Selected = null;
            btnAdd.IconMarginLeft = 0;
            btnAdd.IconMarginRight = 0;
            btnAdd.IconRightVisible = true;
            btnAdd.IconRightZoom = 0D;
            btnAdd.IconVisible = true;
            btnAdd.IconZoom = 50D;
            btnAdd.IsTab = false;
            btnAdd.Location = new System.Drawing.Point(634, 231);
            btnAdd.Name = "btnAdd";
            btnAdd.Normalcolor = System.Drawing.Color.FromArgb(46, 139, 87);
            btnAdd.OnHovercolor = System.Drawing.Color.FromArgb(36, 129, 77);
            btnAdd.OnHoverTextColor = System.Drawing.Color.White;
            btnAdd.selected = false;
            btnAdd.Size = new System.Drawing.Size(23, 23);
            btnAdd.TabIndex = 170;
            btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnAdd.Textcolor = System.Drawing.Color.White;
            btnAdd.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnAdd.Click += new EventHandler(btnAdd_Click);
            // 
            // btnCancel
            // 
            btnCancel.Activecolor = System.Drawing.Color.FromArgb(46, 139, 87);
            btnCancel.BackColor = System.Drawing.Color.FromArgb(46, 139, 87);
            btnCancel.BackgroundImageLayout = ImageLayout.Stretch;
            btnCancel.BorderRadius = 0;
            btnCancel.ButtonText = "Cancel";
            btnCancel.Cursor = Cursors.Hand;
            btnCancel.DisabledColor = System.Drawing.Color.Gray;
            btnCancel.Iconcolor = System.Drawing.Color.Transparent;
            btnCancel.Iconimage = (System.Drawing.Image)resources.GetObject("btnCancel.Iconimage");
            btnCancel.Iconimage_right = null;
            btnCancel.Iconimage_right_Selected = null;
            btnCancel.Iconimage_Selected = null;
            btnCancel.IconMarginLeft = 0;
            btnCancel.IconMarginRight = 0;
            btnCancel.IconRightVisible = true;
            btnCancel.IconRightZoom = 0D;
            btnCancel.IconVisible = true;
            btnCancel.IconZoom = 70D;
            btnCancel.IsTab = false;
            btnCancel.Location = new System.Drawing.Point(501, 445);
            btnCancel.Name = "btnCancel";
            btnCancel.Normalcolor = System.Drawing.Color.FromArgb(46, 139, 87);
            btnCancel.OnHovercolor = System.Drawing.Color.FromArgb(36, 129, 77);
            btnCancel.OnHoverTextColor = System.Drawing.Color.White;
            btnCancel.selected = false;
            btnCancel.Size = new System.Drawing.Size(92, 35);
            btnCancel.TabIndex = 172;
            btnCancel.Text = "Cancel";
            btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnCancel.Textcolor = System.Drawing.Color.White;
            btnCancel.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // btnSave
            // 
            btnSave.Activecolor = System.Drawing.Color.FromArgb(46, 139, 87);
            btnSave.BackColor = System.Drawing.Color.FromArgb(46, 139, 87);
            btnSave.BackgroundImageLayout = ImageLayout.Stretch;
            btnSave.BorderRadius = 0;
            btnSave.ButtonText = "Save";
            btnSave.Cursor = Cursors.Hand;
            btnSave.DisabledColor = System.Drawing.Color.Gray;
            btnSave.Iconcolor = System.Drawing.Color.Transparent;
            btnSave.Iconimage = (System.Drawing.Image)resources.GetObject("btnSave.Iconimage");
            btnSave.Iconimage_right = null;
            btnSave.Iconimage_right_Selected = null;
            btnSave.Iconimage_Selected = null;
            btnSave.IconMarginLeft = 0;
            btnSave.IconMarginRight = 0;
            btnSave.IconRightVisible = true;
            btnSave.IconRightZoom = 0D;
            btnSave.IconVisible = true;
            btnSave.IconZoom = 70D;
            btnSave.IsTab = false;
            btnSave.Location = new System.Drawing.Point(613, 445);
            btnSave.Name = "btnSave";
            btnSave.Normalcolor = System.Drawing.Color.FromArgb(46, 139, 87);
            btnSave.OnHovercolor = System.Drawing.Color.FromArgb(36, 129, 77);
            btnSave.OnHoverTextColor = System.Drawing.Color.White;
            btnSave.selected = false;
            btnSave.Size = new System.Drawing.Size(92, 35);
            btnSave.TabIndex = 173;
            btnSave.Text = "Save";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Textcolor = System.Drawing.Color.White;
            btnSave.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // ChalanItemsDataGridView
            // 
            ChalanItemsDataGridView.AllowUserToAddRows = false;
            ChalanItemsDataGridView.AllowUserToDeleteRows = false;
            ChalanItemsDataGridView.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            ChalanItemsDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            ChalanItemsDataGridView.ColumnHeadersHeight = 27;
            ChalanItemsDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            ChalanItemsDataGridView.Columns.AddRange(new DataGridViewColumn[] { ItemCode, ItemName, ItemDescription, gtpNo, gtpDate, Remark });
            ChalanItemsDataGridView.Location = new System.Drawing.Point(30, 261);
            ChalanItemsDataGridView.MultiSelect = false;
            ChalanItemsDataGridView.Name = "ChalanItemsDataGridView";
            ChalanItemsDataGridView.ReadOnly = true;
            ChalanItemsDataGridView.RowHeadersWidth = 10;
            ChalanItemsDataGridView.RowTemplate.Height = 30;
            ChalanItemsDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ChalanItemsDataGridView.Size = new System.Drawing.Size(675, 170);
            ChalanItemsDataGridView.TabIndex = 177;
            // 
            // ItemName
            // 
            ItemName.FillWeight = 11.24185F;
            ItemName.HeaderText = "Item Name";
            ItemName.Name = "ItemName";
            ItemName.ReadOnly = true;
            ItemName.Width = 150;
            // 
            // DeliveryAddressTextBox
            // 
            DeliveryAddressTextBox.BackColor = System.Drawing.Color.White;
            DeliveryAddressTextBox.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            DeliveryAddressTextBox.Location = new System.Drawing.Point(30, 102);
            DeliveryAddressTextBox.Multiline = true;
            DeliveryAddressTextBox.Name = "DeliveryAddressTextBox";
            DeliveryAddressTextBox.ReadOnly = true;
            DeliveryAddressTextBox.Size = new System.Drawing.Size(269, 108);
            DeliveryAddressTextBox.TabIndex = 181;
            DeliveryAddressTextBox.TabStop = false;
            // 
            // DeliveryNoteEdit
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(cbProduct);
            Controls.Add(label4);
            Controls.Add(cbRemark);
            Controls.Add(ChalanDate);
            Controls.Add(ChalanCodeTextBox);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(cbCustomer);
            Controls.Add(label13);
            Controls.Add(label9);
            Controls.Add(btnDelete);
            Controls.Add(label7);
            Controls.Add(btnAdd);
            Controls.Add(btnCancel);
            Controls.Add(btnSave);
            Controls.Add(ChalanItemsDataGridView);
            Controls.Add(DeliveryAddressTextBox);
            Name = "DeliveryNoteEdit";
            Size = new System.Drawing.Size(730, 515);
            ((System.ComponentModel.ISupportInitialize)ChalanItemsDataGridView).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
