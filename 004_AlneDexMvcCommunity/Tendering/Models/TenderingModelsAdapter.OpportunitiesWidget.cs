// Beside src/: the transform of the opportunities the opportunities widget lists (their data contracts to the widget's rows), which
// the widget's controller calls and no TenderingModelsAdapter piece holds.
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// The rows go through the shared Merge with an inline fill. The lambda can be handed a
        /// null model and returns the filled one for Merge to place.
        /// </summary>
        public static NodeBase<ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNode> Transform(NodeBase<ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNode> list, CustomListDataContract<ContractNoticeOpportunitiesWidgetSearchQueryResultSetDataContract> dcs)
        {
            return Merge<ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNode, ContractNoticeOpportunitiesWidgetSearchQueryResultSetModel, ContractNoticeOpportunitiesWidgetSearchQueryResultSetDataContract>(list, dcs, (model, dc) =>
            {
                // When Merge gives no model, a new row model is made, so the fill below never
                // reads a null.
                model = model ?? new ContractNoticeOpportunitiesWidgetSearchQueryResultSetModel();
                // Only these ten members and InternalUID are copied, each Value set without an
                // OriginalValue, and every contract member overwrites the row's value, null
                // included.
                model.InternalUID = dc.InternalUID;
                model.BuyerName.Value = dc.BuyerName;
                model.BuyerCompanyLogo.Value = dc.BuyerCompanyLogo;
                model.ContractLocation.Value = dc.ContractLocation;
                model.ContractLocationCountryFlag.Value = dc.ContractLocationCountryFlag;
                model.RequestUniqueIdentifier.Value = dc.RequestUniqueIdentifier;
                model.RequestName.Value = dc.RequestName;
                model.RequestPublishDate.Value = dc.RequestPublishDate;
                model.ReplySubmissionDeadlineDate.Value = dc.ReplySubmissionDeadlineDate;
                model.RequestDescription.Value = dc.RequestDescription;
                model.CompanyCode.Value = dc.CompanyCode;
                return model;
            });
        }
    }
}
