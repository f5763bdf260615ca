// Stand-in for the product's own code: a bidder of a procedure request (its company's code and name), as part 024's message recipients selection reads it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class GetBiddersByPPIQueryResultSetModel : MVCEntityModelBase
    {
        public GetBiddersByPPIQueryResultSetModel()
        {
            CompanyCode = new StringValueNode();
            AddChildNode(CompanyCode);
            CompanyName = new StringValueNode();
            AddChildNode(CompanyName);
        }

        public StringValueNode CompanyCode { get; set; }

        public StringValueNode CompanyName { get; set; }
    }
}
