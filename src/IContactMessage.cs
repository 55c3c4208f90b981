/*
 * Declares a contract with a subset of IContact's fields (identity, email, names, group, flags,
 * order totals) and, unlike IContact, no CreateNew method.
 */
namespace PrilaRix
{
    public interface IContactMessage
    {
        long ID { get; set; }
        string Email { get; set; }
        string Name { get; set; }
        string LastName { get; set; }

        string GroupName { get; set; }
        long GroupID { get; set; }

        bool NewsletterSubscribed { get; set; }
        bool isGuestUser { get; set; }
        decimal OrdersValue { get; set; }
        decimal OrdersCount { get; set; }
    }
}
