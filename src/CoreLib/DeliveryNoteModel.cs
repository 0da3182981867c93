/*
 * Reads and writes delivery notes and their rows. Listing and row reading each open their own
 * connection through DBConnection. Row reading shares ItemModel's column list and reader, so each
 * row comes back as an Item carrying its remark. Updating runs the header update, the delete of
 * the old rows and the inserts of the new rows in one transaction, and commits only after the last
 * insert.
 */
using MySqlConnector;
using System;
using System.Collections.Generic;

namespace CoreLib
{
    public class DeliveryNoteModel
    {
        public List<DeliveryNote> getAllDeliveryChalans()
        {
            List<DeliveryNote> notes = new List<DeliveryNote>();
            using (MySqlConnection con = DBConnection.open())
            using (MySqlCommand cmd = new MySqlCommand("SELECT ChalanCode, ChalanCustomerCode, ChalanDate FROM delivery_chalans ORDER BY ChalanCode", con))
            using (MySqlDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    notes.Add(new DeliveryNote
                    {
                        ChalanCode = reader.GetString(0),
                        ChalanCustomerCode = reader.GetString(1),
                        ChalanDate = reader.GetDateTime(2)
                    });
                }
            }
            return notes;
        }

        /// <summary>
        /// The rows saved on a note, in the order they were listed, each as its item with the row's remark.
        /// </summary>
        public List<Item> getDCPrintProduct(string chalanCode)
        {
            // Selects ItemColumns first and the remark eighth, the shape readItems expects. The
            // inner join drops any row whose item code matches no item.
            using (MySqlConnection con = DBConnection.open())
            using (MySqlCommand cmd = new MySqlCommand("SELECT " + ItemModel.ItemColumns + ", r.Remark FROM delivery_chalan_items r JOIN items i ON i.ItemCode = r.ChalanItemCode WHERE r.ChalanCode = @code ORDER BY r.RowNo", con))
            {
                cmd.Parameters.AddWithValue("@code", chalanCode);
                return ItemModel.readItems(cmd);
            }
        }

        /// <summary>
        /// Saves the note's customer and date and replaces its rows with the given ones, all or nothing.
        /// </summary>
        public void updateDeliveryChalan(string chalanCode, string customerCode, DateTime chalanDate, List<DeliveryNoteItem> items)
        {
            using (MySqlConnection con = DBConnection.open())
            using (MySqlTransaction tx = con.BeginTransaction())
            {
                MySqlCommand cmd = new MySqlCommand("UPDATE delivery_chalans SET ChalanCustomerCode = @customer, ChalanDate = @date WHERE ChalanCode = @code", con, tx);
                cmd.Parameters.AddWithValue("@code", chalanCode);
                cmd.Parameters.AddWithValue("@customer", customerCode);
                // Only the date part is stored, so a picker value with a time of day saves with
                // its time set to midnight.
                cmd.Parameters.AddWithValue("@date", chalanDate.Date);
                cmd.ExecuteNonQuery();
                cmd = new MySqlCommand("DELETE FROM delivery_chalan_items WHERE ChalanCode = @code", con, tx);
                cmd.Parameters.AddWithValue("@code", chalanCode);
                cmd.ExecuteNonQuery();
                // Each insert takes its note code from the row, not from chalanCode, so callers
                // must set ChalanCode on every row to the note being saved.
                foreach (DeliveryNoteItem item in items)
                {
                    cmd = new MySqlCommand("INSERT INTO delivery_chalan_items (ChalanCode, ChalanItemCode, Remark) VALUES (@code, @item, @remark)", con, tx);
                    cmd.Parameters.AddWithValue("@code", item.ChalanCode);
                    cmd.Parameters.AddWithValue("@item", item.ChalanItemCode);
                    cmd.Parameters.AddWithValue("@remark", item.Remark);
                    cmd.ExecuteNonQuery();
                }
                // If any statement throws, Commit is not reached and disposing the transaction
                // rolls it back, leaving the old header and rows in place.
                tx.Commit();
            }
        }
    }
}
