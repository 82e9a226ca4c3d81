/*
 * Email-sending contract with two forms: a named template filled from key/value variables with an
 * optional BCC address, or a raw HTML body.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace INPUT.Common.Interfaces;

public interface IEmailSender
{
    Task SendEmailWithMailgunTemplateAsync(
        string toEmail,
        string subject,
        string templateName,
        List<KeyValuePair<string, string>> templateVariables,
        string? bccEmail = null);

    Task SendEmailAsync(string email, string subject, string htmlMessage);
}
