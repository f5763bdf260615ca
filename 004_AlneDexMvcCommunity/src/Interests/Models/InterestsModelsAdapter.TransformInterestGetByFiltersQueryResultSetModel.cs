/*
 * Converts InterestGetByFiltersQueryResultSetModel presentation models back to data contracts,
 * either one at a time or as a whole tree. Each model field is copied only when its wrapper exists
 * and reports HasValue, so absent fields keep the contract's defaults. The collection overload
 * calls the single-model overload on each child node in order and gathers the results into a new
 * CustomListDataContract.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Interests;

namespace AlneDex.Mvc.Community.Interests.Models
{
    /// <summary> InterestsModelsAdapter class </summary>
    public static partial class InterestsModelsAdapter
    {
        /// <summary> Transforms InterestGetByFiltersQueryResultSetModel to datacontract model</summary>
        /// <param name="model">InterestGetByFiltersQueryResultSetModel presentation model to datacontract</param>
        /// <returns>InterestGetByFiltersQueryResultSetDataContract datacontract</returns>
        public static InterestGetByFiltersQueryResultSetDataContract Transform(InterestGetByFiltersQueryResultSetModel model)
        {
            // A null model yields a null contract rather than an empty one.
            InterestGetByFiltersQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new InterestGetByFiltersQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                
                // Checking the wrapper for null before HasValue lets models with unset fields
                // convert without throwing. InterestId, Scope, CompanyId and IsVisibleToBuyer
                // unwrap a second Value, while CompanyCode and CompanyName assign the wrapper's
                // Value directly.
                if (model.InterestId != null && model.InterestId.HasValue)
                {
                    dc.InterestId = model.InterestId.Value.Value;
                }
                if (model.Scope != null && model.Scope.HasValue)
                {
                    dc.Scope = model.Scope.Value.Value;
                }
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if (model.CompanyId != null && model.CompanyId.HasValue)
                {
                    dc.CompanyId = model.CompanyId.Value.Value;
                }
                if (model.CompanyName != null && model.CompanyName.HasValue)
                {
                    dc.CompanyName = model.CompanyName.Value;
                }
                if (model.IsVisibleToBuyer != null && model.IsVisibleToBuyer.HasValue)
                {
                    dc.IsVisibleToBuyer = model.IsVisibleToBuyer.Value.Value;
                }
            }
            return dc;
        }

        /// <summary> Transform a collection of InterestGetByFiltersQueryResultSetModel to a collection of 
        /// InterestGetByFiltersQueryResultSetDataContract datacontracts</summary>
        /// <param name="models">Presentation collection of data</param>
        /// <returns>A collection of datacontracts</returns>
        public static CustomListDataContract<InterestGetByFiltersQueryResultSetDataContract> Transform
            (NodeBase<InterestGetByFiltersQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<InterestGetByFiltersQueryResultSetDataContract> dcs = null;
            // A null tree, or one with no child nodes, returns null rather than an empty list, so
            // callers must check for null.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<InterestGetByFiltersQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<InterestGetByFiltersQueryResultSetDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    // Child order is kept. A node whose Value is null adds a null item, because
                    // the single-model overload returns null for it.
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }

    }
}
