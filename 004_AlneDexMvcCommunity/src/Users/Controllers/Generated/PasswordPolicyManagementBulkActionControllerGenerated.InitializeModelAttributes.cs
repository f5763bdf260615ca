/*
 * Serves a password-policy bulk-action screen. Activate is the GET entry point. It takes search
 * and paging arguments from the request, builds or initializes the model, and copies the arguments
 * into the model through ProcessActivateBoundArguments. PrintPDF binds posted form data onto the
 * model and re-renders the view. Both actions pass the same gate in the same order: a credit
 * check, the before-meta-action, the internal action, the after-meta-action, and a credit charge
 * on success. The _activate* fields carry the Activate arguments until the copy step reads them.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Xml.Serialization;
    using System.Xml.Xsl;
    using System.Xml.XPath;
    using AlneDex.CertificateValidator.Client;
    using AlneDex.CommonBusiness.Services.Contracts.General;
    using AlneDex.CommonBusiness.Mvc.Security;
    using AlneDex.Mvc.Community.Users.Models;
    using Newtonsoft.Json;
    using Fenlalio.CommonLibrary.MetaModels.CommonMetaModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Services.Contracts.Logging;
    using AlneDex.Services.Community.Contracts.Common;
    using AlneDex.Services.Community.Contracts.Users;
    using Fenlalio.CommonLibrary.Security;

    public abstract partial class PasswordPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PasswordPolicyManagementBulkActionModel>
    {
        /// <summary>
        /// Creates the nested search criteria and three tree nodes, calling InitializeChildNodes on
        /// each node right after it is assigned. ProcessActivateBoundArguments writes through
        /// SearchCriteria.Value, so this must run before that copy. Activate keeps this order when
        /// model storage is enabled.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            this.Model.SearchCriteria.Value = new AlneDex.Mvc.Community.Users.Models.PasswordPolicySearchQueryParametersModel();
            this.Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            this.Model.CustomQueryResult.Value.InitializeChildNodes();
            this.Model.CustomQueryColumns.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
            this.Model.CustomQueryColumns.Value.InitializeChildNodes();
            this.Model.PasswordPolicysSelected.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            this.Model.PasswordPolicysSelected.Value.InitializeChildNodes();
        }

        /// <summary>
        /// Binds the posted form onto the model, then runs the shared gate around PrintPDFInternal.
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // A model is initialized only when storage is off and none exists yet. With storage
            // on, the current Model is used as it is.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                InitializeModel();
            }
                        
            /* Binding data with screen model */
            UpdateValueNodes(frmData);
            
            // Stays the result when a check fails on an AJAX request, because no view is built in
            // that case.
            ActionResult result = new EmptyResult();
            
            MainFormUpdateReferenceDataVersionNorm();
            // The credit check uses the bare key, while the charge on success adds ScreenCode in
            // front. For example, ScreenCode "X" is charged as
            // "X.PasswordPolicyManagementBulkAction.PrintPDF".
            if (HasCreditsToPerformAction("PasswordPolicyManagementBulkAction.PrintPDF"))
            {
				if (ExecuteBeforeActionMetaAction("PrintPDF"))
				{
					result = PrintPDFInternal(frmData);
					ExecuteAfterActionMetaAction("PrintPDF");
					// The action is charged only after the after-meta-action has run and the
					// action reports success. A failed action costs no credit.
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PasswordPolicyManagementBulkAction.PrintPDF", 
							"PasswordPolicyManagementBulkAction", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("PrintPDF");
					// For AJAX callers only the message is queued and the empty result is
					// returned. Full requests get the view rebuilt with its elements.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
            }
            else
            {
                AddCreditsInsufficientMessage();                
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }
        
        /// <summary>
        /// Default body used by PrintPDF once the gate passes: it rebuilds the elements and returns
        /// the view with the current model.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            InitializeElements();
                        
            return View(ViewName, Model);
        }
        
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Reads _currentInitAction and _currentPerspective, so those fields must be set before
        /// this is called. Activate assigns both before calling InitializeModel.
        /// </summary>
        protected override PasswordPolicyManagementBulkActionModel CreateModel()
        {
            return new PasswordPolicyManagementBulkActionModel(this._currentInitAction, this._currentPerspective);
        }

        /// <summary>
        /// Every argument is nullable, so a value missing from the request arrives as null. The
        /// copy step then writes that null into the model, replacing any value it held.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Activate(PasswordPolicyManagementBulkActionPerspectiveEnum? perspective, PasswordPolicyManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, global::AlneDex.Services.Community.Contracts.Users.PasswordPolicySearchOrderParamDataContract? orderParam, bool? searchExecuted, string policyName, string portal, string marketplace, long? company, string companyText, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {
            // The arguments are kept in fields because ProcessActivateBoundArguments is later
            // passed as a parameterless Action and cannot take them as parameters.
            this._currentPerspective = perspective;
            this._activateAllWords2Search = allWords2Search;
            this._activatePageNumber = pageNumber;
            this._activateStartIdx = startIdx;
            this._activateEndIdx = endIdx;
            this._activateCurrentPagingStyle = currentPagingStyle;
            this._activateDisplayAdvancedParams = displayAdvancedParams;
            this._activateOrderParam = orderParam;
            this._activateSearchExecuted = searchExecuted;
            this._activatePolicyName = policyName;
            this._activatePortal = portal;
            this._activateMarketplace = marketplace;
            this._activateCompany = company;
            this._activateCompanyText = companyText;
            this._activateState = state;
            /* Model instanciation before if needed */
            if (this.ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // The init action is fixed to Activate. A null perspective falls back to Activate
                // without changing _currentPerspective itself.
                Model = new PasswordPolicyManagementBulkActionModel((PasswordPolicyManagementBulkActionInitActionEnum?)PasswordPolicyManagementBulkActionInitActionEnum.Activate, (PasswordPolicyManagementBulkActionPerspectiveEnum?)(this._currentPerspective ?? PasswordPolicyManagementBulkActionPerspectiveEnum.Activate));
                AfterModelInstanciation();
                InitializeModelAttributes();
                // The request arguments are applied after the attributes are created and before
                // SetModelDefaultValues and UpdateCurrentContextUrl run.
                ProcessActivateBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            
            /* Model fillup if not on server session */
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                // This block runs only when storage is off and no model exists. A model that
                // already exists is kept, and the new request arguments are not copied into it.
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = PasswordPolicyManagementBulkActionPerspectiveEnum.Activate;
                }
                
                // Set before InitializeModel because CreateModel reads this field.
                this._currentInitAction = PasswordPolicyManagementBulkActionInitActionEnum.Activate;
                // ProcessActivateBoundArguments is handed over as the callback that fills the new
                // model from the stored arguments.
                InitializeModel(true, new Action(ProcessActivateBoundArguments), null, null);
                // The page title is looked up for this screen, with "PasswordPolicy Bulk Action"
                // passed as the default text.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "PasswordPolicy Bulk Action"));
            }
            
            ActionResult result = new EmptyResult();

            // Same gate as PrintPDF, this time keyed on Activate.
            if (HasCreditsToPerformAction("PasswordPolicyManagementBulkAction.Activate"))
            {
				if (ExecuteBeforeActionMetaAction("Activate"))
				{
					result = ActivateInternal();
					ExecuteAfterActionMetaAction("Activate");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PasswordPolicyManagementBulkAction.Activate", 
							"PasswordPolicyManagementBulkAction", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Activate");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
            }
            else
            {
                AddCreditsInsufficientMessage();                
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }

        /// <summary>
        /// Copies every stored Activate argument into the model, including nulls. Most values go
        /// into SearchCriteria.Value. PageNumber, CurrentPagingStyle, DisplayAdvancedParams,
        /// SearchExecuted and CompanyText sit directly on the model. SearchCriteria.Value must
        /// already exist, which InitializeModelAttributes provides.
        /// </summary>
        protected virtual void ProcessActivateBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._activateAllWords2Search;
            this.Model.PageNumber.Value = this._activatePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._activateStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._activateEndIdx;
            this.Model.CurrentPagingStyle.Value = this._activateCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._activateDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._activateOrderParam;
            this.Model.SearchExecuted.Value = this._activateSearchExecuted;
            this.Model.SearchCriteria.Value.PolicyName.Value = this._activatePolicyName;
            this.Model.SearchCriteria.Value.Portal.Value = this._activatePortal;
            this.Model.SearchCriteria.Value.Marketplace.Value = this._activateMarketplace;
            this.Model.SearchCriteria.Value.Company.Value = this._activateCompany;
            this.Model.CompanyText.Value = this._activateCompanyText;
            this.Model.SearchCriteria.Value.State.Value = this._activateState;
        }
    }
}
