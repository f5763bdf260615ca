// Stand-in for the product's own code: a reason of a buyer dossier associated with the annual purchasing plan, as part 024's procedure edit model holds it:
// the saved reason's date, text, type and user (the procedure edit's reason dialogs copy them from the service's answer).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class AssociatedBuyerDossierPAAReasonModel : MVCEntityModelBase
    {
        public AssociatedBuyerDossierPAAReasonModel()
        {
            AddChildNode(Date = new DateTimeValueNode());
            AddChildNode(Description = new StringValueNode());
            AddChildNode(ReasonType = new ReasonTypeEnumValueNode());
            AddChildNode(User = new StringValueNode());
        }

        public DateTimeValueNode Date { get; set; }

        public StringValueNode Description { get; set; }

        public ReasonTypeEnumValueNode ReasonType { get; set; }

        public StringValueNode User { get; set; }
    }
}
