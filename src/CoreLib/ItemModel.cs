/*
 * Loads items. getItems and DeliveryNoteModel's row query both select ItemColumns and pass their
 * command to readItems, which turns each row into an Item.
 */
using MySqlConnector;
using System.Collections.Generic;

namespace CoreLib
{
    public class ItemModel
    {
        /// <summary>
        /// readItems reads these by position, 0 to 6, so a column added or moved here must be
        /// matched there.
        /// </summary>
        internal const string ItemColumns = "i.ItemCode, i.ItemName, i.ItemDescription, i.ItemGatePassNo, i.ItemGatePassDate, i.ItemStatus, i.ItemCustomerCode";

        public List<Item> getItems()
        {
            using (MySqlConnection con = DBConnection.open())
            using (MySqlCommand cmd = new MySqlCommand("SELECT " + ItemColumns + " FROM items i ORDER BY i.ItemCode", con))
            {
                return readItems(cmd);
            }
        }

        /// <summary>
        /// Reads the rows of a query that selects ItemColumns, followed by a row remark where there is one.
        /// </summary>
        internal static List<Item> readItems(MySqlCommand cmd)
        {
            List<Item> items = new List<Item>();
            using (MySqlDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    // A field count above seven means the query selected a remark after the item
                    // columns; getItems selects none, so its items keep Remark null.
                    items.Add(new Item
                    {
                        ItemCode = reader.GetString(0),
                        ItemName = reader.GetString(1),
                        ItemDescription = reader.GetString(2),
                        ItemGatePassNo = reader.GetString(3),
                        ItemGatePassDate = reader.GetDateTime(4),
                        ItemStatus = reader.GetString(5),
                        ItemCustomerCode = reader.GetString(6),
                        Remark = reader.FieldCount > 7 ? reader.GetString(7) : null
                    });
                }
            }
            return items;
        }
    }
}
