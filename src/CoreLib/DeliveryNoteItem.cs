namespace CoreLib
{
    /// <summary>
    /// One row of a delivery note: an item and why it is delivered.
    /// </summary>
    public class DeliveryNoteItem
    {
        public string ChalanCode { get; set; }

        public string ChalanItemCode { get; set; }

        public string Remark { get; set; }
    }
}
