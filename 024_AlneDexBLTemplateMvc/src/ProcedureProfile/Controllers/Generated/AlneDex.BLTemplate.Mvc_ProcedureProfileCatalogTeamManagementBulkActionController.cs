/*
 * Handles a GET request for the Deactivate bulk action and carries along the search, paging and
 * ordering state of the list it was called from. Deactivate first copies each bound argument into
 * per-action fields, then builds the model one of two ways, and only after that runs
 * ProcessDeactivateBoundArguments, which moves those fields into the model's search criteria and
 * paging values. The request then has to pass a credit check and a before-action hook; only when
 * both pass does DeactivateInternal produce the result, followed by the after-action hook and a
 * credit charge on success.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Log;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Extensions;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.ReferenceData.Mvc.Client.Models;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts.DataContracts;
    using AlneDex.BLTemplate.Mvc;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
    
    
    // <summary>
    // Class generated automatically by the application. This will be replaced on the next build and any customizations made to it will be lost.
    // </summary>
    public abstract partial class ProcedureProfileCatalogTeamManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogTeamManagementBulkActionModel>
    {
        /// <summary>
        /// Every argument is nullable, so any value missing from the request stays null and later
        /// overwrites the matching model value with null.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Deactivate(
            AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum? perspective, 
            AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionInitActionEnum? currentInitAction, 
            string catalogName, int? catalogVersion,
            string allWords2Search, int? pageNumber,
            long? startIdx,
            long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams,
            global::AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchOrderParamDataContract? orderParam,
            bool? searchExecuted,
            
            // Arguments from search criteria model
            string name, string description,
            BaseStateDataContract? state,
            global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureOriginSideDataContract? originSide, bool? teamDefault
            )
        {
            // The fields are filled before any model exists because
            // ProcessDeactivateBoundArguments reads them later, either called directly or passed
            // as the callback to InitializeModel.
            _currentPerspective = perspective;
            
            _deactivateCatalogName = catalogName;
            _deactivateCatalogVersion = catalogVersion;
            _deactivateAllWords2Search = allWords2Search;

            _deactivatePageNumber = pageNumber;

            _deactivateStartIdx = startIdx;
            
            _deactivateEndIdx = endIdx;
            
            _deactivateCurrentPagingStyle = currentPagingStyle;
            _deactivateDisplayAdvancedParams = displayAdvancedParams;
            _deactivateOrderParam = orderParam;

            _deactivateSearchExecuted = searchExecuted;



            _deactivateName = name;
            _deactivateDescription = description;
            _deactivateState = state;
            _deactivateOriginSide = originSide;
            _deactivateTeamDefault = teamDefault;
            	
            // With model storage enabled, a fresh model is built on every call and a null
            // perspective falls back to Deactivate. The steps run in a fixed order: attributes are
            // initialized first, the bound arguments are applied next, and the default values are
            // set after them.
            if (this.ModelStorageEnabled)
            {
            	this.BeforeModelInstanciation();
            	this.Model = new ProcedureProfileCatalogTeamManagementBulkActionModel(ProcedureProfileCatalogTeamManagementBulkActionInitActionEnum.Deactivate, (_currentPerspective.HasValue ? _currentPerspective.Value : ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Deactivate));
            	this.AfterModelInstanciation();
            	this.InitializeModelAttributes();
               	this.ProcessDeactivateBoundArguments();
            	this.SetModelDefaultValues();

            	this.UpdateCurrentContextUrl();
            }
            
            // Without model storage, a model is built only when none exists yet. An existing Model
            // is kept as it is, and the stored fields are not copied into it.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Deactivate;
                }
                _currentInitAction = ProcedureProfileCatalogTeamManagementBulkActionInitActionEnum.Deactivate;

                // Initialize Model
                this.InitializeModel(true, new Action(this.ProcessDeactivateBoundArguments));
                
                // Set Model attributes
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Procedure Team Bulk Action"));
            }

            // EmptyResult remains the answer when a check fails on an Ajax request, because only
            // non-Ajax requests get the view rendered again with the failure message.
            ActionResult result = new EmptyResult();

            // Execute action if model has sufficient credits
            if (this.HasCreditsToPerformAction("ProcedureProfileCatalogTeamManagementBulkAction.Deactivate"))
            {

                // Execute business logic before action
                if(this.ExecuteBeforeActionMetaAction("Deactivate"))
                {
                    // DeactivateInternal supplies the result only after the credit check and the
                    // before-action hook have both passed.
                    result = this.DeactivateInternal();

                    // Execute business logic after action
                    this.ExecuteAfterActionMetaAction("Deactivate");

                    // Credit management
                    if (this.IsActionSuccesful())
                    {
                        // The charge key is prefixed with ScreenCode, unlike the key checked
                        // above, so a ScreenCode of X gives
                        // X.ProcedureProfileCatalogTeamManagementBulkAction.Deactivate. The charge
                        // is made only when IsActionSuccesful reports success after the
                        // after-action hook has run.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureProfileCatalogTeamManagementBulkAction.Deactivate", "ProcedureProfileCatalogTeamManagementBulkAction", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Deactivate");
                    if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request))
                    {
                        // InitializeElements runs before View, so the current Model is rendered
                        // under ViewName together with the message added just above.
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // With insufficient credits, both hooks and DeactivateInternal are skipped
                // entirely.
                this.AddCreditsInsufficientMessage();
                if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Copies the stored Deactivate arguments into the model, so Model and its SearchCriteria
        /// value must already exist when this runs. It is virtual, so a subclass can change how the
        /// arguments are applied.
        /// </summary>
        protected virtual void ProcessDeactivateBoundArguments()
        {
            this.Model.SearchCriteria.Value.CatalogName.Value = this._deactivateCatalogName;
            this.Model.SearchCriteria.Value.CatalogVersion.Value = this._deactivateCatalogVersion;
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._deactivateAllWords2Search;

            // PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted are set on
            // the model itself, while all the other values go into SearchCriteria.
            this.Model.PageNumber.Value = this._deactivatePageNumber;

            this.Model.SearchCriteria.Value.StartIdx.Value = this._deactivateStartIdx;
            
            this.Model.SearchCriteria.Value.EndIdx.Value = this._deactivateEndIdx;
            
            this.Model.CurrentPagingStyle.Value = this._deactivateCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._deactivateDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._deactivateOrderParam;

            this.Model.SearchExecuted.Value = this._deactivateSearchExecuted;


            this.Model.SearchCriteria.Value.Name.Value = this._deactivateName;
            this.Model.SearchCriteria.Value.Description.Value = this._deactivateDescription;
            this.Model.SearchCriteria.Value.State.Value = this._deactivateState;
            this.Model.SearchCriteria.Value.OriginSide.Value = this._deactivateOriginSide;
            this.Model.SearchCriteria.Value.TeamDefault.Value = this._deactivateTeamDefault;
        }
    }
}
