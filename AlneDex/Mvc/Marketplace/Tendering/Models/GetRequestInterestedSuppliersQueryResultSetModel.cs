// Stand-in for the product's own code: a supplier interested in a request, as part 024's interested suppliers widget lists it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class GetRequestInterestedSuppliersQueryResultSetModel : Generated.GetRequestInterestedSuppliersQueryResultSetModelGenerated
    {
        public GetRequestInterestedSuppliersQueryResultSetModel()
        {
            CompanyCode = new StringValueNode();
            AddChildNode(CompanyCode);
            Name = new StringValueNode();
            AddChildNode(Name);
            FirstViewerDate = new DateTimeValueNode();
            AddChildNode(FirstViewerDate);
        }

        public StringValueNode CompanyCode { get; set; }

        public StringValueNode Name { get; set; }

        // When the supplier first viewed the request (the last message the supplier attached, its feedback, is in the generated base).
        public DateTimeValueNode FirstViewerDate { get; set; }
    }
}
