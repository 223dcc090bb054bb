// Placeholders for MailBee.NET namespaces (a paid library that no registry here serves) that
// MainWindow names only in usings; nothing calls into them.
namespace MailBee.Pop3Mail
{
    public class Pop3
    {
    }
}

namespace MailBee.ImapMail
{
    public class Imap
    {
    }
}
