/*
 * Restores the model's search and paging state from fields prefixed _deactivate, writing each one
 * into the matching Value of Model or of Model.SearchCriteria.Value. The method only assigns; it
 * reads no other state and returns nothing.
 */
using AlneDex.Mvc.Community.Certificatekb.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<RecognizedCertificateManagementBulkActionModel>
    {
        /// <summary>
        /// Derived controllers can override this. Model and Model.SearchCriteria.Value must be
        /// non-null before the call, since every assignment dereferences them.
        /// </summary>
        protected virtual void ProcessDeactivateBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _deactivateAllWords2Search;
            // Page number, paging style, the advanced-parameter flag and the search-executed flag
            // sit on Model itself rather than inside SearchCriteria.
            Model.PageNumber.Value = _deactivatePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _deactivateStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _deactivateEndIdx;
            Model.CurrentPagingStyle.Value = _deactivateCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _deactivateDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _deactivateOrderParam;
            Model.SearchExecuted.Value = _deactivateSearchExecuted;
            Model.SearchCriteria.Value.Reference.Value = _deactivateReference;
            Model.SearchCriteria.Value.Name.Value = _deactivateName;
            Model.SearchCriteria.Value.CertificateType.Value = _deactivateCertificateType;
            Model.SearchCriteria.Value.RegisterCompany.Value = _deactivateRegisterCompany;
            Model.SearchCriteria.Value.RegisterUser.Value = _deactivateRegisterUser;
            Model.SearchCriteria.Value.AuthenticateUser.Value = _deactivateAuthenticateUser;
            Model.SearchCriteria.Value.SignDocuments.Value = _deactivateSignDocuments;
            Model.SearchCriteria.Value.SignDocumentsWithRepresentation.Value = _deactivateSignDocumentsWithRepresentation;
            Model.SearchCriteria.Value.DataEncryption.Value = _deactivateDataEncryption;
            // The date range is copied as given; nothing here checks that From precedes To.
            Model.SearchCriteria.Value.LastChangeDateFrom.Value = _deactivateLastChangeDateFrom;
            Model.SearchCriteria.Value.LastChangeDateTo.Value = _deactivateLastChangeDateTo;
            Model.SearchCriteria.Value.State.Value = _deactivateState;
        }
    }
}
