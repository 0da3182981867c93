/*
 * Header of a delivery note: its code, customer code and date.
 */
using System;

namespace CoreLib
{
    public class DeliveryNote
    {
        public string ChalanCode { get; set; }

        public string ChalanCustomerCode { get; set; }

        public DateTime ChalanDate { get; set; }
    }
}
