// Stand-in for the product's own code: a node of the model tree holding a CatalogSupplierDataModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class CatalogSupplierDataModelValueNode : MVCModelValueNodeBase<CatalogSupplierDataModel>
    {
        public CatalogSupplierDataModelValueNode()
        {
        }

        public CatalogSupplierDataModelValueNode(CatalogSupplierDataModel value)
            : base(value)
        {
        }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyCode
        {
            get { return Value == null ? null : Value.CompanyCode; }
        }
    }
}
