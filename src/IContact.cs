/*
 * Declares a customer contact contract with identity, names, group, newsletter and guest flags,
 * order totals, activity and date added, plus a Gender enum.
 */
using System;

namespace PrilaRix
{
    /// <summary>
    /// Male is 0, so an unset Gender reads as Male.
    /// </summary>
    public enum Gender
    {
        Male,
        Female,
    }
    public interface IContact
    {
        long ID { get; set; }
        string SocialTitle { get; set; }
        string Email { get; set; }
        string Name { get; set; }
        string LastName { get; set; }
        string GroupName { get; set; }
        long GroupID { get; set; }
        bool NewsletterSubscribed { get; set; }
        bool isGuestUser { get; set; }
        decimal OrdersValue { get; set; }
        decimal OrdersCount { get; set; }
        bool Active { get; set; }
        DateTime DateAdded { get; set; }

        IContact CreateNew();
    }
}
