// Stand-in for the product's own code: a business unit found by its company's code, as the buyer dossier edit model holds it.
namespace AlneDex.Mvc.Marketplace.Businessunits.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class GetBusinessUnitsByCompanyCodeQueryResultSetModel : MVCEntityModelBase
    {
        public GetBusinessUnitsByCompanyCodeQueryResultSetModel()
        {
            AddChildNode(UniqueIdentifier = new StringValueNode());
            AddChildNode(Name = new StringValueNode());
            AddChildNode(ParentCompanyCode = new StringValueNode());
        }

        // The unit's key, its name and the code of the company it belongs to (part 024's workflow select-owner dialog reads them).
        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Name { get; set; }

        public StringValueNode ParentCompanyCode { get; set; }
    }
}
