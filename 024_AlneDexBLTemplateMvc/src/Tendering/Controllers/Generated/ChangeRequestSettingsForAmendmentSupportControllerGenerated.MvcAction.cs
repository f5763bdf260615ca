namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Web.Mvc;
    using Newtonsoft.Json;
    using AlneDex.CommonBusiness;
    using AlneDex.CommonBusiness.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.EntitiesBase.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Data;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Services.Marketplace.Contracts.Entities;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Common;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;

    // GENERATED FILE - DO NOT EDIT!

    /// <summary>
    /// Generated mvc-controller-base implementation for '<see cref="ChangeRequestSettingsForAmendmentSupport"/>'.
    /// </summary>
    /// <see cref="ChangeRequestSettingsForAmendmentSupport"/>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        #region MVC-Action

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RemoveAmendmentBPIN()
        {
            if (Model == null)
            {
                return this.CloseModal();
            }
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.RemoveAmendmentBPIN"))
            {
                if (ExecuteBeforeActionMetaAction("RemoveAmendmentBPIN"))
                {
                    actionResult = RemoveAmendmentBPINInternal();
                    this.ExecuteAfterActionMetaAction("RemoveAmendmentBPIN");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.RemoveAmendmentBPIN", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("RemoveAmendmentBPIN");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }
	
        protected virtual ActionResult RemoveAmendmentBPINInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
	
	
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult OnBPINInformationConsulted(bool? bpinValidated, string bpinEntity, string bpinProject, string bpinResources, string bpinResult, string bpinTerm, string bpinFinalTerm)
        {
            _onBPINInformationConsultedBpinValidated = bpinValidated;
            _onBPINInformationConsultedBpinEntity = bpinEntity;
            _onBPINInformationConsultedBpinProject = bpinProject;
            _onBPINInformationConsultedBpinResources = bpinResources;
            _onBPINInformationConsultedBpinResult = bpinResult;
            _onBPINInformationConsultedBpinTerm = bpinTerm;
            _onBPINInformationConsultedBpinFinalTerm = bpinFinalTerm;
            if (ModelStorageEnabled)
            {
                ProcessOnBPINInformationConsultedBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                return this.CloseModal();
            }
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.OnBPINInformationConsulted"))
            {
                if (ExecuteBeforeActionMetaAction("OnBPINInformationConsulted"))
                {
                    actionResult = OnBPINInformationConsultedInternal();
                    this.ExecuteAfterActionMetaAction("OnBPINInformationConsulted");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.OnBPINInformationConsulted", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("OnBPINInformationConsulted");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }
	
        protected virtual ActionResult OnBPINInformationConsultedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
	
        protected virtual void ProcessOnBPINInformationConsultedBoundArguments()
        {
        }
        
	
	
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult AgreementPointChanged(string value)
        {
            _agreementPointChangedValue = value;
            if (ModelStorageEnabled)
            {
                ProcessAgreementPointChangedBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                return this.CloseModal();
            }
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.AgreementPointChanged"))
            {
                if (ExecuteBeforeActionMetaAction("AgreementPointChanged"))
                {
                    actionResult = AgreementPointChangedInternal();
                    this.ExecuteAfterActionMetaAction("AgreementPointChanged");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.AgreementPointChanged", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AgreementPointChanged");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }
	
        protected virtual ActionResult AgreementPointChangedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
	
        protected virtual void ProcessAgreementPointChangedBoundArguments()
        {
        }
        
	
	
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult OnlyPublicityAmendmentChanged(bool? value)
        {
            _onlyPublicityAmendmentChangedValue = value;
            if (ModelStorageEnabled && Model != null)
            {
                ProcessOnlyPublicityAmendmentChangedBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                return this.CloseModal();
            }
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.OnlyPublicityAmendmentChanged"))
            {
                if (ExecuteBeforeActionMetaAction("OnlyPublicityAmendmentChanged"))
                {
                    actionResult = OnlyPublicityAmendmentChangedInternal();
                    this.ExecuteAfterActionMetaAction("OnlyPublicityAmendmentChanged");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.OnlyPublicityAmendmentChanged", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("OnlyPublicityAmendmentChanged");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }
	
        protected virtual ActionResult OnlyPublicityAmendmentChangedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
	
        protected virtual void ProcessOnlyPublicityAmendmentChangedBoundArguments()
        {
			Model.CurrentAmendment.Value.OnlyPublicity.Value = _onlyPublicityAmendmentChangedValue;
        }
        
	
	
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult FilterAwardedCompanyA(string name)
        {
            _filterAwardedCompanyAName = name;
            if (ModelStorageEnabled)
            {
                ProcessFilterAwardedCompanyABoundArguments();
                UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                return this.CloseModal();
            }
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.FilterAwardedCompanyA"))
            {
                if (ExecuteBeforeActionMetaAction("FilterAwardedCompanyA"))
                {
                    actionResult = FilterAwardedCompanyAInternal();
                    this.ExecuteAfterActionMetaAction("FilterAwardedCompanyA");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.FilterAwardedCompanyA", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("FilterAwardedCompanyA");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }
	
        protected virtual ActionResult FilterAwardedCompanyAInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
	
        protected virtual void ProcessFilterAwardedCompanyABoundArguments()
        {
        }
        
	
	
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult OnAwardedCompanySelectedAutoCompleteA(string companyCode, string companyName)
        {
            _onAwardedCompanySelectedAutoCompleteACompanyCode = companyCode;
            _onAwardedCompanySelectedAutoCompleteACompanyName = companyName;
            if (ModelStorageEnabled)
            {
                ProcessOnAwardedCompanySelectedAutoCompleteABoundArguments();
                UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                return this.CloseModal();
            }
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.OnAwardedCompanySelectedAutoCompleteA"))
            {
                if (ExecuteBeforeActionMetaAction("OnAwardedCompanySelectedAutoCompleteA"))
                {
                    actionResult = OnAwardedCompanySelectedAutoCompleteAInternal();
                    this.ExecuteAfterActionMetaAction("OnAwardedCompanySelectedAutoCompleteA");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.OnAwardedCompanySelectedAutoCompleteA", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("OnAwardedCompanySelectedAutoCompleteA");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }
	
        protected virtual ActionResult OnAwardedCompanySelectedAutoCompleteAInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
	
        protected virtual void ProcessOnAwardedCompanySelectedAutoCompleteABoundArguments()
        {
        }
        
	
	
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult OnAwardedCompanySelectedA(string popupModelKey)
        {
            _onAwardedCompanySelectedAPopupModelKey = popupModelKey;
            if (ModelStorageEnabled)
            {
                ProcessOnAwardedCompanySelectedABoundArguments();
                UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                return this.CloseModal();
            }
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.OnAwardedCompanySelectedA"))
            {
                if (ExecuteBeforeActionMetaAction("OnAwardedCompanySelectedA"))
                {
                    actionResult = OnAwardedCompanySelectedAInternal();
                    this.ExecuteAfterActionMetaAction("OnAwardedCompanySelectedA");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.OnAwardedCompanySelectedA", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("OnAwardedCompanySelectedA");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }
	
        protected virtual ActionResult OnAwardedCompanySelectedAInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
	
        protected virtual void ProcessOnAwardedCompanySelectedABoundArguments()
        {
        }
        
	
	
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult UpdateBasePriceFromLots(string lotIdentifier, string updatedBasePrice)
        {
            _updateBasePriceFromLotsLotIdentifier = lotIdentifier;
			decimal parsedUpdateBasePriceFromLotsUpdatedBasePrice;
            if (decimal.TryParse(updatedBasePrice, System.Globalization.NumberStyles.Number, Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.Current, out parsedUpdateBasePriceFromLotsUpdatedBasePrice))
            {
                _updateBasePriceFromLotsUpdatedBasePrice = parsedUpdateBasePriceFromLotsUpdatedBasePrice;
            }
            else
            {
                _updateBasePriceFromLotsUpdatedBasePrice = default(decimal?);
            }
            if (ModelStorageEnabled)
            {
                ProcessUpdateBasePriceFromLotsBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                return this.CloseModal();
            }
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.UpdateBasePriceFromLots"))
            {
                if (ExecuteBeforeActionMetaAction("UpdateBasePriceFromLots"))
                {
                    actionResult = UpdateBasePriceFromLotsInternal();
                    this.ExecuteAfterActionMetaAction("UpdateBasePriceFromLots");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.UpdateBasePriceFromLots", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("UpdateBasePriceFromLots");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }
	
        protected virtual ActionResult UpdateBasePriceFromLotsInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
	
        protected virtual void ProcessUpdateBasePriceFromLotsBoundArguments()
        {
        }
        
	
	
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult UpdateSelectedSPGRIntegrationItems(string itemUI, bool? value)
        {
            _updateSelectedSPGRIntegrationItemsItemUI = itemUI;
            _updateSelectedSPGRIntegrationItemsValue = value;
            if (ModelStorageEnabled)
            {
                ProcessUpdateSelectedSPGRIntegrationItemsBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                return this.CloseModal();
            }
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.UpdateSelectedSPGRIntegrationItems"))
            {
                if (ExecuteBeforeActionMetaAction("UpdateSelectedSPGRIntegrationItems"))
                {
                    actionResult = UpdateSelectedSPGRIntegrationItemsInternal();
                    this.ExecuteAfterActionMetaAction("UpdateSelectedSPGRIntegrationItems");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.UpdateSelectedSPGRIntegrationItems", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("UpdateSelectedSPGRIntegrationItems");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }
	
        protected virtual ActionResult UpdateSelectedSPGRIntegrationItemsInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
	
        protected virtual void ProcessUpdateSelectedSPGRIntegrationItemsBoundArguments()
        {
        }
        
	
	
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult OnSPGRIntegrationItemAdded(string popupModelKey)
        {
            _onSPGRIntegrationItemAddedPopupModelKey = popupModelKey;
            if (ModelStorageEnabled)
            {
                ProcessOnSPGRIntegrationItemAddedBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                return this.CloseModal();
            }
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.OnSPGRIntegrationItemAdded"))
            {
                if (ExecuteBeforeActionMetaAction("OnSPGRIntegrationItemAdded"))
                {
                    actionResult = OnSPGRIntegrationItemAddedInternal();
                    this.ExecuteAfterActionMetaAction("OnSPGRIntegrationItemAdded");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.OnSPGRIntegrationItemAdded", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("OnSPGRIntegrationItemAdded");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }
	
        protected virtual ActionResult OnSPGRIntegrationItemAddedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
	
        protected virtual void ProcessOnSPGRIntegrationItemAddedBoundArguments()
        {
        }
        
	
	
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult SPGRRemoveCDP()
        {
            if (Model == null)
            {
                return this.CloseModal();
            }
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.SPGRRemoveCDP"))
            {
                if (ExecuteBeforeActionMetaAction("SPGRRemoveCDP"))
                {
                    actionResult = SPGRRemoveCDPInternal();
                    this.ExecuteAfterActionMetaAction("SPGRRemoveCDP");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.SPGRRemoveCDP", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SPGRRemoveCDP");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }
	
        protected virtual ActionResult SPGRRemoveCDPInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        

        [AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult AmortizantionPlanGridGoToPage(int startIdx, int endIdx, int pageNumber, AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditInitActionEnum? currentInitAction)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                AvoidCallingInitTransaction = true;
                InitializeModel(false);
            }
            return AmortizantionPlanGridGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult AmortizantionPlanGridOrderBy(string columnId, string sort)
        {
            return AmortizantionPlanGridOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult AmortizantionPlanGridOrderByInternal(string columnId, string sort)
        {
            // NAP-10899 - we are calling the datagrid control with an empty result, which is intended, 
            // because we only wish to perform the ordering
            return new EmptyResult();
        }
        #endregion
    }
}
