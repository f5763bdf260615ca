// Stand-in for the maker's framework: a message of a message box, as the widgets listing a box's messages (part 024's
// clarifications widget, the opportunity dossier work area) read it (its members are in its generated base).
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;

    [Serializable]
    public class GetMessagesByMessageBoxAddressQueryResultSetModel : Generated.GetMessagesByMessageBoxAddressQueryResultSetModelGenerated
    {
    }
}
