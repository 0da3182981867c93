using System;

namespace CoreLib
{
    public class Item
    {
        public string ItemCode { get; set; }

        public string ItemName { get; set; }

        public string ItemDescription { get; set; }

        public string ItemGatePassNo { get; set; }

        public DateTime ItemGatePassDate { get; set; }

        /// <summary>
        /// Set only on items read from a delivery note's rows: the remark of that row.
        /// </summary>
        public string Remark { get; set; }

        public string ItemStatus { get; set; }

        public string ItemCustomerCode { get; set; }

        /// <summary>
        /// The text an item combo shows and completes on.
        /// </summary>
        public string fullinfo
        {
            get { return ItemCode + " - " + ItemName; }
        }
    }
}
