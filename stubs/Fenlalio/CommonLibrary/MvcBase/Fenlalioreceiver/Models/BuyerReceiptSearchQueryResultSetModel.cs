// Stand-in for the maker's framework: a receipt of a buyer (the receiver's search), as part 024's buyer work area grids model holds it (no member is read yet).
namespace Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BuyerReceiptSearchQueryResultSetModel : MVCEntityModelBase
    {
    }
}
