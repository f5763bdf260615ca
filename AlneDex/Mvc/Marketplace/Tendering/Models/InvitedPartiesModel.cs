// Stand-in for the product's own code: a company invited to a procedure request (its code, the request's PPI, the invitation
// configuration it belongs to and its flags), as part 024's invite more suppliers dialog builds it for each company it invites.
// Its members are in its generated base.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;

    [Serializable]
    public class InvitedPartiesModel : Generated.InvitedPartiesModelGenerated
    {
    }
}
