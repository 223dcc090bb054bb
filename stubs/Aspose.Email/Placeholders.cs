// Placeholders for Aspose.Email namespaces (a paid library that no registry here serves) that
// MainWindow names only in usings; nothing calls into them.
namespace Aspose.Email.Storage.Pst
{
    public class Folder
    {
    }
}

namespace Aspose.Email.Mapi
{
    public class MapiMessage
    {
    }
}
