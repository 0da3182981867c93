/*
 * End-to-end tests that reset a fixed set of rows in the database named by the GarroVo connection
 * string before each test, then drive the real windows. openNote shows frmMain once and
 * double-clicks note TDC1. The helpers pick combo entries and press buttons, and press also
 * answers any message box from a timer. The window and screens are shared across tests through
 * static instances, so each test reopens the note, passing the editor the note as now stored.
 * Assertions read the editor's controls by name and query the database directly.
 */
using CoreLib;
using MySqlConnector;
using System;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GarroVo.Tests
{
    /// <summary>
    /// Drives the program as a user does: frmMain shown, note TDC1 double-clicked in the list, the
    /// editor's buttons pressed; results are read from the controls and from MariaDB.
    /// </summary>
    public class DeliveryNoteEditTests
    {
        /// <summary>
        /// Static so one window serves every test, since xUnit builds a new instance of the class
        /// for each test.
        /// </summary>
        static frmMain main;

        DeliveryNoteEdit edit
        {
            get { return DeliveryNoteEdit.Instance; }
        }

        public DeliveryNoteEditTests()
        {
            // Deletes go from rows that refer to others to what they refer to: note rows, the
            // note, items, then customers.
            exec("DELETE FROM delivery_chalan_items WHERE ChalanCode = 'TDC1'");
            exec("DELETE FROM delivery_chalans WHERE ChalanCode = 'TDC1'");
            exec("DELETE FROM items WHERE ItemCustomerCode IN ('TC1', 'TC2')");
            exec("DELETE FROM customers WHERE CustomerCode IN ('TC1', 'TC2')");
            exec("INSERT INTO customers VALUES ('TC1', 'Test One', '1 Test Road'), ('TC2', 'Test Two', '2 Test Road')");
            // Seeds TC1 with completed items T01 to T11 and pending T12, TC2 with completed T20
            // and pending T21, and TDC1 with the single row T01 with remark Repair.
            for (int i = 1; i <= 12; i++)
            {
                exec("INSERT INTO items VALUES (@p0, @p1, 'Desc', 'GP', '2026-01-02', @p2, 'TC1')", "T" + i.ToString("00"), "Item " + i, i == 12 ? "pending" : "completed");
            }
            exec("INSERT INTO items VALUES ('T20', 'Item 20', 'Desc', 'GP', '2026-01-02', 'completed', 'TC2'), ('T21', 'Item 21', 'Desc', 'GP', '2026-01-02', 'pending', 'TC2')");
            exec("INSERT INTO delivery_chalans VALUES ('TDC1', 'TC1', '2026-01-15')");
            exec("INSERT INTO delivery_chalan_items (ChalanCode, ChalanItemCode, Remark) VALUES ('TDC1', 'T01', 'Repair')");
        }

        static object exec(string sql, params object[] values)
        {
            using (MySqlConnection con = new MySqlConnection(ConfigurationManager.ConnectionStrings["GarroVo"].ConnectionString))
            {
                con.Open();
                MySqlCommand cmd = new MySqlCommand(sql, con);
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                }
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Shows frmMain once, then double-clicks TDC1 in the list, freshly bound as Save binds it.
        /// </summary>
        static void openNote()
        {
            // frmMain is created and shown only once; showing it runs its Load handler, which puts
            // the list in the dashboard panel.
            if (main == null)
            {
                main = new frmMain();
                main.Show();
            }
            DataGridView list = DeliveryNotes.Instance.DeliveryChalasDataGridView;
            // Rebinding reads the notes again, so the row passed on holds what an earlier Save
            // wrote.
            list.DataSource = new DeliveryNoteModel().getAllDeliveryChalans();
            int row = list.Rows.Cast<DataGridViewRow>().First(r => ((DeliveryNote)r.DataBoundItem).ChalanCode == "TDC1").Index;
            // OnCellDoubleClick is protected, so it is called by reflection to raise
            // CellDoubleClick on column 0 of TDC1's row, as a user's double-click would.
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { new DataGridViewCellEventArgs(0, row) });
        }

        T control<T>(string name) where T : Control
        {
            // Looks up a direct child of the editor by name and gives null when none has that
            // name.
            return (T)edit.Controls[name];
        }

        DataGridView grid
        {
            get { return control<DataGridView>("ChalanItemsDataGridView"); }
        }

        string[] gridCodes()
        {
            // Each entry joins cell 0 and cell 5, the item code and the remark, such as T01
            // Repair.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[5].Value).ToArray();
        }

        /// <summary>
        /// Presses the named button; a message box it shows is answered with the given button.
        /// Returns "caption: text" of that box, or null when none was shown.
        /// </summary>
        string press(string name, string answer = "OK")
        {
            // The pressed button may block in a modal message box. The timer still ticks in that
            // box's message loop, records its caption and private text field, and clicks the
            // answer, which lets PerformClick return.
            string shown = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    timer.Stop();
                    shown = box.Text + ": " + box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    box.Controls.OfType<Button>().First(b => b.Text == answer).PerformClick();
                }
            };
            timer.Start();
            control<Bunifu.Framework.UI.BunifuFlatButton>(name).PerformClick();
            // Stopped here too when no box appeared, so the timer cannot catch a box from a later
            // press.
            timer.Stop();
            return shown;
        }

        void choose(string combo, string code)
        {
            ComboBox cb = control<ComboBox>(combo);
            // Matches a customer or an item by code; an absent code gives index -1, which clears
            // the selection.
            cb.SelectedIndex = cb.Items.Cast<object>().ToList().FindIndex(x => (x as Customer)?.CustomerCode == code || (x as Item)?.ItemCode == code);
        }

        [Fact]
        public void OpeningANoteShowsItsCustomerCompletedItemsAndSavedRows()
        {
            openNote();
            ComboBox customers = control<ComboBox>("cbCustomer");
            ComboBox items = control<ComboBox>("cbProduct");
            Assert.Equal("Edit Delivery Chalan", main.Text);
            Assert.Equal(new CustomerModel().getCustomers().Count, customers.Items.Count);
            Assert.Equal("TC1 - Test One", customers.GetItemText(customers.SelectedItem));
            Assert.Equal("1 Test Road", control<TextBox>("DeliveryAddressTextBox").Text);
            // Only TC1's completed items are offered, T01 to T11 in code order; pending T12 is
            // left out.
            Assert.Equal(Enumerable.Range(1, 11).Select(i => "T" + i.ToString("00")), items.Items.Cast<Item>().Select(x => x.ItemCode));
            Assert.Equal(-1, items.SelectedIndex);
            Assert.Equal("TDC1", edit.ChalanCodeTextBox.Text);
            Assert.Equal(new DateTime(2026, 1, 15), control<DateTimePicker>("ChalanDate").Value.Date);
            // The cells run code, name, description, gate pass number, gate pass date and remark.
            Assert.Equal(new object[] { "T01", "Item 1", "Desc", "GP", new DateTime(2026, 1, 2), "Repair" }, grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
        }

        [Fact]
        public void ChangingTheCustomerFollowsAddressAndItemsAndEmptiesTheGrid()
        {
            openNote();
            choose("cbCustomer", "TC2");
            Assert.Equal("2 Test Road", control<TextBox>("DeliveryAddressTextBox").Text);
            // Of TC2's items only completed T20 is offered, and the TC1 row is cleared from the
            // grid.
            Assert.Equal(new[] { "T20" }, control<ComboBox>("cbProduct").Items.Cast<Item>().Select(x => x.ItemCode));
            Assert.Equal(0, grid.RowCount);
        }

        [Fact]
        public void AddAppendsTheChosenItemWithItsRemark()
        {
            openNote();
            choose("cbProduct", "T02");
            control<ComboBox>("cbRemark").SelectedItem = "New Supply";
            Assert.Null(press("btnAdd"));
            Assert.Equal(new[] { "T01 Repair", "T02 New Supply" }, gridCodes());
            Assert.Equal("Item 2", grid.Rows[1].Cells[1].Value);
            Assert.Equal("", control<ComboBox>("cbRemark").Text);
        }

        [Fact]
        public void AddRefusesMissingInputADuplicateAndAnEleventhItem()
        {
            openNote();
            ComboBox remark = control<ComboBox>("cbRemark");
            remark.SelectedItem = "Repair";
            // With no item chosen, the add is refused even though a remark is set; the next press
            // checks the reverse.
            Assert.Equal("Message: Input item code and Select Remarks.", press("btnAdd"));
            choose("cbProduct", "T01");
            remark.SelectedIndex = -1;
            Assert.Equal("Message: Input item code and Select Remarks.", press("btnAdd"));
            remark.SelectedItem = "Repair";
            Assert.Equal("Message: Item already exists.", press("btnAdd"));
            // Nine more adds fill the grid to ten rows together with T01, so the eleventh item is
            // refused and the count stays at ten.
            for (int i = 2; i <= 10; i++)
            {
                choose("cbProduct", "T" + i.ToString("00"));
                remark.SelectedItem = "Repair";
                Assert.Null(press("btnAdd"));
            }
            choose("cbProduct", "T11");
            remark.SelectedItem = "Repair";
            Assert.Equal("Message: You have added 10 items already!", press("btnAdd"));
            Assert.Equal(10, grid.RowCount);
        }

        [Fact]
        public void DeleteRemovesTheCurrentRowAfterYes()
        {
            openNote();
            // T01 is the only row and the current one, so answering Yes leaves none.
            Assert.Equal("Are You Sure?: Do you want to remove this selected row?", press("btnDelete", "Yes"));
            Assert.Equal(0, grid.RowCount);
        }

        [Fact]
        public void DeleteKeepsTheRowOnNoAndAsksForARowWhenEmpty()
        {
            openNote();
            press("btnDelete", "No");
            Assert.Equal(new[] { "T01 Repair" }, gridCodes());
            // Changing customer empties the grid, so no row is left to delete.
            choose("cbCustomer", "TC2");
            Assert.Equal("Message: Please select a row!", press("btnDelete"));
        }

        [Fact]
        public void SaveWritesCustomerDateAndRowsAndRefreshesTheList()
        {
            openNote();
            choose("cbCustomer", "TC2");
            choose("cbProduct", "T20");
            control<ComboBox>("cbRemark").SelectedItem = "Repair";
            press("btnAdd");
            control<DateTimePicker>("ChalanDate").Value = new DateTime(2026, 2, 1);
            Assert.Equal("Message: Updated Successfully!", press("btnSave"));
            Assert.Equal("TC2 2026-02-01", exec("SELECT CONCAT(ChalanCustomerCode, ' ', ChalanDate) FROM delivery_chalans WHERE ChalanCode = 'TDC1'"));
            Assert.Equal("T20 Repair", exec("SELECT GROUP_CONCAT(ChalanItemCode, ' ', Remark) FROM delivery_chalan_items WHERE ChalanCode = 'TDC1'"));
            // The list's DataSource is read back as a List after Save, and its TDC1 entry must
            // show the new customer.
            DeliveryNote listed = ((System.Collections.Generic.List<DeliveryNote>)DeliveryNotes.Instance.DeliveryChalasDataGridView.DataSource).Single(n => n.ChalanCode == "TDC1");
            Assert.Equal("TC2", listed.ChalanCustomerCode);
            openNote();
            Assert.Equal(new[] { "T20 Repair" }, gridCodes());
        }

        [Fact]
        public void SaveRefusesAnEmptyGridAndShowsADatabaseErrorWithoutWriting()
        {
            openNote();
            choose("cbCustomer", "TC2");
            Assert.Equal("Message: Add Some Item First!", press("btnSave"));
            choose("cbProduct", "T20");
            control<ComboBox>("cbRemark").SelectedItem = "Repair";
            press("btnAdd");
            // Deleting T20 after it was added makes the row insert fail on the item reference. The
            // transaction then rolls back, and TC1 with row T01 stays.
            exec("DELETE FROM items WHERE ItemCode = 'T20'");
            Assert.StartsWith("Error: Cannot add or update a child row", press("btnSave"));
            Assert.Equal("TC1", exec("SELECT ChalanCustomerCode FROM delivery_chalans WHERE ChalanCode = 'TDC1'"));
            Assert.Equal("T01 Repair", exec("SELECT GROUP_CONCAT(ChalanItemCode, ' ', Remark) FROM delivery_chalan_items WHERE ChalanCode = 'TDC1'"));
        }

        [Fact]
        public void CancelBringsBackTheListAddedOnce()
        {
            // Two rounds check that returning to the list neither adds it to the panel again nor
            // leaves another control in front; child index 0 is the front of the z-order.
            openNote();
            press("btnCancel");
            openNote();
            press("btnCancel");
            Panel body = Dashboard.Instance.panelDashboardBody;
            Assert.Equal("Delivery Chalans", main.Text);
            Assert.Equal(1, body.Controls.Cast<Control>().Count(c => c == DeliveryNotes.Instance));
            Assert.Equal(0, body.Controls.GetChildIndex(DeliveryNotes.Instance));
        }
    }
}
