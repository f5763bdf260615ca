/*
 * Copies a search-query data contract into its MVC model, field by field, through the one
 * Transform method. If no model is passed in, a new one is created. Each copied field gets its
 * value set, and its OriginalValue is then set to that same value, so the field starts out looking
 * unchanged. Most fields are copied only when the contract has a value, so a missing value keeps
 * whatever the model already held. List fields are rebuilt as tree nodes with one child per item.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// When dc is null, the model is returned exactly as it was passed, including null.
        /// Otherwise the passed model is filled in place, or a new one is created and filled.
        /// </summary>
        public static ContractIndexedSearchQueryQueryParametersModel Transform(ContractIndexedSearchQueryQueryParametersModel model, ContractIndexedSearchQueryQueryParametersDataContract dc)
        {
        if (dc != null) {
            // A fresh model is only needed when the caller has none. An existing model keeps any
            // field that the checks below skip.
            if (model == null) {

				model = new ContractIndexedSearchQueryQueryParametersModel();
			}

			{ 
				// InternalUID is copied with no null check and has no Value or OriginalValue pair.
				// A null or default value in dc overwrites the model's value.
				model.InternalUID = dc.InternalUID;
			}

			// A list field is replaced only when it has at least one item. A null or empty list
			// leaves the model's previous tree as it was.
			if (dc.ContractNoticeIds != null && dc.ContractNoticeIds.Count > 0) {

				model.ContractNoticeIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
				// OriginalValue is assigned before the children are added. Both properties are
				// given the same node instance that the loop then fills.
				model.ContractNoticeIds.OriginalValue = model.ContractNoticeIds.Value;

				foreach (long item in dc.ContractNoticeIds) {
					
					// Each id becomes one Int64ValueNode child, in the order dc enumerates them.
					// For example, ids 5 and 9 give a node with two children, 5 then 9.
					model.ContractNoticeIds.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(item));
				}
			}

			if (dc.CompanyData != null) {

				// Reference-typed fields are copied only when non-null, so a null in dc never
				// clears a value already in the model.
				model.CompanyData.Value = dc.CompanyData;
				model.CompanyData.OriginalValue = model.CompanyData.Value;
			}

			if (dc.ProcedureData != null) {

				model.ProcedureData.Value = dc.ProcedureData;
				model.ProcedureData.OriginalValue = model.ProcedureData.Value;
			}


			{ 

				// CompanyCode is copied with no null or HasValue check. Whatever dc holds, even a
				// default, replaces the model's value.
				model.CompanyCode.Value = dc.CompanyCode;
				model.CompanyCode.OriginalValue = model.CompanyCode.Value;
			}

			if (dc.Buyer != null) {

				model.Buyer.Value = dc.Buyer;
				model.Buyer.OriginalValue = model.Buyer.Value;
			}

			if (dc.BuyerFiscalId != null) {

				model.BuyerFiscalId.Value = dc.BuyerFiscalId;
				model.BuyerFiscalId.OriginalValue = model.BuyerFiscalId.Value;
			}

			if (dc.RequestReference != null) {

				model.RequestReference.Value = dc.RequestReference;
				model.RequestReference.OriginalValue = model.RequestReference.Value;
			}

			if (dc.RequestName != null) {

				model.RequestName.Value = dc.RequestName;
				model.RequestName.OriginalValue = model.RequestName.Value;
			}

			if (dc.RequestDescription != null) {

				model.RequestDescription.Value = dc.RequestDescription;
				model.RequestDescription.OriginalValue = model.RequestDescription.Value;
			}

			if (dc.SelectedCompanyCodes != null && dc.SelectedCompanyCodes.Count > 0) {

				model.SelectedCompanyCodes.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
				model.SelectedCompanyCodes.OriginalValue = model.SelectedCompanyCodes.Value;

				// Duplicate codes are not removed. Each string in the list adds its own
				// StringValueNode child.
				foreach (string item in dc.SelectedCompanyCodes) {
					
					model.SelectedCompanyCodes.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item));
				}
			}

			if (dc.MainCategory != null) {

				model.MainCategory.Value = dc.MainCategory;
				model.MainCategory.OriginalValue = model.MainCategory.Value;
			}

			if (dc.Categories != null && dc.Categories.Count > 0) {

				model.Categories.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
				model.Categories.OriginalValue = model.Categories.Value;

				foreach (string item in dc.Categories) {
					
					model.Categories.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item));
				}
			}


			{ 

				// Like CompanyCode, SearchingCategories is copied without any check, so it always
				// overwrites the model's value.
				model.SearchingCategories.Value = dc.SearchingCategories;
				model.SearchingCategories.OriginalValue = model.SearchingCategories.Value;
			}

			if (dc.Country != null) {

				model.Country.Value = dc.Country;
				model.Country.OriginalValue = model.Country.Value;
			}

			if (dc.Region != null) {

				model.Region.Value = dc.Region;
				model.Region.OriginalValue = model.Region.Value;
			}

			if (dc.RequestType != null) {

				model.RequestType.Value = dc.RequestType;
				model.RequestType.OriginalValue = model.RequestType.Value;
			}

			// Nullable value fields are copied only when HasValue is true. An unset status or date
			// keeps the model's earlier value rather than resetting it to null.
			if (dc.RequestStatus.HasValue) {

				model.RequestStatus.Value = dc.RequestStatus;
				model.RequestStatus.OriginalValue = model.RequestStatus.Value;
			}

			if (dc.Market != null) {

				model.Market.Value = dc.Market;
				model.Market.OriginalValue = model.Market.Value;
			}

			// The From and To dates of each range are copied independently. One bound can be set
			// while the other is kept, and nothing checks that From is not after To.
			if (dc.PublishDateFrom.HasValue) {

				model.PublishDateFrom.Value = dc.PublishDateFrom;
				model.PublishDateFrom.OriginalValue = model.PublishDateFrom.Value;
			}

			if (dc.PublishDateTo.HasValue) {

				model.PublishDateTo.Value = dc.PublishDateTo;
				model.PublishDateTo.OriginalValue = model.PublishDateTo.Value;
			}

			if (dc.RepliesDeadlineFrom.HasValue) {

				model.RepliesDeadlineFrom.Value = dc.RepliesDeadlineFrom;
				model.RepliesDeadlineFrom.OriginalValue = model.RepliesDeadlineFrom.Value;
			}

			if (dc.RepliesDeadlineTo.HasValue) {

				model.RepliesDeadlineTo.Value = dc.RepliesDeadlineTo;
				model.RepliesDeadlineTo.OriginalValue = model.RepliesDeadlineTo.Value;
			}

			if (dc.PublishDateDrFrom.HasValue) {

				model.PublishDateDrFrom.Value = dc.PublishDateDrFrom;
				model.PublishDateDrFrom.OriginalValue = model.PublishDateDrFrom.Value;
			}

			if (dc.PublishDateDrTo.HasValue) {

				model.PublishDateDrTo.Value = dc.PublishDateDrTo;
				model.PublishDateDrTo.OriginalValue = model.PublishDateDrTo.Value;
			}

			if (dc.PublishDateJoueFrom.HasValue) {

				model.PublishDateJoueFrom.Value = dc.PublishDateJoueFrom;
				model.PublishDateJoueFrom.OriginalValue = model.PublishDateJoueFrom.Value;
			}

			if (dc.PublishDateJoueTo.HasValue) {

				model.PublishDateJoueTo.Value = dc.PublishDateJoueTo;
				model.PublishDateJoueTo.OriginalValue = model.PublishDateJoueTo.Value;
			}

			if (dc.EstimatedOpeningDateFrom.HasValue) {

				model.EstimatedOpeningDateFrom.Value = dc.EstimatedOpeningDateFrom;
				model.EstimatedOpeningDateFrom.OriginalValue = model.EstimatedOpeningDateFrom.Value;
			}

			if (dc.EstimatedOpeningDateTo.HasValue) {

				model.EstimatedOpeningDateTo.Value = dc.EstimatedOpeningDateTo;
				model.EstimatedOpeningDateTo.OriginalValue = model.EstimatedOpeningDateTo.Value;
			}

			if (dc.Starred.HasValue) {

				model.Starred.Value = dc.Starred;
				model.Starred.OriginalValue = model.Starred.Value;
			}

			if (dc.FavoriteIds != null && dc.FavoriteIds.Count > 0) {

				model.FavoriteIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
				model.FavoriteIds.OriginalValue = model.FavoriteIds.Value;

				foreach (string item in dc.FavoriteIds) {
					
					model.FavoriteIds.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item));
				}
			}

			// StartIdx and EndIdx are copied separately with no range or order check. For example,
			// StartIdx 20 with EndIdx 10 is passed through unchanged.
			if (dc.StartIdx.HasValue) {

				model.StartIdx.Value = dc.StartIdx;
				model.StartIdx.OriginalValue = model.StartIdx.Value;
			}

			if (dc.EndIdx.HasValue) {

				model.EndIdx.Value = dc.EndIdx;
				model.EndIdx.OriginalValue = model.EndIdx.Value;
			}

			if (dc.OrderParam.HasValue) {

				model.OrderParam.Value = dc.OrderParam;
				model.OrderParam.OriginalValue = model.OrderParam.Value;
			}

			if (dc.AllWords2Search != null) {

				model.AllWords2Search.Value = dc.AllWords2Search;
				model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
			}


        }
        
            // The return value is the same instance that was filled, or the newly created one, or
            // the untouched input when dc was null.
            return model;
        }
    }
}
