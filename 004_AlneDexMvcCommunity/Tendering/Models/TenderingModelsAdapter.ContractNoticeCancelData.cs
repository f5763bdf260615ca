// Beside src/: the transform of a contract notice's cancel data on the supplier's side into its model, which part 024's opportunity
// dossier cancelation popup calls on its init answer and no TenderingModelsAdapter piece holds.
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using AlneDex.Services.Community.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        /// <summary>Fills the model (a new one when none is given) with the cancel data of the data contract.</summary>
        public static GetContractNoticeCancelDataSupplierSideQueryResultSetModel Transform(GetContractNoticeCancelDataSupplierSideQueryResultSetModel model, GetContractNoticeCancelDataSupplierSideQueryResultSetDataContract dc)
        {
            if (dc == null)
                return model;
            if (model == null)
                model = new GetContractNoticeCancelDataSupplierSideQueryResultSetModel();
            model.ContractNoticeUniqueIdentifier.Value = dc.ContractNoticeUniqueIdentifier;
            model.ContractNoticeMarket.Value = dc.ContractNoticeMarket;
            model.CancelDate.Value = dc.CancelDate;
            model.CancelCompanyName.Value = dc.CancelCompanyName;
            model.ExternalComments.Value = dc.ExternalComments;
            model.CancelReceiptUniqueIdentifier.Value = dc.CancelReceiptUniqueIdentifier;
            return model;
        }
    }
}
