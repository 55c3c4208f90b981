namespace ErrorLogging
{
    /// <summary>
    /// The user an error-log entry is about.
    /// </summary>
    public class DLogUser
    {
        public string Email { get; set; }
        public string UserProfile { get; set; }
        public string Name { get; set; }
    }
}
