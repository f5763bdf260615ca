// Stand-in for the product's own code: the list of suppliers interested in replying that a procedure publishes, as the screens' models hold it (part 024's buyer work area),
// with the members part 024's publication dialogs read (on its generated base): its version, publication state and whether a
// lottery was held, its procedure request and publication date.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;

    [Serializable]
    public class ProcedureInterestedListToPublishModel : Generated.ProcedureInterestedListToPublishModelGenerated
    {
    }
}
