// The piece of the recognized certificate bulk action's generated controller that its Activate action calls and no piece declares: the
// action's bound arguments put into the model, as its Deactivate's piece (.23) puts its own.
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    using AlneDex.Mvc.Community.Certificatekb.Models;

    public abstract partial class RecognizedCertificateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<RecognizedCertificateManagementBulkActionModel>
    {
        protected virtual void ProcessActivateBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _activateAllWords2Search;
            Model.PageNumber.Value = _activatePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _activateStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _activateEndIdx;
            Model.CurrentPagingStyle.Value = _activateCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _activateDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _activateOrderParam;
            Model.SearchExecuted.Value = _activateSearchExecuted;
            Model.SearchCriteria.Value.Reference.Value = _activateReference;
            Model.SearchCriteria.Value.Name.Value = _activateName;
            Model.SearchCriteria.Value.CertificateType.Value = _activateCertificateType;
            Model.SearchCriteria.Value.RegisterCompany.Value = _activateRegisterCompany;
            Model.SearchCriteria.Value.RegisterUser.Value = _activateRegisterUser;
            Model.SearchCriteria.Value.AuthenticateUser.Value = _activateAuthenticateUser;
            Model.SearchCriteria.Value.SignDocuments.Value = _activateSignDocuments;
            Model.SearchCriteria.Value.SignDocumentsWithRepresentation.Value = _activateSignDocumentsWithRepresentation;
            Model.SearchCriteria.Value.DataEncryption.Value = _activateDataEncryption;
            Model.SearchCriteria.Value.LastChangeDateFrom.Value = _activateLastChangeDateFrom;
            Model.SearchCriteria.Value.LastChangeDateTo.Value = _activateLastChangeDateTo;
            Model.SearchCriteria.Value.State.Value = _activateState;
        }
    }
}
