/*
 * Copies a contract-notice interest-filter data contract into its MVC model, creating the model
 * when the caller passes none. Each scalar filter is written to its node's Value and then mirrored
 * into OriginalValue. Each list filter is rebuilt as a new NodeBase holding one StringValueNode or
 * Int64ValueNode child per item. Apart from InternalUID and CompanyCode, filters that are null or
 * empty in the contract leave the model's earlier values as they were. A null contract returns the
 * model argument unchanged, which may itself be null.
 */
using System.Linq;
using System.Web;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    using AlneDex.Services.Community.Contracts.Tendering;
    using AlneDex.Services.Community.Contracts.Tendering.Generated;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// AlneDex.Services.Community.Contracts.Tendering.ContractNoticeGetByInterestFiltersQueryParametersDataContract manual adapter
    /// </summary>
    public static partial class TenderingModelsAdapter
    {
    
        /// <summary>
        /// Transformation from ContractNoticeGetByInterestFiltersQueryParametersDataContract to ContractNoticeGetByInterestFiltersQueryParametersModel : Transform
        /// </summary>
        public static ContractNoticeGetByInterestFiltersQueryParametersModel Transform(ContractNoticeGetByInterestFiltersQueryParametersModel model, ContractNoticeGetByInterestFiltersQueryParametersDataContract dc)
        {
            // When dc is null everything is skipped and model is returned exactly as passed, so a
            // null model comes back as null rather than as an empty new model.
            if (dc != null)
            {
                // Creating the model only inside the null-contract check lets callers pass null to
                // get a fresh model, or pass an existing model to update it in place.
                if (model == null)
                {
                    model = new ContractNoticeGetByInterestFiltersQueryParametersModel();
                }
                // InternalUID is copied with no null check, so the contract's value always
                // replaces whatever the model held.
                model.InternalUID = dc.InternalUID;
                // A null or empty list leaves the model's CategoryCodes untouched, so an empty
                // list does not clear codes filled in earlier; only a list with items replaces the
                // node.
                if (dc.CategoryCodes != null && dc.CategoryCodes.Count>0)
                {
                    model.CategoryCodes.Value = new NodeBase<StringValueNode>();
                    model.CategoryCodes.OriginalValue = model.CategoryCodes.Value;
                    foreach (var subItem in dc.CategoryCodes)
                    {
                        // Each code becomes one child node in the contract's enumeration order,
                        // and duplicate codes are kept as separate children.
                        model.CategoryCodes.Value.AddChildNode(new StringValueNode(subItem));
                    }
                }
                // Like InternalUID, CompanyCode is copied unconditionally, so a null in the
                // contract overwrites the model's value and its OriginalValue.
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                // From here on, scalar filters are copied only when non-null, so a null leaves the
                // model's prior Value and OriginalValue in place.
                if (dc.MarketId != null)
                {
                    model.MarketId.Value = dc.MarketId;
                    model.MarketId.OriginalValue = model.MarketId.Value;
                }
                if (dc.ProcedureProfileCode != null && dc.ProcedureProfileCode.Count>0)
                {
                    model.ProcedureProfileCode.Value = new NodeBase<StringValueNode>();
                    model.ProcedureProfileCode.OriginalValue = model.ProcedureProfileCode.Value;
                    foreach (var subItem in dc.ProcedureProfileCode)
                    {
                        model.ProcedureProfileCode.Value.AddChildNode(new StringValueNode(subItem));
                    }
                }
                // The price bounds are copied independently, and nothing checks that MinPriceValue
                // does not exceed MaxPriceValue.
                if (dc.MaxPriceValue != null)
                {
                    model.MaxPriceValue.Value = dc.MaxPriceValue;
                    model.MaxPriceValue.OriginalValue = model.MaxPriceValue.Value;
                }
                if (dc.MinPriceValue != null)
                {
                    model.MinPriceValue.Value = dc.MinPriceValue;
                    model.MinPriceValue.OriginalValue = model.MinPriceValue.Value;
                }
                if (dc.BasePriceCurrency != null)
                {
                    model.BasePriceCurrency.Value = dc.BasePriceCurrency;
                    model.BasePriceCurrency.OriginalValue = model.BasePriceCurrency.Value;
                }
                if (dc.RequestCountry != null && dc.RequestCountry.Count>0)
                {
                    model.RequestCountry.Value = new NodeBase<StringValueNode>();
                    model.RequestCountry.OriginalValue = model.RequestCountry.Value;
                    foreach (var subItem in dc.RequestCountry)
                    {
                        model.RequestCountry.Value.AddChildNode(new StringValueNode(subItem));
                    }
                }
                if (dc.RequestRegion != null && dc.RequestRegion.Count>0)
                {
                    model.RequestRegion.Value = new NodeBase<StringValueNode>();
                    model.RequestRegion.OriginalValue = model.RequestRegion.Value;
                    foreach (var subItem in dc.RequestRegion)
                    {
                        model.RequestRegion.Value.AddChildNode(new StringValueNode(subItem));
                    }
                }
                if (dc.BuyerCodes != null && dc.BuyerCodes.Count>0)
                {
                    model.BuyerCodes.Value = new NodeBase<StringValueNode>();
                    model.BuyerCodes.OriginalValue = model.BuyerCodes.Value;
                    foreach (var subItem in dc.BuyerCodes)
                    {
                        model.BuyerCodes.Value.AddChildNode(new StringValueNode(subItem));
                    }
                }
                // BuyerId is the one list built from Int64ValueNode children, with one child per
                // id, unlike the string-code lists around it.
                if (dc.BuyerId != null && dc.BuyerId.Count>0)
                {
                    model.BuyerId.Value = new NodeBase<Int64ValueNode>();
                    model.BuyerId.OriginalValue = model.BuyerId.Value;
                    foreach (var subItem in dc.BuyerId)
                    {
                        model.BuyerId.Value.AddChildNode(new Int64ValueNode(subItem));
                    }
                }
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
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
                // The date bounds are copied as given, with no check that a From date precedes its
                // matching To date.
                if (dc.PublishDateFrom != null)
                {
                    model.PublishDateFrom.Value = dc.PublishDateFrom;
                    model.PublishDateFrom.OriginalValue = model.PublishDateFrom.Value;
                }
                if (dc.PublishDateTo != null)
                {
                    model.PublishDateTo.Value = dc.PublishDateTo;
                    model.PublishDateTo.OriginalValue = model.PublishDateTo.Value;
                }
                if (dc.ReplyDeadlineFrom != null)
                {
                    model.ReplyDeadlineFrom.Value = dc.ReplyDeadlineFrom;
                    model.ReplyDeadlineFrom.OriginalValue = model.ReplyDeadlineFrom.Value;
                }
                if (dc.ReplyDeadlineTo != null)
                {
                    model.ReplyDeadlineTo.Value = dc.ReplyDeadlineTo;
                    model.ReplyDeadlineTo.OriginalValue = model.ReplyDeadlineTo.Value;
                }
                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
                // StartIdx and EndIdx pass through without range checks, so a start above the end
                // reaches the model as is.
                if (dc.StartIdx != null)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx != null)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
            }
            // The result is either the caller's model updated in place or the newly created one,
            // with its non-null contract fields now filled in.
            return model;
        } 

    }
}
