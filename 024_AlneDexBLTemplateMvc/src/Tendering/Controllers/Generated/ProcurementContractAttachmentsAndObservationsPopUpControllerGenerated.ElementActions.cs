/*
 * Builds the server-side controls and the action endpoints of a pop-up that shows a procurement
 * contract's comment and attachments. Each public action follows the same steps: it stores the
 * bound arguments in fields, prepares the model when model storage is enabled, checks credits and
 * runs the before-action meta step. It then calls an overridable Internal method, runs the
 * after-action meta step and records credit use only when the action succeeded. Elements are
 * cached in fields and built only while their field is null, so CleanElements has to run before
 * InitializeElements when they must be rebuilt. The Save button posts the contract identifier,
 * comment and attachment ids to SaveAll, which reads them back under the same three names.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Namespaces

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using System.Text;
    using System.Xml.Serialization;
    using AlneDex.CommonBusiness.Mvc.Models;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;

    #region ValueTypes

    using Int32 = System.Int32;
    using HttpPostedFileBase = System.Web.HttpPostedFileBase;
    using TimeSpan = System.TimeSpan;
    using Byte = System.Byte;
    using Boolean = System.Boolean;
    using Decimal = System.Decimal;
    using DateTime = System.DateTime;
    using Double = System.Double;
    using Guid = System.Guid;
    using Object = System.Object;
    using String = System.String;
    #endregion ValueTypes

    #region Collections


    #endregion Collections

    #region Model

    using ProcurementContractAttachmentsAndObservationsPopUpPerspectiveEnum = AlneDex.BLTemplate.Mvc.Tendering.Models.ProcurementContractAttachmentsAndObservationsPopUpPerspectiveEnum;
    using ProcurementContractAttachmentsAndObservationsPopUpModel = AlneDex.BLTemplate.Mvc.Tendering.Models.ProcurementContractAttachmentsAndObservationsPopUpModel;
    using ProcurementContractAttachmentsAndObservationsPopUpModelGenerated = AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.ProcurementContractAttachmentsAndObservationsPopUpModelGenerated;
    using Model_ProcurementContractAttachmentsAndObservationsPopUpInitActionEnum = AlneDex.BLTemplate.Mvc.Tendering.Models.ProcurementContractAttachmentsAndObservationsPopUpInitActionEnum;

    

    using Model_ProcurementContractAttachmentsAndObservationsPopUp_CurrentProcurementContract = AlneDex.Mvc.Marketplace.Tendering.Models.ProcurementContractModel;

    #endregion Model

    #region Services

    #region FileToDownload
    #endregion FileToDownload

    #region IMarketplaceDataService
    #endregion IMarketplaceDataService

    #region IMarketplaceDataServiceAdapterFactory
    #endregion IMarketplaceDataServiceAdapterFactory

    #region ILoginService
    #endregion ILoginService

    #region IPreferencesService
    #endregion IPreferencesService

    #region IPreferencesServiceAdapterFactory
    #endregion IPreferencesServiceAdapterFactory

    #region IUserActivationService
    #endregion IUserActivationService

    #region IUserActivationServiceAdapterFactory
    #endregion IUserActivationServiceAdapterFactory

    #endregion Services

    #region MVC

    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wrappers;
    using Fenlalio.CommonLibrary.MvcLib.Grid;
    using Fenlalio.CommonLibrary.MvcLib.Data;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Helpers.Ajax;


    using Int32ValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode;
    using Int64ValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode;
    using Int16ValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode;
    using BooleanValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode;
    using StringValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode;
    using DecimalValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode;
    using DateTimeValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode;
    using GuidValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.GuidValueNode;



    #endregion MVC 

    #endregion Namespaces

    public abstract partial class ProcurementContractAttachmentsAndObservationsPopUpControllerGenerated : BusinessLineControllerBase<ProcurementContractAttachmentsAndObservationsPopUpModel>
    {

        #region Element Actions

        #region btnSaveAllBtn
        /// <summary>
        /// Builds the Save button once and caches it in _btnSaveAllBtnGen; later calls change
        /// nothing until CleanElements nulls the field. ParentElement takes whatever
        /// _divCloseDivGen holds at this moment, so the container div should be initialized first
        /// or the button gets a null parent. One text wrapper serves as help text, title and label.
        /// </summary>
        public virtual void InitializeSaveAllBtnGenElement()
        {
            if(_btnSaveAllBtnGen == null)
            {
                var sentenceSentenceValue = new StringValueWrapper("Save");
                this._btnSaveAllBtnGen = new MVCViewButton("BusinessLine.Tendering.ProcurementContractAttachmentsAndObservationsPopUp.btnSaveAllBtnGen") 
                {
                    Controller = this,
                    Id = "btnSaveAllBtnGen",
                    ParentElement = _divCloseDivGen,
                    HelpText = sentenceSentenceValue,
                    Title = sentenceSentenceValue,
                    Text = sentenceSentenceValue,
                };

                // This branch runs only when the label is a StringFormatValueWrapper. Each inner
                // value becomes an object with an empty TableAlias and the value, or an empty
                // string when the wrapper has no value. For inner values "A" and an empty wrapper,
                // the list holds ("", "A") and ("", ""), and SentenceHelper turns it into the
                // data-sentencevalues attribute.
                if(_btnSaveAllBtnGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValuesArray = new List<object>();
                    var sentenceText = _btnSaveAllBtnGen.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> sentenceValue in sentenceText.Values)
                    {
                        sentenceValuesArray.Add(new
                        {
                           TableAlias = string.Empty,
                           Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    _btnSaveAllBtnGen.Attributes["data-sentencevalues"] = AlneDex.CommonBusiness.Mvc.Helpers.SentenceHelper.Instance.ParseToSentenceValueAttributes(sentenceValuesArray);
                }

                 // Right here we need to add event call backs, but first we need to initialize them     
                _btnSaveAllBtnGen.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "SaveAll", UseAjax = true, BlockForm = true, Arguments = new MVCViewArgumentCollection(new MVCViewArgument(){ Name = "procurementContractUniqueIdentifier" , Value = Model.CurrentProcurementContract.Value.UniqueIdentifier },new MVCViewArgument(){ Name = "currentComment" , Value = Model.CurrentProcurementContract.Value.InternalComments },new MVCViewArgument(){ Name = "listOfAttachmentsIds" , Value = Model.CurrentProcurementContract.Value.AttachmentsIds })});
                // The click trigger added just above posts by Ajax to SaveAll and blocks the form.
                // It sends the contract's UniqueIdentifier, InternalComments and AttachmentsIds as
                // they are when the button is built, not when it is clicked.
                // Model.CurrentProcurementContract.Value must therefore be non-null here, which
                // InitializeModelAttributes ensures on Index. This call then passes the button and
                // the SaveAll action key to the base class.
                GetServiceActionConfiguration(new string[] { "ProcurementContractAttachmentsAndObservationsPopUp.SaveAll" }, this._btnSaveAllBtnGen);
            }  
        }
        #endregion
        #region btnCancelButton
        /// <summary>
        /// Builds the Cancel button once, under the same null-check caching and the same parent div
        /// as the Save button. Clicking it runs the client-side CloseModalSupportView method; it
        /// does not post to the server.
        /// </summary>
        public virtual void InitializeCancelButtonGenElement()
        {
            if(_btnCancelButtonGen == null)
            {
                var sentenceSentenceValue = new StringValueWrapper("Cancel");
                this._btnCancelButtonGen = new MVCViewButton("BusinessLine.Tendering.ProcurementContractAttachmentsAndObservationsPopUp.btnCancelButtonGen") 
                {
                    Controller = this,
                    Id = "btnCancelButtonGen",
                    ParentElement = _divCloseDivGen,
                    HelpText = sentenceSentenceValue,
                    Title = sentenceSentenceValue,
                    Text = sentenceSentenceValue,
                };

                if(_btnCancelButtonGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValuesArray = new List<object>();
                    var sentenceText = _btnCancelButtonGen.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> sentenceValue in sentenceText.Values)
                    {
                        sentenceValuesArray.Add(new
                        {
                           TableAlias = string.Empty,
                           Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    // Same sentence-value list as for the Save button, but here it is serialized
                    // with JsonHelper.SerializeToHtmlAttribute rather than SentenceHelper.
                    _btnCancelButtonGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesArray);
                }

                 // Right here we need to add event call backs, but first we need to initialize them     
                _btnCancelButtonGen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView"});
            }  
        }
        #endregion


        /// <summary>
        /// The base elements are built first, then the main form, then the
        /// OnAfterInitializeElements hook, so the hook sees fully built elements. Elements already
        /// cached are kept, because each builder returns early when its field is set.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            InitializeMainFormElement();

            this.OnAfterInitializeElements();
        }

        #region PerspectiveElementValues
        /// <summary>
        /// Returns null for every key and element as written. Because it is virtual, an override
        /// can return a value that depends on the current perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(
            string key,
            MVCViewElement element)
        {
            IValueWrapper<string> placeholderValue = null;

            var currentPerspective = this.Model.CurrentPerspective;


            return placeholderValue;
        }
        /// <summary>
        /// Returns null for every key as written; an override can supply help text per perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> placeholderHelpText = null;

            var currentPerspective = this.Model.CurrentPerspective;


            return placeholderHelpText;
        }
        /// <summary>
        /// Returns null for every key as written; an override can supply a tooltip per perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> placeholderToolTip = null;

            var currentPerspective = this.Model.CurrentPerspective;


            return placeholderToolTip;
        }
        #endregion PerspectiveElementValues
        

        /// <summary>
        /// Clears every cached element field, from the main form down to both close-area buttons.
        /// Each element builder only creates its element while its field is null, so the next
        /// InitializeElements builds the whole tree again.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._fdsCommentsFdsGen = null;
            this._tblTableCommentsGen = null;
            this._tblTableCommentsGenTrContractUniqueidentifierInformation = null;
            this._tblTableCommentsGenTrContractUniqueidentifierInformationTdCellContractInfo = null;
            this._lblContractUniqueIdlblGen = null;
            this._tblTableCommentsGenTrContractUniqueidentifierInformationTdContractUniqueId = null;
            this._lblUniqueidentifierlblGen = null;
            this._trSupplierInformationRowGen = null;
            this._tdSupplierInformationCellGen = null;
            this._lblSupplierInformationlblGen = null;
            this._tdSupplierNameCellGen = null;
            this._lblSupplierNamelbl = null;
            this._trRowOwnerInfo = null;
            this._tdCommentOwnerCell = null;
            this._lblCommentOwnerlbl = null;
            this._tdCommentOwnerValueCellGen = null;
            this._lblCommentOwnerValuelblGen = null;
            this._trCommentDateRowGen = null;
            this._tdCommentDateCell = null;
            this._lblCommentDatelblGen = null;
            this._tdCommentDateValueCell = null;
            this._lblCommentDatelblValueGen = null;
            this._trCommentRowGen = null;
            this._tdCommentCell = null;
            this._lblCommentlblGen = null;
            this._tdCommentValueCell = null;
            this._txaCommentValueTxtaGen = null;
            this._frmMainFormBrkBreaqklineComments = null;
            this._fdsContractAttachmentsSection = null;
            this._fdsContractAttachmentsSectionTblContractAttachmentsTable = null;
            this._fdsContractAttachmentsSectionTblContractAttachmentsTableTrContractAttachmentsListRow = null;
            this._fdsContractAttachmentsSectionTblContractAttachmentsTableTrContractAttachmentsListRowTdContractAttachmentsListCell = null;
            this._fdsContractAttachmentsSectionTblContractAttachmentsTableTrContractAttachmentsActionsRow = null;
            this._fdsContractAttachmentsSectionTblContractAttachmentsTableTrContractAttachmentsActionsRowTdContractAttachmentsActionsCell = null;
            this._divAttachmentsActions = null;
            this._btnAddGen = null;
            this._btnRemoveGen = null;
            this._btnUploadDocumentGen = null;
            this._frmMainFormBrkBreaqklineAttachments = null;
            this._divCloseDivGen = null;
            this._btnSaveAllBtnGen = null;
            this._btnCancelButtonGen = null;
        }
        
        /// <summary>
        /// Empty hook that Index calls after the bound arguments have been processed; an override
        /// can set defaults there without losing argument values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }
        /// <summary>
        /// Gives the model an empty Int64 selection node with its child nodes initialized, plus a
        /// fresh contract model. The Save button's click arguments and the Remove action's
        /// selection rely on both being non-null.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            this.Model.ContractAttachmentsSelection.Value = new NodeBase<Int64ValueNode>();
            this.Model.ContractAttachmentsSelection.Value.InitializeChildNodes();
            this.Model.CurrentProcurementContract.Value = new Model_ProcurementContractAttachmentsAndObservationsPopUp_CurrentProcurementContract();
        }

        #region Actions

        #region SaveAll

        /// <summary>
        /// Handles the Save button's Ajax post. It first applies the posted form to the model's
        /// value nodes. It then keeps the three values the button sent in fields and runs the usual
        /// credit and meta-action steps around SaveAllInternal.
        /// </summary>
        public ActionResult SaveAll(FormCollection frmData)
        {
            // With storage disabled and no model yet, a model is built so that UpdateValueNodes
            // has something to write into.
            if(!ModelStorageEnabled
            && this.Model == null)
            {
                InitializeModel();
            }
            this.UpdateValueNodes(frmData);

            
            // These keys must match the argument names set on the Save button's trigger; renaming
            // one side alone leaves the field unfilled.
            this._saveAllContractUniqueIdentifier = Convert.ToString(this.Request.Form["procurementContractUniqueIdentifier"]);
            this._saveAllBuyerComment = Convert.ToString(this.Request.Form["currentComment"]);
            this._saveAllListDocIds = Convert.ToString(this.Request.Form["listOfAttachmentsIds"]); 
            this.MainFormUpdateReferenceDataVersionNorm();

            // Stays an EmptyResult on the Ajax failure paths, so an Ajax caller gets no view when
            // credits or the before-action step fail.
            ActionResult returnValue = new EmptyResult();
            // The credit check uses the key of the form pop-up name plus action name; credit use
            // is recorded later only if IsActionSuccesful is true after the after-action step.
            if(HasCreditsToPerformAction("ProcurementContractAttachmentsAndObservationsPopUp.SaveAll"))
            {
                if(ExecuteBeforeActionMetaAction("SaveAll"))
                {
                    returnValue = SaveAllInternal(frmData);
                    
                    ExecuteAfterActionMetaAction("SaveAll");
                    if(IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcurementContractAttachmentsAndObservationsPopUp.SaveAll", "ProcurementContractAttachmentsAndObservationsPopUp", "BusinessLine");
                    }
                }
                else
                {
                    // After a failed before-action step, a message is added. A plain request then
                    // gets the view re-rendered with rebuilt elements, and an Ajax request falls
                    // through to the EmptyResult.
                    AddExecuteBeforeActionFailedMessage("SaveAll");
                    if(!Request.IsAjaxRequest())  
                    {
                        this.InitializeElements();
                        return View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    return View(ViewName, Model);
                }
            }
            return returnValue;
        }
        /// <summary>
        /// Re-initializes the elements and renders the view with the current model; an override can
        /// replace this with its own save handling.
        /// </summary>
        protected virtual ActionResult SaveAllInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(ViewName, Model);
        }
        #endregion
        /// <summary>
        /// Empty as written; being virtual, an override can copy main-form data into the model.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        /// <summary>
        /// Called by SaveAll right after the posted values are stored; its body is empty.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        #endregion Actions

        #region Index

        /// <summary>
        /// Builds a model marked with the Index init action and the controller's current
        /// perspective, for callers of the base class that create the model themselves.
        /// </summary>
        protected override ProcurementContractAttachmentsAndObservationsPopUpModel CreateModel()
        {
            return new ProcurementContractAttachmentsAndObservationsPopUpModel(Model_ProcurementContractAttachmentsAndObservationsPopUpInitActionEnum.Index, this._currentPerspective);
        }

        /// <summary>
        /// Entry point that opens the pop-up for a contract. Both identifiers are stored in fields
        /// before anything else, so they are available even when model storage is disabled and no
        /// model is built here.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(string procurementContractUniqueidentifier, string contractUniqueidentifier)
        {
            this._indexProcurementContractUniqueidentifier = procurementContractUniqueidentifier;
            this._indexcontractUniqueidentifier = contractUniqueidentifier;
            if (ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // A missing perspective falls back to __DEFAULT__; otherwise the stored value is
                // cast to the pop-up's perspective enum.
                this.Model = new ProcurementContractAttachmentsAndObservationsPopUpModel(Model_ProcurementContractAttachmentsAndObservationsPopUpInitActionEnum.Index, this._currentPerspective.HasValue ? (ProcurementContractAttachmentsAndObservationsPopUpPerspectiveEnum)(this._currentPerspective.Value) : ProcurementContractAttachmentsAndObservationsPopUpPerspectiveEnum.__DEFAULT__);
                
                this.AfterModelInstanciation();
                this.InitializeModelAttributes(); // Only on Index init.
                
                // Runs after InitializeModelAttributes so bound arguments land on initialized
                // attributes, and before SetModelDefaultValues. UpdateCurrentContextUrl comes
                // last, so the URL reflects the fully prepared model.
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues(); // Only on Index init.
                this.UpdateCurrentContextUrl();
            }
            ActionResult returnValue = new EmptyResult();
            // Same credit and meta-action steps as SaveAll. On success the result is the view that
            // IndexInternal built.
            if(HasCreditsToPerformAction("ProcurementContractAttachmentsAndObservationsPopUp.Index"))
            {
                if(ExecuteBeforeActionMetaAction("Index"))
                {
                    returnValue = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    if(IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcurementContractAttachmentsAndObservationsPopUp.Index", "ProcurementContractAttachmentsAndObservationsPopUp", "BusinessLine");
                    }
                }
                else 
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if(!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        return View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    return View(ViewName, Model);
                }
            }
            return returnValue;
        }
        /// <summary>
        /// Loads the model data through InitModel, then renders. When InitModel has started a
        /// redirect, an empty result is returned so no view is written over the redirect.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            this.InitModel();
            if(IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // When AvoidInitializingElements is set, the view is rendered without building
            // elements or view actions.
            if(!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions(); // Must be after InitializeElements()
            }
            return View(ViewName, Model);
        }
        protected virtual void ProcessIndexBoundArguments()
        {
        }
        /// <summary>
        /// Builds a relative link to Index with the perspective as its only query value. For the
        /// _000 perspective, AppendFormat writes the enum name, giving
        /// "Tendering/ProcurementContractAttachmentsAndObservationsPopUp/Index?Perspective=Tendering_ProcurementContractAttachmentsAndObservationsPopUp_000".
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder hyperLink = new StringBuilder();
            hyperLink.Append("Tendering/ProcurementContractAttachmentsAndObservationsPopUp/Index");
            hyperLink.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return hyperLink.ToString();
        }
        /// <summary>
        /// Returns a link only when a model exists and its init action is Index, comparing both
        /// enums as Int32; in every other case it returns null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            if(this.Model != null
            && (Int32)this.Model.InitAction == (Int32)AlneDex.BLTemplate.Mvc.Tendering.Models.ProcurementContractAttachmentsAndObservationsPopUpInitActionEnum.Index)
            {
                hyperLink = this.GetIndexHyperLink();
            }
            return hyperLink;
        }
        /// <summary>
        /// With a model, only the _000 perspective maps to the page id and any other perspective
        /// yields null. Without a model, the same page id is returned.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if(this.Model != null)
            {
                switch(this.Model.CurrentPerspective)
                {
                    case ProcurementContractAttachmentsAndObservationsPopUpPerspectiveEnum.Tendering_ProcurementContractAttachmentsAndObservationsPopUp_000:
                        pageId = "10006933";
                        break;
                }
            }
            else
            {
                pageId = "10006933";
            }
            return pageId;
        }
        /// <summary>
        /// Unlike GetPageId, this returns null when there is no model, and also for any perspective
        /// other than _000.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if(this.Model != null)
            {
                switch(this.Model.CurrentPerspective)
                {
                    case ProcurementContractAttachmentsAndObservationsPopUpPerspectiveEnum.Tendering_ProcurementContractAttachmentsAndObservationsPopUp_000:
                        packageId = "tendering.10006933";
                        break;
                }
            }
            return packageId;
        }
        #endregion Index

        #region RemoveContractAttachments
        /// <summary>
        /// Posted from the attachments grid with the selected rows as one string. When model
        /// storage is enabled, the selection is written into the model before the credit and
        /// meta-action steps run.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RemoveContractAttachments(string grdContractAttachmentsSelection)
        {
            if(ModelStorageEnabled)
            {
                this.ProcessRemoveContractAttachmentsSelectionArguments(grdContractAttachmentsSelection);
                this.UpdateCurrentContextUrl();
            }
            ActionResult returnValue = new EmptyResult();
            if(HasCreditsToPerformAction("ProcurementContractAttachmentsAndObservationsPopUp.RemoveContractAttachments"))
            {
                if(ExecuteBeforeActionMetaAction("RemoveContractAttachments"))
                {
                    returnValue = RemoveContractAttachmentsInternal();
                    ExecuteAfterActionMetaAction("RemoveContractAttachments");
                    if(IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcurementContractAttachmentsAndObservationsPopUp.RemoveContractAttachments", "ProcurementContractAttachmentsAndObservationsPopUp", "BusinessLine");
                    }
                }
                else 
                {
                    AddExecuteBeforeActionFailedMessage("RemoveContractAttachments");
                    if(!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        return View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    return View(ViewName, Model);
                }
            }
            return returnValue;
        }
        /// <summary>
        /// Re-initializes the elements and view actions and renders the view, so the grid is shown
        /// again from the model's current state.
        /// </summary>
        protected virtual ActionResult RemoveContractAttachmentsInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions(); // Must be after InitializeElements()
            return View(ViewName, Model);
        }
        /// <summary>
        /// ParseGridSelection turns the posted string into a selection list.
        /// SetValueFromSelectionList then replaces the model's selection, which
        /// InitializeModelAttributes must have created first or this throws.
        /// </summary>
        protected virtual void ProcessRemoveContractAttachmentsSelectionArguments(string grdContractAttachmentsSelection)
        {
            this.Model.ContractAttachmentsSelection.SetValueFromSelectionList(this.ParseGridSelection(grdContractAttachmentsSelection));
        }
        #endregion

        #region DownloadContractAttachment
        /// <summary>
        /// The nullable id is stored in a field before the storage check, so it is kept even when
        /// storage is disabled; a request without an id stores null.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DownloadContractAttachment(Int64? id)
        {
            this._downloadContractAttachmentId = id;
            if(ModelStorageEnabled)
            {
                this.ProcessDownloadContractAttachmentBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult returnValue = new EmptyResult();
            if(HasCreditsToPerformAction("ProcurementContractAttachmentsAndObservationsPopUp.DownloadContractAttachment"))
            {
                if(ExecuteBeforeActionMetaAction("DownloadContractAttachment"))
                {
                    returnValue = DownloadContractAttachmentInternal();
                    ExecuteAfterActionMetaAction("DownloadContractAttachment");
                    if(IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcurementContractAttachmentsAndObservationsPopUp.DownloadContractAttachment", "ProcurementContractAttachmentsAndObservationsPopUp", "BusinessLine");
                    }
                }
                else 
                {
                    AddExecuteBeforeActionFailedMessage("DownloadContractAttachment");
                    if(!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        return View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    return View(ViewName, Model);
                }
            }
            return returnValue;
        }
        /// <summary>
        /// As written this renders the pop-up view again; no file result is produced unless an
        /// override returns one.
        /// </summary>
        protected virtual ActionResult DownloadContractAttachmentInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions(); // Must be after InitializeElements()
            return View(ViewName, Model);
        }
        protected virtual void ProcessDownloadContractAttachmentBoundArguments()
        {
        }
        #endregion

        #region OnContractAttachmentAdded
        /// <summary>
        /// Called after an attachment has been added elsewhere, with popupModelKey naming that
        /// pop-up's model. The key is stored before the storage check and then goes through the
        /// same credit and meta-action steps.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnContractAttachmentAdded(String popupModelKey)
        {
            this._onContractAttachmentAddedPopupModelKey = popupModelKey;
            if(ModelStorageEnabled)
            {
                this.ProcessOnContractAttachmentAddedBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult returnValue = new EmptyResult();
            if(HasCreditsToPerformAction("ProcurementContractAttachmentsAndObservationsPopUp.OnContractAttachmentAdded"))
            {
                if(ExecuteBeforeActionMetaAction("OnContractAttachmentAdded"))
                {
                    returnValue = OnContractAttachmentAddedInternal();
                    ExecuteAfterActionMetaAction("OnContractAttachmentAdded");
                    if(IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcurementContractAttachmentsAndObservationsPopUp.OnContractAttachmentAdded", "ProcurementContractAttachmentsAndObservationsPopUp", "BusinessLine");
                    }
                }
                else 
                {
                    AddExecuteBeforeActionFailedMessage("OnContractAttachmentAdded");
                    if(!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        return View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    return View(ViewName, Model);
                }
            }
            return returnValue;
        }
        /// <summary>
        /// Rebuilds the elements and view actions and renders the view, so the attachment list
        /// reflects the model after the add.
        /// </summary>
        protected virtual ActionResult OnContractAttachmentAddedInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions(); // Must be after InitializeElements()
            return View(ViewName, Model);
        }
        protected virtual void ProcessOnContractAttachmentAddedBoundArguments()
        {
        }
        #endregion

        #endregion Actions

    }
}
