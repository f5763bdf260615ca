// Beside src/: the transform of the procedure profile catalogs a search finds (from the data contracts to the row models), which the
// procedure profile catalogs search dialog calls and no TenderingModelsAdapter piece holds.
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        /// <summary>Merges the catalogs found into the list (a new one when none is given, empty when none is found): a row already
        /// held is updated in place.</summary>
        public static NodeBase<PPCatalogsSearchQueryQueryResultSetModelValueNode> Transform(NodeBase<PPCatalogsSearchQueryQueryResultSetModelValueNode> list, CustomListDataContract<PPCatalogsSearchQueryQueryResultSetDataContract> dcs)
        {
            return Merge<PPCatalogsSearchQueryQueryResultSetModelValueNode, PPCatalogsSearchQueryQueryResultSetModel, PPCatalogsSearchQueryQueryResultSetDataContract>(list ?? new NodeBase<PPCatalogsSearchQueryQueryResultSetModelValueNode>(), dcs, (model, dc) =>
            {
                model = model ?? new PPCatalogsSearchQueryQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                model.PPCatalogId.Value = dc.PPCatalogId;
                model.Label.Value = dc.Label;
                return model;
            });
        }
    }
}
