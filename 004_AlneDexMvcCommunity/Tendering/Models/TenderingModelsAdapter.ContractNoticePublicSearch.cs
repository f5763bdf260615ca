// Beside src/: the transform of the public search's found contract notices (from the data contracts to the models), which the
// contract notice management and its IFrame variant call and no TenderingModelsAdapter piece holds.
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        /// <summary>Merges the contract notices found into the list (a new one when none is given): a row already held is updated in place.</summary>
        public static NodeBase<ContractNoticePublicSearchQueryResultSetModelValueNode> Transform(NodeBase<ContractNoticePublicSearchQueryResultSetModelValueNode> list, CustomListDataContract<ContractNoticePublicSearchQueryResultSetDataContract> dcs)
        {
            return Merge<ContractNoticePublicSearchQueryResultSetModelValueNode, ContractNoticePublicSearchQueryResultSetModel, ContractNoticePublicSearchQueryResultSetDataContract>(list, dcs, (model, dc) =>
            {
                model = model ?? new ContractNoticePublicSearchQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.AuthorityName.Value = dc.AuthorityName;
                model.Reference.Value = dc.Reference;
                model.Description.Value = dc.Description;
                model.Country.Value = dc.Country;
                model.PublishDate.Value = dc.PublishDate;
                model.Deadline.Value = dc.Deadline;
                model.Id.Value = dc.Id;
                model.ImageUrl.Value = dc.ImageUrl;
                model.CountryTenderCode.Value = dc.CountryTenderCode;
                model.CountryTenderNorm.Value = dc.CountryTenderNorm;
                model.CountryTenderVersion.Value = dc.CountryTenderVersion;
                model.ContractNoticeState.Value = dc.ContractNoticeState;
                model.ContractLocation.Value = dc.ContractLocation;
                model.BusinessOperationName.Value = dc.BusinessOperationName;
                model.ProcedureCountryCode.Value = dc.ProcedureCountryCode;
                model.DefineBasePrice.Value = dc.DefineBasePrice;
                model.BasePrice.Value = dc.BasePrice;
                model.ProcedureCurrencyCode.Value = dc.ProcedureCurrencyCode;
                model.TotalDecimalPlaces.Value = dc.TotalDecimalPlaces;
                model.TimeZone.Value = dc.TimeZone;
                model.PhaseCode.Value = dc.PhaseCode;
                model.PhaseName.Value = dc.PhaseName;
                return model;
            });
        }
    }
}
