// Stand-in for the product's own code: a company invited to a procedure request (its code, the request's PPI, the invitation
// configuration it belongs to and its flags), as part 024's invite more suppliers dialog builds it for each company it invites.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class InvitedPartiesModel : MVCModelBase
    {
        public InvitedPartiesModel()
        {
            CompanyCode = new StringValueNode();
            AddChildNode(CompanyCode);
            PPI = new StringValueNode();
            AddChildNode(PPI);
            InvitationConfigInvitedPartiesId = new Int64ValueNode();
            AddChildNode(InvitationConfigInvitedPartiesId);
            AlowSelection = new BooleanValueNode();
            AddChildNode(AlowSelection);
            DirectInvitation = new BooleanValueNode();
            AddChildNode(DirectInvitation);
            IsVisibleToBuyer = new BooleanValueNode();
            AddChildNode(IsVisibleToBuyer);
        }

        public StringValueNode CompanyCode { get; set; }

        public StringValueNode PPI { get; set; }

        public Int64ValueNode InvitationConfigInvitedPartiesId { get; set; }

        public BooleanValueNode AlowSelection { get; set; }

        public BooleanValueNode DirectInvitation { get; set; }

        public BooleanValueNode IsVisibleToBuyer { get; set; }
    }
}
