// Stand-in for the product's own code: the details of a wall (the dossier's messages wall), as the screens' models hold it (part
// 024's buyer work area, and its wall flow, which shows the procedure's reference, title, request type, business operation, legal
// framework, state and buyer company, and reads the buyer company's code to fetch the company).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class WallDetailsModel : MVCEntityModelBase
    {
        public WallDetailsModel()
        {
            AddChildNode(Reference = new StringValueNode());
            AddChildNode(Title = new StringValueNode());
            AddChildNode(RequestType = new StringValueNode());
            AddChildNode(BusinessOperation = new StringValueNode());
            AddChildNode(LegalFramework = new StringValueNode());
            AddChildNode(Status = new StringValueNode());
            AddChildNode(BuyerCompanyCode = new StringValueNode());
            AddChildNode(BuyerCompanyName = new StringValueNode());
        }

        public StringValueNode Reference { get; set; }

        public StringValueNode Title { get; set; }

        public StringValueNode RequestType { get; set; }

        public StringValueNode BusinessOperation { get; set; }

        public StringValueNode LegalFramework { get; set; }

        // The procedure's state (its code; the wall flow shows its translation).
        public StringValueNode Status { get; set; }

        public StringValueNode BuyerCompanyCode { get; set; }

        public StringValueNode BuyerCompanyName { get; set; }
    }
}
