/*
 * Declares an employee account contract with profile, names, login credentials, an Active flag and
 * string lists of slugs, authorization role ids and tabs.
 */
using System.Collections.Generic;

namespace PrilaRix
{
    public interface IEmployee
    {
        long IdEmployee { get; set; }
        long IdProfile { get; set; }
        string UserProfile { get; set; }
        string LastName { get; set; }
        string FirstName { get; set; }
        string Email { get; set; }
        string Password { get; set; }
        bool Active { get; set; }
        List<string> Slugs { get; set; }
        List<string> IdAuthorizationRoles { get; set; }
        List<string> Tabs { get; set; }
        /// <summary>
        /// A read-only property, not a method.
        /// </summary>
        IEmployee CreateNew { get; }
    }
}
