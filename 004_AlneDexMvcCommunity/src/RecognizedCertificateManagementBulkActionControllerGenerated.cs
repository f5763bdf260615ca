/*
 * Copies the argument values held in the controller's _activate fields onto its Model, restoring
 * the search state of an activate request. Paging and display flags go onto the model itself, and
 * the rest go into the nested SearchCriteria object. The method is virtual, so a derived
 * controller can replace or extend this mapping.
 */
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Community.Certificatekb.Controllers;  namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    /// <summary>
    /// Generated abstract controller for the RecognizedCertificateManagementBulkAction model.
    /// </summary>
    /// <version>1.0.0.0</version>
    public abstract partial class RecognizedCertificateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<Models.RecognizedCertificateManagementBulkActionModel>
    {
        /// <summary>
        /// Process the model bound parameters. Parameter models are bound to the corresponding value.
        /// </summary>
        protected virtual void ProcessActivateBoundArguments()
        {
            // Model and SearchCriteria.Value are dereferenced without a check, so both must be
            // non-null before this runs. Each target is overwritten unconditionally, so a null or
            // default field replaces whatever the model held.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._activateAllWords2Search;
			// No assignment reads another, so their order does not affect the result.
			this.Model.PageNumber.Value = this._activatePageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = this._activateStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = this._activateEndIdx;
			this.Model.CurrentPagingStyle.Value = this._activateCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = this._activateDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = this._activateOrderParam;
			this.Model.SearchExecuted.Value = this._activateSearchExecuted;
			this.Model.SearchCriteria.Value.Reference.Value = this._activateReference;
			this.Model.SearchCriteria.Value.Name.Value = this._activateName;
			this.Model.SearchCriteria.Value.CertificateType.Value = this._activateCertificateType;
			this.Model.SearchCriteria.Value.RegisterCompany.Value = this._activateRegisterCompany;
			this.Model.SearchCriteria.Value.RegisterUser.Value = this._activateRegisterUser;
			this.Model.SearchCriteria.Value.AuthenticateUser.Value = this._activateAuthenticateUser;
			this.Model.SearchCriteria.Value.SignDocuments.Value = this._activateSignDocuments;
			this.Model.SearchCriteria.Value.SignDocumentsWithRepresentation.Value = this._activateSignDocumentsWithRepresentation;
			this.Model.SearchCriteria.Value.DataEncryption.Value = this._activateDataEncryption;
			// The two change-date bounds are copied as given, each independently of the other.
			this.Model.SearchCriteria.Value.LastChangeDateFrom.Value = this._activateLastChangeDateFrom;
			this.Model.SearchCriteria.Value.LastChangeDateTo.Value = this._activateLastChangeDateTo;
			this.Model.SearchCriteria.Value.State.Value = this._activateState;
        }
    }
}
