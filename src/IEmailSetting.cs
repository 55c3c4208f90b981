/*
 * Declares mail account settings: display name, address, password, host, a Default flag, and
 * CreateNew.
 */
namespace PrilaRix
{
    public interface IEmailSetting
    {
        string Name { get; set; }
        string Email { get; set; }
        string Password { get; set; }
        string Host { get; set; }
        bool Default { get; set; }
        IEmailSetting CreateNew();
    }
}
