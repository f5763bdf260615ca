// Stand-in for the product's own code: puts the suppliers and the qualified contracting authorities that the Tendering service added to
// a buyer catalogue (data contracts) into their models (part 024's qualified entity dialog of the buyer catalogue edit).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        // Adds a model per supplier to the list (a new list when none is given).
        public static NodeBase<CatalogSupplierDataModelValueNode> Transform(NodeBase<CatalogSupplierDataModelValueNode> list, CustomListDataContract<CatalogSupplierDataDataContract> dataContracts)
        {
            if (list == null)
                list = new NodeBase<CatalogSupplierDataModelValueNode>();
            if (dataContracts == null)
                return list;
            foreach (CatalogSupplierDataDataContract dataContract in dataContracts)
            {
                var model = Transform((CatalogSupplierDataModel)null, dataContract);
                model.CompanyCode.Value = dataContract.CompanyCode;
                list.AddChildNode(new CatalogSupplierDataModelValueNode(model));
            }
            return list;
        }

        // Adds a model per qualified authority to the list (a new list when none is given).
        public static NodeBase<QualifiedCntAuthModelValueNode> Transform(NodeBase<QualifiedCntAuthModelValueNode> list, CustomListDataContract<QualifiedCntAuthSimpleDataContract> dataContracts)
        {
            if (list == null)
                list = new NodeBase<QualifiedCntAuthModelValueNode>();
            if (dataContracts == null)
                return list;
            foreach (QualifiedCntAuthSimpleDataContract dataContract in dataContracts)
            {
                var model = new QualifiedCntAuthModel();
                model.CompanyCode.Value = dataContract.CompanyCode;
                list.AddChildNode(new QualifiedCntAuthModelValueNode(model));
            }
            return list;
        }
    }
}
