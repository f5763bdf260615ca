#region Auto generated code - DO NOT EDIT THIS
namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.Mvc;
    using System.Text;
    
    using AlneDex.Mvc.Community.SupportData.Models;
    using AlneDex.Services.Community.Contracts.SupportData;
    using Fenlalio.CommonLibrary.Common;
    
    using AlneDex.CommonBusiness.Mvc.ViewElements;

    
    
    public abstract partial class SupportDataEditControllerGenerated: CommunityControllerBase<SupportDataEditModel>
    {
        
        
        protected virtual void CleanElements()
        {
            
            this._frmMainForm = null;
            this._frmMainFormTblContainer = null;
            this._frmMainFormTblContainerTrRow1 = null;
            this._frmMainFormTblContainerTrRow1TdCell1 = null;
            this._frmMainFormTblContainerTrRow1TdCell1TbToolBar = null;
            this._btnCreate = null;
            this._btnUpdate = null;
            this._btnEdit = null;
            this._frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp = null;
            this._frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnBack = null;
            this._frmMainFormTblContainerTrRow2 = null;
            this._frmMainFormTblContainerTrRow2TdCell1 = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblForm = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1 = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrMutliLanguageRow = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrMutliLanguageRowTdMutliLanguageCell = null;
            this._divMultiLanguageElementsContainer = null;
            this._spnMultiLanguageChangeSpan = null;
            this._selMultiLanguageSelect = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRow = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCell = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCellBrkBreakline = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 = null;
            this._fdsDetailsP2Gen = null;
            this._fdsDetailsP2GenTblHeaderTable = null;
            this._trRowUniqueIdentifier = null;
            this._trRowUniqueIdentifierTdCell1 = null;
            this._lblUniqueIdentifierGen = null;
            this._trRowUniqueIdentifierTdCell2 = null;
            this._trRowUniqueIdentifierTdCell2SpnUniqueIdentifier = null;
            this._trRowUniqueIdentifierTdCell3 = null;
            this._trRowSupportDataType = null;
            this._trRowSupportDataTypeTdCell1 = null;
            this._lblSupportDataTypeGen = null;
            this._trRowSupportDataTypeTdCell2 = null;
            this._selSupportDataType = null;
            this._trRowSupportDataTypeTdCell3 = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow2 = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow2TdCell1 = null;
            this._lblDescriptionGen = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow2TdCell2 = null;
            this._txaDescription = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow2TdCell3 = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow3 = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell1 = null;
            this._lblAccessLevelGen = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell2 = null;
            this._selSupportDataAccessType = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell3 = null;
            this._trRowPortal = null;
            this._trRowPortalTdCell1 = null;
            this._lblAssociatedPortalGen = null;
            this._trRowPortalTdCell2 = null;
            this._selOwnerPortalCode = null;
            this._trRowPortalTdCell3 = null;
            this._trRowCompany = null;
            this._trRowCompanyTdCell1 = null;
            this._lblAssociatedCompanyGen = null;
            this._trRowCompanyTdCell2 = null;
            this._lkpCompany = null;
            this._hdnCompanyHidden = null;
            this._txtCompanyText = null;
            this._btnCompanyButton = null;
            this._lkpCompanyAcplAutoComplete1SpnItemOperationName = null;
            this._trRowCompanyTdCell3 = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2 = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1 = null;
            this._fdsSupportDataElementsP2Gen = null;
            this._fdsSupportDataElementsP2GenTblElementsTable = null;
            this._fdsSupportDataElementsP2GenTblElementsTableTrRow1 = null;
            this._fdsSupportDataElementsP2GenTblElementsTableTrRow1TdCell1 = null;
            this._fdsSupportDataElementsP2GenTblElementsTableTrRow2 = null;
            this._fdsSupportDataElementsP2GenTblElementsTableTrRow2TdCell1 = null;
            this._fdsSupportDataElementsP2GenTblElementsTableTrRow2TdCell1DivButtons = null;
            this._btnAddElementGen = null;
            this._frmMainFormTblContainerTrRow3 = null;
            this._frmMainFormTblContainerTrRow3TdCell1 = null;
            this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholder = null;
            this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnCreate = null;
            this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnUpdate = null;
            this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnEdit = null;
            this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp = null;
            this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnBack = null;
        }
        
        
        protected override void SetModelDefaultValues()
        {
        }
        
        
        protected override void InitializeModelAttributes()
        {
            Model.MultiLanguageSelected.Value = MvcCultureHelper.CurrentLanguage.Name;
            if (!Model.MultiLanguages.HasValue)
            {
                Model.MultiLanguages.Value = new NodeBase<StringValueNode>();
                foreach (string languageCode in Fenlalio.CommonLibrary.Helpers.CommonCultureHelper.AllowedLanguageCodes)
                {
                    Model.MultiLanguages.Value.AddChildNode(new StringValueNode(languageCode));
                }
            }
        }
        
        
        public ActionResult Save(FormCollection frmData)
        {
            if ((!ModelStorageEnabled) && (Model == null))
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            MainFormUpdateReferenceDataVersionNorm();
            if (Model.IsValid)
            {
                using (NodeValidationContext validationContext = new NodeValidationContext())
                {
                    validationContext.AddNode(Model.CurrentData.Value.Description);
validationContext.AddNode(Model.CurrentData.Value.Type);
validationContext.AddNode(Model.CurrentData.Value.AccessType);
validationContext.AddNode(Model.CurrentData.Value.OwnerPortalCode);
validationContext.AddNode(Model.CurrentData.Value.OwnerCompanyCode);
                    AddValidationNodesForSave();
                    bool isValid = !Model.Validate();
                    if (!isValid)
                    {
                        foreach (INode node in validationContext.Nodes)
                        {
                            bool nodeIsValid = node.Validate();
                            
                            if ((!nodeIsValid) && (node.ValidationMessages != null))
                            {
                                isValid = true;
                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        Model.IsValid = !isValid;
                    }
                }
            }
            if (Model.IsValid)
            {
                ActionResult returnResult = new EmptyResult();
                if (HasCreditsToPerformAction("SupportDataEdit.Save"))
                {
                    if (ExecuteBeforeActionMetaAction("Save"))
                    {
                        returnResult = SaveInternal(frmData);
                        
                        ExecuteAfterActionMetaAction("Save");
                        
                        if (IsActionSuccesful())
                        {
                            //Credits
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SupportDataEdit.Save", "SupportDataEdit", "Community");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("Save");
                        
                        //Process Base Controller Errors Non Ajax
                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            returnResult = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();
                    
                    //Process Base Controller Errors Non Ajax
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        returnResult = View(ViewName, Model);
                    }
                }
                return returnResult;
            }
            else
            {
                if (Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                InitializeElements();
                return View(ViewName, Model);
            }
        }
        
        
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        
        
        protected virtual void AddValidationNodesForSave()
        {
        }
        
        
        public ActionResult MultiLanguageChange(FormCollection frmData)
        {
            if ((!ModelStorageEnabled) && (Model == null))
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult returnResult = new EmptyResult();
            if (HasCreditsToPerformAction("SupportDataEdit.MultiLanguageChange"))
            {
                if (ExecuteBeforeActionMetaAction("MultiLanguageChange"))
                {
                    returnResult = MultiLanguageChangeInternal(frmData);
                    
                    ExecuteAfterActionMetaAction("MultiLanguageChange");
                    
                    if (IsActionSuccesful())
                    {
                        //Credits
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SupportDataEdit.MultiLanguageChange", "SupportDataEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("MultiLanguageChange");
                    
                    //Process Base Controller Errors Non Ajax
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        returnResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                
                //Process Base Controller Errors Non Ajax
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    returnResult = View(ViewName, Model);
                }
            }
            return returnResult;
        }
        
        
        protected virtual ActionResult MultiLanguageChangeInternal(FormCollection frmData)
        {
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);

            InitializeDescriptionElement();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                this._txaDescription.Render(writer);
            }

            return new EmptyResult();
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
        
        
        protected override SupportDataEditModel CreateModel()
        {
            return new SupportDataEditModel(_currentInitAction, _currentPerspective);
        }
        
        
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult Create(SupportDataTypeDataContract? supportDataType)
        {
            _createSupportDataType = supportDataType;
            
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                
                Model = new SupportDataEditModel(SupportDataEditInitActionEnum.Create, (SupportDataEditPerspectiveEnum?)(_currentPerspective.HasValue ? _currentPerspective.Value : SupportDataEditPerspectiveEnum.Create));
                
                AfterModelInstanciation();
                
                InitializeModelAttributes();
                ProcessCreateBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            ActionResult returnResult = new EmptyResult();
            if (HasCreditsToPerformAction("SupportDataEdit.Create"))
            {
                if (ExecuteBeforeActionMetaAction("Create"))
                {
                    returnResult = CreateInternal();
                    
                    ExecuteAfterActionMetaAction("Create");

                    if (IsActionSuccesful())
                    {
                        //Credits
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SupportDataEdit.Create", "SupportDataEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Create");
                    
                    //Process Base Controller Errors Non Ajax
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        returnResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                
                //Process Base Controller Errors Non Ajax
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    returnResult = View(ViewName, Model);
                }
            }
            return returnResult;
        }
        
        
        protected virtual ActionResult CreateInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }
        
        
        protected virtual void ProcessCreateBoundArguments()
        {
        }
        
        
        protected virtual string GetCreateHyperLink()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("SupportData/SupportDataEdit/Create");
            builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return builder.ToString();
        }
        
        
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult Update(string uniqueIdentifier)
        {
            _updateUniqueIdentifier = uniqueIdentifier;

            
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                
                Model = new SupportDataEditModel(SupportDataEditInitActionEnum.Update, (SupportDataEditPerspectiveEnum?)(_currentPerspective.HasValue ? _currentPerspective.Value : SupportDataEditPerspectiveEnum.Update));
                
                AfterModelInstanciation();
                
                InitializeModelAttributes();
                ProcessUpdateBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            ActionResult returnResult = new EmptyResult();
            if (HasCreditsToPerformAction("SupportDataEdit.Update"))
            {
                if (ExecuteBeforeActionMetaAction("Update"))
                {
                    returnResult = UpdateInternal();
                    
                    ExecuteAfterActionMetaAction("Update");

                    if (IsActionSuccesful())
                    {
                        //Credits
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SupportDataEdit.Update", "SupportDataEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Update");
                    
                    //Process Base Controller Errors Non Ajax
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        returnResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                
                //Process Base Controller Errors Non Ajax
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    returnResult = View(ViewName, Model);
                }
            }
            return returnResult;
        }
        
        
        protected virtual ActionResult UpdateInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }
        
        
        protected virtual void ProcessUpdateBoundArguments()
        {
        }
        
        
        protected virtual string GetUpdateHyperLink()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("SupportData/SupportDataEdit/Update");
            builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return builder.ToString();
        }
        
        
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult View(string uniqueIdentifier)
        {
            _viewUniqueIdentifier = uniqueIdentifier;

            
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                
                Model = new SupportDataEditModel(SupportDataEditInitActionEnum.View, (SupportDataEditPerspectiveEnum?)(_currentPerspective.HasValue ? _currentPerspective.Value : SupportDataEditPerspectiveEnum.View));
                
                AfterModelInstanciation();
                
                InitializeModelAttributes();
                ProcessViewBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            ActionResult returnResult = new EmptyResult();
            if (HasCreditsToPerformAction("SupportDataEdit.View"))
            {
                if (ExecuteBeforeActionMetaAction("View"))
                {
                    returnResult = ViewInternal();
                    
                    ExecuteAfterActionMetaAction("View");

                    if (IsActionSuccesful())
                    {
                        //Credits
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SupportDataEdit.View", "SupportDataEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("View");
                    
                    //Process Base Controller Errors Non Ajax
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        returnResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                
                //Process Base Controller Errors Non Ajax
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    returnResult = View(ViewName, Model);
                }
            }
            return returnResult;
        }
        
        
        protected virtual ActionResult ViewInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }
        
        
        protected virtual void ProcessViewBoundArguments()
        {
        }
        
        
        protected virtual string GetViewHyperLink()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("SupportData/SupportDataEdit/View");
            builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return builder.ToString();
        }
        
        
    }
}
#endregion
