/*
 * Builds one Employee with its name, email and profile set, converts it with the ToDLogUser
 * extension from PrilaRix.IExtensions, and prints the three fields of the resulting DLogUser to
 * the console.
 */
using System;
using System.Collections.Generic;
using ErrorLogging;
using PrilaRix;
using PrilaRix.IExtensions;

namespace Example
{
    /// <summary>
    /// The caller's own staff record, handed to the library as an IEmployee.
    /// </summary>
    public class Employee : IEmployee
    {
        public long IdEmployee { get; set; }
        public long IdProfile { get; set; }
        public string UserProfile { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
        public bool Active { get; set; }
        public List<string> Slugs { get; set; }
        public List<string> IdAuthorizationRoles { get; set; }
        public List<string> Tabs { get; set; }
        /// <summary>
        /// Each read returns a new, empty Employee, not this instance.
        /// </summary>
        public IEmployee CreateNew => new Employee();
    }

    /// <summary>
    /// Prints the error-log user record of one employee.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            Employee employee = new Employee { FirstName = "Ann", LastName = "Lee", Email = "ann@shop.example", UserProfile = "Stock" };
            // As the tests check, Name comes out as first and last name joined by one space, so
            // this prints the joined name. Fields left unset here, such as Slugs, stay null.
            DLogUser user = employee.ToDLogUser();
            Console.WriteLine($"Name: {user.Name}");
            Console.WriteLine($"Email: {user.Email}");
            Console.WriteLine($"UserProfile: {user.UserProfile}");
        }
    }
}
