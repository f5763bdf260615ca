// Stand-in for the product's own code: the buyer catalogue edit's transforms to the data contracts it sends (the catalogue, its lots,
// a supplier's lots) and of the qualified contracting authorities the service gives back.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // A lot as the service takes it (null for no lot).
        public static LotDataContract Transform(this LotModel model)
        {
            if (model == null)
                return null;
            return new LotDataContract
            {
                Id = model.Id.Value ?? 0,
                Identifier = model.Identifier.Value,
                Name = model.Name.Value,
                Description = model.Description.Value,
                ContentType = model.ContentType.Value,
                IsCategoryInherited = model.IsCategoryInherited.Value,
                CategoryId = model.CategoryId.Value,
                SelectedMainCategory = model.SelectedMainCategory.Value,
                LotReplied = model.LotReplied.Value,
                LimitRepliesToSmallCompanies = model.LimitRepliesToSmallCompanies.Value
            };
        }

        // Lots as the service takes them (an empty list for none).
        public static CustomListDataContract<LotDataContract> Transform(this NodeBase<LotModelValueNode> models)
        {
            var dataContracts = new CustomListDataContract<LotDataContract>();
            if (models == null)
                return dataContracts;
            foreach (LotModelValueNode node in models)
            {
                if (node.Value != null)
                    dataContracts.Add(node.Value.Transform());
            }
            return dataContracts;
        }

        // A buyer catalogue as the service takes it, with its category, its lots and its suppliers' lots (null for no catalogue).
        public static BuyerCatalogDataContract Transform(BuyerCatalogModel model)
        {
            if (model == null)
                return null;
            var dataContract = new BuyerCatalogDataContract
            {
                Id = model.Id.Value,
                UniqueIdentifier = model.UniqueIdentifier.Value,
                Reference = model.Reference.Value,
                CatalogTitle = model.CatalogTitle.Value,
                CatalogType = model.CatalogType.Value,
                SelectedMainCategory = model.SelectedMainCategory.Value,
                CompanyCreationCode = model.CompanyCreationCode.Value,
                BaseState = model.BaseState.Value,
                StartDate = model.StartDate.Value,
                EndDate = model.EndDate.Value,
                IsEndDateRenewable = model.IsEndDateRenewable.Value,
                DueDateForRenew = model.DueDateForRenew.Value,
                HasLimitedQuantities = model.HasLimitedQuantities.Value,
                VirtualCategory = model.VirtualCategory.HasValue ? AlneDex.CommonBusiness.Mvc.Categories.Models.CategoriesModelsAdapter.Transform(model.VirtualCategory.Value) : null,
                Lots = Transform(model.Lots.Value),
                CatalogSupplierData = new CustomListDataContract<CatalogSupplierDataDataContract>()
            };
            if (model.CatalogSupplierData.Value != null)
            {
                foreach (CatalogSupplierDataModelValueNode supplier in model.CatalogSupplierData.Value)
                {
                    if (supplier.Value == null)
                        continue;
                    dataContract.CatalogSupplierData.Add(new CatalogSupplierDataDataContract
                    {
                        SupplierPartyId = supplier.Value.SupplierPartyId.Value,
                        CompanyCode = supplier.Value.CompanyCode.Value,
                        LotsDataSource = Transform(supplier.Value.LotsDataSource.Value)
                    });
                }
            }
            return dataContract;
        }

        // The qualified contracting authorities as the service gives them back: they replace the given list's (a new list when none
        // is given).
        public static NodeBase<QualifiedCntAuthModelValueNode> Transform(NodeBase<QualifiedCntAuthModelValueNode> list, CustomListDataContract<QualifiedCntAuthDataContract> dataContracts)
        {
            if (list == null)
                list = new NodeBase<QualifiedCntAuthModelValueNode>();
            if (dataContracts == null)
                return list;
            list.ClearChildNodes();
            foreach (QualifiedCntAuthDataContract dataContract in dataContracts)
                list.AddChildNode(new QualifiedCntAuthModelValueNode(Transform(null as QualifiedCntAuthModel, dataContract)));
            return list;
        }
    }
}
