// Beside src/: the transforms of the opportunities widgets search (its parameters and found rows) and of the procedure profiles
// catalogs (the management's list of them, and the catalog model's persistence), from the data contracts to the models and back,
// which the opportunities widget management calls and no TenderingModelsAdapter piece holds.
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        /// <summary>Fills the search parameters model (a new one when none is given) with the data contract's.</summary>
        public static OpportunitiesWidgetIndexedSearchQueryParametersModel Transform(OpportunitiesWidgetIndexedSearchQueryParametersModel model, OpportunitiesWidgetIndexedSearchQueryParametersDataContract dc)
        {
            if (dc == null)
                return model;
            if (model == null)
                model = new OpportunitiesWidgetIndexedSearchQueryParametersModel();
            model.AllWords2Search.Value = dc.AllWords2Search;
            model.Title.Value = dc.Title;
            model.Description.Value = dc.Description;
            model.WidgetCode.Value = dc.WidgetCode;
            model.MarketCode.Value = dc.MarketCode;
            model.ProcedureProfileName.Value = dc.ProcedureProfileName;
            model.CompanyCode.Value = dc.CompanyCode;
            model.StartIdx.Value = dc.StartIdx;
            model.EndIdx.Value = dc.EndIdx;
            model.OrderParam.Value = dc.OrderParam;
            return model;
        }

        /// <summary>Merges the widgets found into the list (a new one when none is given): a row already held is updated in place.</summary>
        public static NodeBase<OpportunitiesWidgetIndexedSearchQueryResultSetModelValueNode> Transform(NodeBase<OpportunitiesWidgetIndexedSearchQueryResultSetModelValueNode> list, CustomListDataContract<OpportunitiesWidgetIndexedSearchQueryResultSetDataContract> dcs)
        {
            return Merge<OpportunitiesWidgetIndexedSearchQueryResultSetModelValueNode, OpportunitiesWidgetIndexedSearchQueryResultSetModel, OpportunitiesWidgetIndexedSearchQueryResultSetDataContract>(list, dcs, (model, dc) =>
            {
                model = model ?? new OpportunitiesWidgetIndexedSearchQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Title.Value = dc.Title;
                model.WidgetCode.Value = dc.WidgetCode;
                return model;
            });
        }

        /// <summary>Merges the catalogs into the list (a new one when none is given): one already held is updated in place.</summary>
        public static NodeBase<PPCatalogModelValueNode> Transform(NodeBase<PPCatalogModelValueNode> list, CustomListDataContract<PPCatalogDataContract> dcs)
        {
            return Merge<PPCatalogModelValueNode, PPCatalogModel, PPCatalogDataContract>(list, dcs, Transform);
        }

        /// <summary>Fills the catalog model (a new one when none is given) with the catalog of the data contract.</summary>
        public static PPCatalogModel Transform(PPCatalogModel model, PPCatalogDataContract dc)
        {
            if (dc == null)
                return model;
            if (model == null)
                model = new PPCatalogModel();
            model.InternalUID = dc.InternalUID;
            model.Id.Value = dc.Id;
            model.Name.Value = dc.Name;
            model.Label.Value = dc.Label;
            return model;
        }

        public static PPCatalogCreateDataContract TransformToCreate(PPCatalogModel model)
        {
            return model == null ? null : Fill(new PPCatalogCreateDataContract(), model);
        }

        public static PPCatalogUpdateDataContract TransformToUpdate(PPCatalogModel model)
        {
            return model == null ? null : Fill(new PPCatalogUpdateDataContract(), model);
        }

        private static T Fill<T>(T result, PPCatalogModel model) where T : PPCatalogDataContract
        {
            result.InternalUID = model.InternalUID;
            if (model.Id != null && model.Id.HasValue)
                result.Id = model.Id.Value.Value;
            result.Name = model.Name.Value;
            result.Label = model.Label.Value;
            return result;
        }
    }
}
