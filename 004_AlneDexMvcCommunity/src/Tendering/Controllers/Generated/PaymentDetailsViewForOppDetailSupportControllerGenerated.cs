/*
 * Defines an abstract controller base that shows one disabled text area holding the payment
 * information of the current notice of an OpportunityDetailModel, and serves it from a GET Index
 * action. Index returns CloseModal when there is no model; otherwise it runs the before-action
 * meta action and then IndexInternal, which builds the elements and view actions and renders the
 * fixed view. The elements are built top-down (form, table, row, cell, text area), and each
 * builder creates its own field only while that field is null. Each parent builder calls the next
 * builder and then adds the child field that call created. CleanElements nulls those fields so
 * that the next InitializeElements builds them again.
 */
#region Imports

using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc.Html;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Translator;
using Fenlalio.ReferenceData.MvcClient;
using Fenlalio.CommonLibrary.DocumentsManager.Client;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Tendering.Views.Generated;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Categories;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Invitation;
using CommonBusiness = AlneDex.CommonBusiness.Services.Contracts.Common;
using Fenlalio.Translator.Mvc.Translation;
using Fenlalio.Translator.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts.References;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using AlneDex.Services.Common.Contracts;

#endregion

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// The protected element fields are state shared by the Initialize methods: each builder fills
    /// its own field, and the calling parent reads that field right away to attach it as a child.
    /// </summary>
    public abstract class PaymentDetailsViewForOppDetailSupportControllerGenerated : AlneDexMVCSupportControllerBase<OpportunityDetailModel>
    {
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "PaymentDetailsViewForOppDetailSupport";
        /// <summary>
        /// The same view path is rendered both by IndexInternal and by the non-Ajax branch of Index
        /// when the before-action check fails.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/OpportunityDetail/PaymentDetailsViewForOppDetailSupportView.aspx";

        //Element declarations
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// Each of these fields stays null until its Initialize method runs, and that null check is
        /// what stops the element from being created twice.
        /// </summary>
        protected MVCViewTable _tblRenderPaymentDetailsElement;
        protected MVCViewTableRow _tblRenderPaymentDetailsElementTrRow1;
        protected MVCViewTableCell _tblRenderPaymentDetailsElementTrRow1TdCell1;
        protected MVCViewTextArea _txaPaymentDetailsTxtGen;

        //Local members and methods
        private List<String> availableScreenCodes;	


        #region Attributes

        public override string ReleaseName
        {
            get 
            {
              return "Community";
            }
        }
        public override string AreaName
        {
            get 
            {
              return AREA_NAME;
            }
        }
        public override string ControllerName
        {
            get 
            {
              return CONTROLLER_NAME;
            }
        }
        public override string ViewName
        {
            get 
            {
              return VIEW_NAME;
            }
        }
        /// <summary>
        /// This screen code is also the prefix of the resource key passed to the text area
        /// constructor in InitializePaymentDetailsTxtGenElement.
        /// </summary>
        public override string ScreenCode
        {
            get 
            {
                return "Community.Tendering.PaymentDetailsViewForOppDetail";
            }
        }
        
        /// <summary>
        /// The list is built on the first call and cached in the field, so every later call returns
        /// the same list instance, and changes a caller makes to it persist.
        /// </summary>
        public override List<String> BreadCrumbAvailabledScreenCodes()
        {
            if(availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Community.Tendering.OpportunityDetail");

            }
            return availableScreenCodes;
        }

        #endregion

        #region Virtual Methods

        /// <summary>
        /// Returns true for every request, without looking at the model or the request.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }
        #endregion

        #region Initialize Elements



        #region MainForm
        /// <summary>
        /// Method to initialize the MainForm element.
        /// This method should only construct the MVCViewElement object and add it to the ViewData object.
        /// IMPORTANT: if a descendant class already overrode this method, it should not call this base method because the MVCViewElement object will be created twice.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {

            #region Create MVCViewForm
            // When the form already exists, the whole block is skipped, including the ViewData
            // assignment, so a second call neither rebuilds the tree nor refreshes ViewData until
            // CleanElements has cleared the fields.
            if(_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm(){
                    Controller = this, Id = "frmMainForm"
                };
                // The collection must exist before the Add below, because the child builder only
                // sets the table field and does not touch the form's children.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                //Initialize child elements
                InitializeRenderPaymentDetailsElementElement();

                #region Children

                // An override of InitializeRenderPaymentDetailsElementElement must leave
                // _tblRenderPaymentDetailsElement assigned, because whatever that field holds at
                // this point is what gets added.
                _frmMainForm.ChildElements.Add(_tblRenderPaymentDetailsElement);
                #endregion
                // The view reads the form from ViewData under this key, so the key must match what
                // the view expects.
                ViewData["frmMainForm"] = _frmMainForm;
            }
            #endregion
       }
        #endregion

        #region RenderPaymentDetailsElement
        /// <summary>
        /// Method to initialize the RenderPaymentDetailsElement element.
        /// This method should only construct the MVCViewElement object.
        /// IMPORTANT: if a descendant class already overrode this method, it should not call this base method because the MVCViewElement object will be created twice.
        /// </summary>
        public virtual void InitializeRenderPaymentDetailsElementElement()
        {


            #region Create MVCViewTable
            if(_tblRenderPaymentDetailsElement == null)
            {
                // ParentElement takes _frmMainForm as it is at this moment, so calling this
                // builder on its own before the form exists leaves the table with no parent.
                _tblRenderPaymentDetailsElement = new MVCViewTable(){
                    Controller = this, Id = "tblRenderPaymentDetailsElement", CssClass = "FormContainer", ParentElement = _frmMainForm
                };
                #region Create Elements

                // The child collection is created before the row builder runs so that the Add
                // below has a target.
                _tblRenderPaymentDetailsElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                //Initialize child elements
                InitializeRenderPaymentDetailsElementRow1Element();

                #region Children

                _tblRenderPaymentDetailsElement.ChildElements.Add(_tblRenderPaymentDetailsElementTrRow1);
                #endregion
            }
            #endregion
            #endregion
        }
        #endregion

        #region RenderPaymentDetailsElement->Row1
        /// <summary>
        /// Method to initialize the Row1 element.
        /// This method should only construct the MVCViewElement object.
        /// IMPORTANT: if a descendant class already overrode this method, it should not call this base method because the MVCViewElement object will be created twice.
        /// </summary>
        public virtual void InitializeRenderPaymentDetailsElementRow1Element()
        {


            #region Create MVCViewTableRow
            // The Cells collection and the cell wiring sit inside this guard as well, so an
            // existing row is reused unchanged.
            if(_tblRenderPaymentDetailsElementTrRow1 == null)
            {
                _tblRenderPaymentDetailsElementTrRow1 = new MVCViewTableRow(){
                    Controller = this, Id = "tblRenderPaymentDetailsElement_trRow1", ParentElement = _tblRenderPaymentDetailsElement
                };
            // Rows hold their children in Cells rather than ChildElements, so the cell is attached
            // through this collection.
            _tblRenderPaymentDetailsElementTrRow1.Cells = new MVCViewTableCellCollection();
            #region Create Elements

                //Initialize child elements
                InitializeRenderPaymentDetailsElementRow1Cell1Element();

                #region Children

                // This adds the cell field that
                // InitializeRenderPaymentDetailsElementRow1Cell1Element has just filled.
                _tblRenderPaymentDetailsElementTrRow1.Cells.Add(_tblRenderPaymentDetailsElementTrRow1TdCell1);
                #endregion

            }
            #endregion
            #endregion
        }
        #endregion

        #region RenderPaymentDetailsElement->Row1->Cell1
        /// <summary>
        /// Method to initialize the Cell1 element.
        /// This method should only construct the MVCViewElement object.
        /// IMPORTANT: if a descendant class already overrode this method, it should not call this base method because the MVCViewElement object will be created twice.
        /// </summary>
        public virtual void InitializeRenderPaymentDetailsElementRow1Cell1Element()
        {


            #region Create MVCViewTableCell
            if(_tblRenderPaymentDetailsElementTrRow1TdCell1 == null)
            {
                // The parent link points to the row field, which is already set when this builder
                // is reached through InitializeRenderPaymentDetailsElementRow1Element.
                _tblRenderPaymentDetailsElementTrRow1TdCell1 = new MVCViewTableCell(){
                    Controller = this, Id = "tblRenderPaymentDetailsElement_trRow1_tdCell1", ParentElement = _tblRenderPaymentDetailsElementTrRow1
                };
                _tblRenderPaymentDetailsElementTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #region Create Elements

                //Initialize child elements
                InitializePaymentDetailsTxtGenElement();

                #region Children

                // This adds the text area that InitializePaymentDetailsTxtGenElement has just
                // created.
                _tblRenderPaymentDetailsElementTrRow1TdCell1.ChildElements.Add(_txaPaymentDetailsTxtGen);
                #endregion
            }
            #endregion
            #endregion
        }
        #endregion

        #region PaymentDetailsTxtGen
        /// <summary>
        /// Method to initialize the PaymentDetailsTxtGen element.
        /// This method should only construct the MVCViewElement object.
        /// IMPORTANT: if a descendant class already overrode this method, it should not call this base method because the MVCViewElement object will be created twice.
        /// </summary>
        public virtual void InitializePaymentDetailsTxtGenElement()
        {


            #region Create MVCViewTextArea
            // The text area is created only once; the node-identifier step below runs only on that
            // first creation.
            if(_txaPaymentDetailsTxtGen == null)
            {
                // ValueNode is a lambda that reads PaymentInfo again each time it is called, while
                // Value is read once, here, so CurrentNotice and ContractNoticeDocumentList must
                // already hold values when this line runs. IsEnabled false shows the field as
                // disabled, MaxLength limits it to 500 characters, and Unit("220") is parsed as
                // 220 pixels.
                _txaPaymentDetailsTxtGen = new MVCViewTextArea("Community.Tendering.PaymentDetailsViewForOppDetail.txaPaymentDetailsTxtGen"){
                    Controller = this, Id = "txaPaymentDetailsTxtGen", Name = "txaPaymentDetailsTxtGen",ValueNode = () => {return Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.PaymentInfo;}, Width = new System.Web.UI.WebControls.Unit("98%"), Height = new System.Web.UI.WebControls.Unit("220"), IsEnabled = false, ParentElement = _tblRenderPaymentDetailsElementTrRow1TdCell1, HelpText = new StringValueWrapper(""), Title = new StringValueWrapper(""), Value = Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.PaymentInfo, MaxLength = 500
                };
                #region Tree persistence

                // The checks short-circuit from left to right, and each one guards the dereference
                // in the next. The identifier is assigned only when the notice and the document
                // list have values, PaymentInfo is not null, and it is enabled.
                if(Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.ContractNoticeDocumentList.HasValue && Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.PaymentInfo != null && Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.PaymentInfo.IsEnabled)
                {
                    // The identifier wraps the PaymentInfo node and is named like the text area,
                    // tying that model node to the element id "txaPaymentDetailsTxtGen".
                    MVCViewElementNodeIdentifier txaPaymentDetailsTxtGenNodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.PaymentInfo);
                    txaPaymentDetailsTxtGenNodeId.Name = "txaPaymentDetailsTxtGen";
                    Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.PaymentInfo.NodeId = txaPaymentDetailsTxtGenNodeId;
                }

                #endregion

            }
            #endregion
        }
        #endregion

        #endregion

        /// <summary>
        /// The order is fixed: the base setup runs first, then the form tree, and
        /// OnAfterInitializeElements runs last so that it can see every element field already
        /// built.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

        #region CleanUp

        /// <summary>
        /// Clearing all five fields re-arms every null guard, so the next InitializeElements
        /// rebuilds the whole tree and stores a new form in ViewData.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _tblRenderPaymentDetailsElement = null;
            _tblRenderPaymentDetailsElementTrRow1 = null;
            _tblRenderPaymentDetailsElementTrRow1TdCell1 = null;
            _txaPaymentDetailsTxtGen = null;
        }
        #endregion

        #region Default Model Values
        /// <summary>
        /// Each attribute is set only when it has no value yet, so values already on the model are
        /// kept. For example, with nothing set, the interested-list paging starts at page 0 and
        /// covers items 1 to the configured grid size.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            //Default values for model attributes
            if(!Model.DisplayQuestionaire.HasValue)
                Model.DisplayQuestionaire.Value = true;
            if(!Model.DisplayObjectOfTheContract.HasValue)
                Model.DisplayObjectOfTheContract.Value = true;
            if(!Model.DisplayTypeOfContract.HasValue)
                Model.DisplayTypeOfContract.Value = true;
            if(!Model.InterestedListToPublishPageNumber.HasValue)
                Model.InterestedListToPublishPageNumber.Value = 0;
            if(!Model.DisplayLegalFramework.HasValue)
                Model.DisplayLegalFramework.Value = true;
            if(!Model.DisplayAwardInformation.HasValue)
                Model.DisplayAwardInformation.Value = true;
            if(!Model.DisplayScheduling.HasValue)
                Model.DisplayScheduling.Value = true;
            if(!Model.DisplayNationalPublishingDate.HasValue)
                Model.DisplayNationalPublishingDate.Value = true;
            if(!Model.DisplayReplySubmissionDeadLineDate.HasValue)
                Model.DisplayReplySubmissionDeadLineDate.Value = true;
            if(!Model.DisplayContractLocation.HasValue)
                Model.DisplayContractLocation.Value = true;
            if(!Model.LoadAsyncCategoryDescriptionFromCache.HasValue)
                Model.LoadAsyncCategoryDescriptionFromCache.Value = AlneDex.CommonBusiness.Services.Contracts.Categories.LoadCategoriesAsyncStateDataContract.ShouldLoadAsync;
            if(!Model.DisplayBasePrice.HasValue)
                Model.DisplayBasePrice.Value = true;
            if(!Model.DisplayCPVCategory.HasValue)
                Model.DisplayCPVCategory.Value = true;
            if(!Model.DisplayBuyerName.HasValue)
                Model.DisplayBuyerName.Value = true;
            if(!Model.DisplayRequestReference.HasValue)
                Model.DisplayRequestReference.Value = true;
            if(!Model.DisplaySummaryInformation.HasValue)
                Model.DisplaySummaryInformation.Value = true;
            if(!Model.DisplayRequestName.HasValue)
                Model.DisplayRequestName.Value = true;
            if(!Model.IsFromPublicArea.HasValue)
                Model.IsFromPublicArea.Value = false;
            if(!Model.DisplayContractDocuments.HasValue)
                Model.DisplayContractDocuments.Value = true;
            if(!Model.DisplayProcedureType.HasValue)
                Model.DisplayProcedureType.Value = true;
            if(!Model.DisplayRequestDescription.HasValue)
                Model.DisplayRequestDescription.Value = true;
            if(!Model.InterestedListToPublishStartIdx.HasValue)
                Model.InterestedListToPublishStartIdx.Value = 1;
            // Int32.Parse throws when the DefaultGridDatasourceSize app setting is missing or not
            // an integer, but only when this attribute has no value yet.
            if(!Model.InterestedListToPublishEndIdx.HasValue)
                Model.InterestedListToPublishEndIdx.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            if(!Model.AllowVisitsToThePlaceOfWork.HasValue)
                Model.AllowVisitsToThePlaceOfWork.Value = false;
            if(!Model.DisplayRequestPublishDate.HasValue)
                Model.DisplayRequestPublishDate.Value = true;
        }
        /// <summary>
        /// Unlike the defaults above, these two attributes are replaced with new instances on every
        /// call, with no HasValue check, so any previous content is discarded.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.FinancialSettingsDoc.Value = new DocumentModel();
            Model.BuyerDossierCommercialAgreements.Value = new NodeBase<AlneDex.Mvc.Community.SupportData.Models.CommercialAgreementItemModelValueNode>();
            // The new node's child nodes are initialized right after it is created, before any
            // view code can use it.
            Model.BuyerDossierCommercialAgreements.Value.InitializeChildNodes();	
        }
        #endregion






        /// <summary>
        /// The body is empty, so posted form data adds nothing to the model at this level.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {

        }


        #region UpdateModelFromFormData Methods

        #region frmMainForm
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        #endregion

        #endregion



        /// <summary>
        /// GET entry point. It returns CloseModal for a missing model. Otherwise, if the
        /// before-action meta action succeeds, it returns IndexInternal's view and runs the
        /// after-action meta action; if it fails, it records a failure message and renders the view
        /// only for non-Ajax requests.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()// Get
        {
            // This check comes before any meta action, so with a null model neither the before nor
            // the after action runs.
            if (Model == null)
            {
                return CloseModal();
            }

            // EmptyResult is what comes back when the before-action check fails on an Ajax
            // request, since that path assigns nothing else.
            ActionResult partialPageViewResult = new EmptyResult();

            if (ExecuteBeforeActionMetaAction("Index"))
            {
                partialPageViewResult = IndexInternal();

                // The after-action meta action runs only on the success path, after IndexInternal
                // has produced its result.
                ExecuteAfterActionMetaAction("Index");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("Index");

                if (!HttpContext.Request.IsAjaxRequest())
                {
                    // The failure path builds the elements but does not call
                    // InitializeViewActions, unlike IndexInternal.
                    InitializeElements();
                    partialPageViewResult = View(ViewName, Model);
                }
            }
            return partialPageViewResult;
        }        

        /// <summary>
        /// Elements are built before view actions are set up, and then the fixed view is rendered
        /// with the current model.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        #region Hidden action Properties

        /// <summary>
        /// Returns true for every instance of this controller.
        /// </summary>
        public override bool IsSupportController
        {
            get 
            {
              return true;
            }
        }

        #endregion
    }
}
