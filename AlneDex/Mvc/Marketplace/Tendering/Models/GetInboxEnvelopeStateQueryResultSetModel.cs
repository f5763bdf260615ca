// Stand-in for the product's own code: an envelope of a supplier's reply in a procedure request's last opened phase, as the award edit's models hold it (part 024). Its members are in its generated base.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetInboxEnvelopeStateQueryResultSetModel : Generated.GetInboxEnvelopeStateQueryResultSetModelGenerated
    {
    }
}
