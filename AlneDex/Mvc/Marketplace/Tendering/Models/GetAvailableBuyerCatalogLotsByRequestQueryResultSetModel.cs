// Stand-in for the product's own code: a lot of a buyer catalog that a request may still take, as part 024's buyer catalog lots selection lists them.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class GetAvailableBuyerCatalogLotsByRequestQueryResultSetModel : MVCEntityModelBase
    {
        public GetAvailableBuyerCatalogLotsByRequestQueryResultSetModel()
        {
            LotIdentifier = new StringValueNode();
            AddChildNode(LotIdentifier);
            Name = new StringValueNode();
            AddChildNode(Name);
            Description = new StringValueNode();
            AddChildNode(Description);
        }

        /// <summary>The lot's identifier, the value its row's check box posts.</summary>
        public StringValueNode LotIdentifier { get; set; }
        public StringValueNode Name { get; set; }
        public StringValueNode Description { get; set; }
    }
}
