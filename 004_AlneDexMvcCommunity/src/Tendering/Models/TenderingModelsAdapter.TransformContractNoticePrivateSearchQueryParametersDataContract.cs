/*
 * Copies a contract-notice private search data contract into its view model, creating the model
 * when the caller passes none. Each field is written to the model node's Value and then copied
 * into OriginalValue, so the node's baseline matches what the contract supplied. Most fields are
 * copied only when the contract actually carries them, either non-null or HasValue, so an existing
 * model keeps its earlier values for anything the contract leaves empty. InternalUID, CompanyCode
 * and SearchingCategories are always overwritten. String lists are rebuilt as trees of
 * StringValueNode children.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Merges dc into model and returns it. When dc is null nothing is touched and the incoming
        /// model is returned as is, which may itself be null. Passing an existing model lets a
        /// caller layer contract values over it.
        /// </summary>
        public static ContractNoticePrivateSearchQueryParametersModel Transform(ContractNoticePrivateSearchQueryParametersModel model, ContractNoticePrivateSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ContractNoticePrivateSearchQueryParametersModel();
                }

                // InternalUID is a plain property rather than a Value/OriginalValue node, and it
                // is assigned without a null check, so a null UID in the contract clears the
                // model's UID.
                model.InternalUID = dc.InternalUID;
                model.CompanyCode.Value = dc.CompanyCode;
                // OriginalValue is read back from Value after the assignment instead of from dc,
                // so both sides of the node hold the same stored value. Every field below follows
                // this same two-step pattern.
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;

                // A null contract value skips the field entirely. For example, if a reused model
                // already has Buyer "X" and dc.Buyer is null, the model still returns Buyer "X"
                // and its original OriginalValue.
                if (dc.Buyer != null)
                {
                    model.Buyer.Value = dc.Buyer;
                    model.Buyer.OriginalValue = model.Buyer.Value;
                }
                if (dc.BuyerFiscalId != null)
                {
                    model.BuyerFiscalId.Value = dc.BuyerFiscalId;
                    model.BuyerFiscalId.OriginalValue = model.BuyerFiscalId.Value;
                }
                if (dc.RequestReference != null)
                {
                    model.RequestReference.Value = dc.RequestReference;
                    model.RequestReference.OriginalValue = model.RequestReference.Value;
                }
                if (dc.RequestName != null)
                {
                    model.RequestName.Value = dc.RequestName;
                    model.RequestName.OriginalValue = model.RequestName.Value;
                }
                if (dc.RequestDescription != null)
                {
                    model.RequestDescription.Value = dc.RequestDescription;
                    model.RequestDescription.OriginalValue = model.RequestDescription.Value;
                }
                if (dc.MainCategory != null)
                {
                    model.MainCategory.Value = dc.MainCategory;
                    model.MainCategory.OriginalValue = model.MainCategory.Value;
                }
                // An empty list is handled the same way as null, so a reused model keeps its old
                // categories. A non-empty list replaces the whole tree with a new NodeBase.
                if (dc.Categories != null && dc.Categories.Count > 0)
                {
                    model.Categories.Value = new NodeBase<StringValueNode>();
                    // OriginalValue is assigned the new node before any children exist, and the
                    // children are then added through Value.
                    model.Categories.OriginalValue = model.Categories.Value;

                    foreach (string item in dc.Categories)
                    {
                        // Items are added in the contract's list order, one StringValueNode each.
                        // Duplicates and null strings are passed through without filtering.
                        model.Categories.Value.AddChildNode(new StringValueNode(item));
                    }
                }
                // SearchingCategories has no null or HasValue guard, so whatever the contract
                // holds, including its default, always replaces the model's value.
                model.SearchingCategories.Value = dc.SearchingCategories;
                model.SearchingCategories.OriginalValue = model.SearchingCategories.Value;
                if (dc.Country != null)
                {
                    model.Country.Value = dc.Country;
                    model.Country.OriginalValue = model.Country.Value;
                }
                if (dc.Region != null)
                {
                    model.Region.Value = dc.Region;
                    model.Region.OriginalValue = model.Region.Value;
                }
                if (dc.RequestType != null)
                {
                    model.RequestType.Value = dc.RequestType;
                    model.RequestType.OriginalValue = model.RequestType.Value;
                }
                // Nullable value-type fields are guarded with HasValue. The nullable itself is
                // assigned, so the model node receives a value that is known to be present.
                if (dc.RequestStatus.HasValue)
                {
                    model.RequestStatus.Value = dc.RequestStatus;
                    model.RequestStatus.OriginalValue = model.RequestStatus.Value;
                }
                if (dc.Market != null)
                {
                    model.Market.Value = dc.Market;
                    model.Market.OriginalValue = model.Market.Value;
                }
                if (dc.PublishDateFrom.HasValue)
                {
                    model.PublishDateFrom.Value = dc.PublishDateFrom;
                    model.PublishDateFrom.OriginalValue = model.PublishDateFrom.Value;
                }
                if (dc.PublishDateTo.HasValue)
                {
                    model.PublishDateTo.Value = dc.PublishDateTo;
                    model.PublishDateTo.OriginalValue = model.PublishDateTo.Value;
                }
                if (dc.RepliesDeadlineFrom.HasValue)
                {
                    model.RepliesDeadlineFrom.Value = dc.RepliesDeadlineFrom;
                    model.RepliesDeadlineFrom.OriginalValue = model.RepliesDeadlineFrom.Value;
                }
                if (dc.RepliesDeadlineTo.HasValue)
                {
                    model.RepliesDeadlineTo.Value = dc.RepliesDeadlineTo;
                    model.RepliesDeadlineTo.OriginalValue = model.RepliesDeadlineTo.Value;
                }
                if (dc.PublishDateDrFrom.HasValue)
                {
                    model.PublishDateDrFrom.Value = dc.PublishDateDrFrom;
                    model.PublishDateDrFrom.OriginalValue = model.PublishDateDrFrom.Value;
                }
                if (dc.PublishDateDrTo.HasValue)
                {
                    model.PublishDateDrTo.Value = dc.PublishDateDrTo;
                    model.PublishDateDrTo.OriginalValue = model.PublishDateDrTo.Value;
                }
                if (dc.PublishDateJoueFrom.HasValue)
                {
                    model.PublishDateJoueFrom.Value = dc.PublishDateJoueFrom;
                    model.PublishDateJoueFrom.OriginalValue = model.PublishDateJoueFrom.Value;
                }
                if (dc.PublishDateJoueTo.HasValue)
                {
                    model.PublishDateJoueTo.Value = dc.PublishDateJoueTo;
                    model.PublishDateJoueTo.OriginalValue = model.PublishDateJoueTo.Value;
                }
                if (dc.EstimatedOpeningDateFrom.HasValue)
                {
                    model.EstimatedOpeningDateFrom.Value = dc.EstimatedOpeningDateFrom;
                    model.EstimatedOpeningDateFrom.OriginalValue = model.EstimatedOpeningDateFrom.Value;
                }
                if (dc.EstimatedOpeningDateTo.HasValue)
                {
                    model.EstimatedOpeningDateTo.Value = dc.EstimatedOpeningDateTo;
                    model.EstimatedOpeningDateTo.OriginalValue = model.EstimatedOpeningDateTo.Value;
                }
                if (dc.Starred.HasValue)
                {
                    model.Starred.Value = dc.Starred;
                    model.Starred.OriginalValue = model.Starred.Value;
                }
                // FavoriteIds follows the same rule as Categories: a null or empty list leaves the
                // existing tree, and a non-empty list replaces it with freshly built
                // StringValueNode children.
                if (dc.FavoriteIds != null && dc.FavoriteIds.Count > 0)
                {
                    model.FavoriteIds.Value = new NodeBase<StringValueNode>();
                    model.FavoriteIds.OriginalValue = model.FavoriteIds.Value;

                    foreach (string item in dc.FavoriteIds)
                    {
                        model.FavoriteIds.Value.AddChildNode(new StringValueNode(item));
                    }
                }
                // StartIdx and EndIdx are copied independently. Nothing here checks that they form
                // an ordered range, or that only one of them is supplied.
                if (dc.StartIdx.HasValue)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx.HasValue)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if (dc.OrderParam.HasValue)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
            }
            // The returned reference is the instance passed in when one was given. A new instance
            // is returned only when model was null and dc was not.
            return model;
        }
    }
}
