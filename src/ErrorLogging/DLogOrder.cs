namespace ErrorLogging
{
    /// <summary>
    /// The order an error-log entry is about.
    /// </summary>
    public class DLogOrder
    {
        public long? id { get; set; }
        public string Reference { get; set; }
        public string Date { get; set; }
    }
}
