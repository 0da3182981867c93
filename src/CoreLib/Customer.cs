namespace CoreLib
{
    public class Customer
    {
        public string CustomerCode { get; set; }

        public string CustomerName { get; set; }

        public string CustomerDeliveryAddress { get; set; }

        /// <summary>
        /// The text a customer combo shows and completes on.
        /// </summary>
        public string fullinfo
        {
            get { return CustomerCode + " - " + CustomerName; }
        }
    }
}
