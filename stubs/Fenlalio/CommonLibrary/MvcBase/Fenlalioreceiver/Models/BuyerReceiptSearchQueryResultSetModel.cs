// Stand-in for the maker's framework: a row of the receiver's search of a buyer's receipts, as the screens' models hold it (part 024's buyer work area). No member is named by its callers yet.
namespace Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BuyerReceiptSearchQueryResultSetModel : MVCEntityModelBase
    {
    }
}
