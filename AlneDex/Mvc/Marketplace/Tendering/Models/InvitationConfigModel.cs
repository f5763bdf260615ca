// Stand-in for the product's own code: the configuration of an invitation, as part 024's contract company selection reads it (the
// categories entered by hand on it).
// Its members are in its generated base.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class InvitationConfigModel : Generated.InvitationConfigModelGenerated
    {
    }
}
