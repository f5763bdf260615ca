/*
 * Converts interest search parameters from the MVC client model into the service data contract.
 * The single-model Transform copies each field whose wrapper is present and holds a value, and
 * leaves the rest at the contract's own defaults. The tree overload walks the child nodes of a
 * model tree and passes each node's value through the single-model Transform, gathering the
 * results into a list contract. Both overloads return null rather than an empty object when there
 * is nothing to convert.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Interests;
using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Interests.Models
{
    /// <summary>
    /// Class that contains all the adapters of Interests Client Models.
    /// </summary>
    public static partial class InterestsModelsAdapter
    {

        #region InterestSearchQueryParametersModel
        /// <summary>
        /// Adapter for Transforming Model to DataContract and access to its properties
        /// </summary>
        /// <returns>The desired DataContract</returns>
        public static InterestSearchQueryParametersDataContract Transform(InterestSearchQueryParametersModel model)
        {
            // Starts as null so that a null model gives a null result instead of an empty
            // contract.
            InterestSearchQueryParametersDataContract filledDataContract = null;

            if (model != null)
            {
                filledDataContract = new InterestSearchQueryParametersDataContract();
                // InternalUID is copied with no check, unlike every field below.
                filledDataContract.InternalUID = model.InternalUID;

                // Each guard checks both that the wrapper object exists and that it reports a
                // value, so a missing or empty field keeps whatever default the contract already
                // has. InAdminMode, IsSystemAdministrator, Scope, State, CreationType and
                // OrderParam read Value twice, unwrapping a value held inside the wrapper's own
                // value.
                if (model.InAdminMode != null && model.InAdminMode.HasValue) filledDataContract.InAdminMode = model.InAdminMode.Value.Value;
                if (model.IsSystemAdministrator != null && model.IsSystemAdministrator.HasValue) filledDataContract.IsSystemAdministrator = model.IsSystemAdministrator.Value.Value;
                if (model.Code != null && model.Code.HasValue) filledDataContract.Code = model.Code.Value;
                if (model.Reference != null && model.Reference.HasValue) filledDataContract.Reference = model.Reference.Value;
                if (model.Title != null && model.Title.HasValue) filledDataContract.Title = model.Title.Value;
                if (model.Description != null && model.Description.HasValue) filledDataContract.Description = model.Description.Value;
                if (model.Scope != null && model.Scope.HasValue) filledDataContract.Scope = model.Scope.Value.Value;
                if (model.State != null && model.State.HasValue) filledDataContract.State = model.State.Value.Value;
                if (model.CreatedBy != null && model.CreatedBy.HasValue) filledDataContract.CreatedBy = model.CreatedBy.Value;
                if (model.CreatedOn != null && model.CreatedOn.HasValue) filledDataContract.CreatedOn = model.CreatedOn.Value;
                if (model.CreateDateFrom != null && model.CreateDateFrom.HasValue) filledDataContract.CreateDateFrom = model.CreateDateFrom.Value;
                if (model.CreateDateTo != null && model.CreateDateTo.HasValue) filledDataContract.CreateDateTo = model.CreateDateTo.Value;
                if (model.TargetPriceBetween != null && model.TargetPriceBetween.HasValue) filledDataContract.TargetPriceBetween = model.TargetPriceBetween.Value;
                if (model.BusinessProcess != null && model.BusinessProcess.HasValue) filledDataContract.BusinessProcess = model.BusinessProcess.Value;
                if (model.Country != null && model.Country.HasValue) filledDataContract.Country = model.Country.Value;
                if (model.Buyer != null && model.Buyer.HasValue) filledDataContract.Buyer = model.Buyer.Value;
                if (model.CategoryCode != null && model.CategoryCode.HasValue) filledDataContract.CategoryCode = model.CategoryCode.Value;
                if (model.Market != null && model.Market.HasValue) filledDataContract.Market = model.Market.Value;
                if (model.ProcedureProfileType != null && model.ProcedureProfileType.HasValue) filledDataContract.ProcedureProfileType = model.ProcedureProfileType.Value;
                if (model.MainCategoryCALVALIO != null && model.MainCategoryCALVALIO.HasValue) filledDataContract.MainCategoryCALVALIO = model.MainCategoryCALVALIO.Value;
                if (model.MainCategoryLocation != null && model.MainCategoryLocation.HasValue) filledDataContract.MainCategoryLocation = model.MainCategoryLocation.Value;
                if (model.VAT != null && model.VAT.HasValue) filledDataContract.VAT = model.VAT.Value;
                if (model.CreationType != null && model.CreationType.HasValue) filledDataContract.CreationType = model.CreationType.Value.Value;
                // StartIdx and EndIdx are copied independently, so a request may carry either
                // paging bound without the other.
                if (model.StartIdx != null && model.StartIdx.HasValue) filledDataContract.StartIdx = model.StartIdx.Value;
                if (model.EndIdx != null && model.EndIdx.HasValue) filledDataContract.EndIdx = model.EndIdx.Value;
                if (model.OrderParam != null && model.OrderParam.HasValue) filledDataContract.OrderParam = model.OrderParam.Value.Value;
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue) filledDataContract.AllWords2Search = model.AllWords2Search.Value;

            }
            // Null when the model was null; otherwise a contract holding InternalUID plus only
            // those fields that had values.
            return filledDataContract;
        }

        /// <summary>
        /// Converts the children of the given tree node; only the children are read, not the node's
        /// own value. Returns null when the node is null or has no children, so callers get null
        /// rather than an empty list.
        /// </summary>
        public static CustomListDataContract<InterestSearchQueryParametersDataContract> Transform(NodeBase<InterestSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<InterestSearchQueryParametersDataContract> filledDataContract = null;

            if (models != null && models.HasChildNodes)
            {
                filledDataContract = new CustomListDataContract<InterestSearchQueryParametersDataContract>();
                filledDataContract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<InterestSearchQueryParametersDataContract>();
                // The explicit element type in this foreach casts each child node, so a child of
                // any other node type raises an InvalidCastException.
                foreach (InterestSearchQueryParametersModelValueNode model in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, because the single-model
                    // Transform returns null for it. Items keep the order of the child nodes.
                    filledDataContract.Items.Add(Transform(model.Value));
                }
            }

            // Null unless at least one child node was present.
            return filledDataContract;
        }


        #endregion
    }
}
