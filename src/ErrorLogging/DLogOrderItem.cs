namespace ErrorLogging
{
    /// <summary>
    /// The order line an error-log entry is about.
    /// </summary>
    public class DLogOrderItem
    {
        public long? id { get; set; }
        public string Reference { get; set; }
        public string EanCode { get; set; }
        public string Name { get; set; }
        public decimal Quantity { get; set; }
    }
}
