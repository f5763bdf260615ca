/*
 * Serves the payment details screen of the contract notice view as a support controller over
 * ContractNoticeViewModel. Its view is a form holding one table, one row and one cell, and the
 * cell holds a text area bound to the notice's PaymentInfo. Each Initialize method builds its
 * element only while the backing field is null and builds its child by calling the next
 * initializer, so the whole tree comes from InitializeMainFormElement top-down and is reused until
 * CleanElements clears the fields. The GET Index action checks credits and before-action meta
 * actions, renders through IndexInternal, and charges a view credit only after a successful
 * action.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using StarterSTSLib;

using AlneDex.CommonBusiness.Mvc.Categories.Controllers;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.CommonBusiness.Mvc.Common.Controllers;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using AlneDex.CommonBusiness.Mvc.Constants;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract class PaymentDetailsViewSupportControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCSupportControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewModel>
    {
        /// <summary>
        /// The AREA_NAME of this AlneDexMVCSupportController.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        /// <summary>
        /// The CONTROLLER_NAME of this AlneDexMVCSupportController.
        /// </summary>
        private const string CONTROLLER_NAME = "PaymentDetailsViewSupport";
        /// <summary>
        /// The VIEW_NAME of this AlneDexMVCSupportController.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/ContractNoticeView/PaymentDetailsViewSupportView.aspx";

        /// <summary>
        /// The backing field for MainForm.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        /// <summary>
        /// The backing field for RenderPaymentDetailsElement.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderPaymentDetailsElement;
        /// <summary>
        /// The backing field for RenderPaymentDetailsElement_Row1.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderPaymentDetailsElementTrRow1;
        /// <summary>
        /// The backing field for RenderPaymentDetailsElement_Row1_Cell1.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderPaymentDetailsElementTrRow1TdCell1;
        /// <summary>
        /// The backing field for PaymentDetailsTxtGen.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea _txaPaymentDetailsTxtGen;

        protected PaymentDetailsViewSupportControllerGenerated()
        {
        }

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

        public override string ScreenCode
        {
            get
            {
                return "Community.Tendering.PaymentDetailsView";
            }
        }

        /// <summary>
        /// The list is created once on first call and the same instance is returned afterwards, so
        /// a caller that changes it changes every later result.
        /// </summary>
        private List<string> availableScreenCodes;
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Community.Tendering.ContractNoticeView");
            }
            return availableScreenCodes;
        }

        #region Elements Initializations

        /// <summary>
        /// This is the root of the element tree. Building the table from here sets the field that
        /// the table's ParentElement reads, so the parent links come out right only when the tree
        /// is built from this method downward.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm(null);
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                _frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeRenderPaymentDetailsElementElement();
                _frmMainForm.ChildElements.Add(_tblRenderPaymentDetailsElement);
                // The view finds the form under the ViewData key "frmMainForm". The key is written
                // only when the form is first built.
                this.ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        public virtual void InitializeRenderPaymentDetailsElementElement()
        {
            if (_tblRenderPaymentDetailsElement == null)
            {
                _tblRenderPaymentDetailsElement = new MVCViewTable(null);
                _tblRenderPaymentDetailsElement.Controller = this;
                _tblRenderPaymentDetailsElement.Id = "tblRenderPaymentDetailsElement";
                _tblRenderPaymentDetailsElement.CssClass = "FormContainer";
                // This reads _frmMainForm at build time. If this method is called before the form
                // exists, the table's parent stays null.
                _tblRenderPaymentDetailsElement.ParentElement = _frmMainForm;
                _tblRenderPaymentDetailsElement.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeRenderPaymentDetailsElementRow1Element();
                _tblRenderPaymentDetailsElement.ChildElements.Add(_tblRenderPaymentDetailsElementTrRow1);
            }
        }

        /// <summary>
        /// The help method that initializes the RenderPaymentDetailsElement_Row1 element.
        /// </summary>
        public virtual void InitializeRenderPaymentDetailsElementRow1Element()
        {
            if (_tblRenderPaymentDetailsElementTrRow1 == null)
            {
                _tblRenderPaymentDetailsElementTrRow1 = new MVCViewTableRow(null);
                _tblRenderPaymentDetailsElementTrRow1.Controller = this;
                _tblRenderPaymentDetailsElementTrRow1.Id = "tblRenderPaymentDetailsElement_trRow1";
                _tblRenderPaymentDetailsElementTrRow1.ParentElement = _tblRenderPaymentDetailsElement;
                _tblRenderPaymentDetailsElementTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeRenderPaymentDetailsElementRow1Cell1Element();
                _tblRenderPaymentDetailsElementTrRow1.Cells.Add(_tblRenderPaymentDetailsElementTrRow1TdCell1);
            }
        }

        /// <summary>
        /// The help method that initializes the RenderPaymentDetailsElement_Row1_Cell1 element.
        /// </summary>
        public virtual void InitializeRenderPaymentDetailsElementRow1Cell1Element()
        {
            if (_tblRenderPaymentDetailsElementTrRow1TdCell1 == null)
            {
                _tblRenderPaymentDetailsElementTrRow1TdCell1 = new MVCViewTableCell(null);
                _tblRenderPaymentDetailsElementTrRow1TdCell1.Controller = this;
                _tblRenderPaymentDetailsElementTrRow1TdCell1.Id = "tblRenderPaymentDetailsElement_trRow1_tdCell1";
                _tblRenderPaymentDetailsElementTrRow1TdCell1.ParentElement = _tblRenderPaymentDetailsElementTrRow1;
                _tblRenderPaymentDetailsElementTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializePaymentDetailsTxtGenElement();
                _tblRenderPaymentDetailsElementTrRow1TdCell1.ChildElements.Add(_txaPaymentDetailsTxtGen);
            }
        }

        /// <summary>
        /// The default help method that initializes the PaymentDetailsTxtGen element.
        /// </summary>
        public virtual void InitializePaymentDetailsTxtGenElement()
        {
            // The whole block is skipped once the text area exists, so the Value snapshot and
            // NodeId assignment below happen only once per element tree.
            if (_txaPaymentDetailsTxtGen == null)
            {
                // One wrapper instance serves as both HelpText and Title.
                StringValueWrapper emptyText = new StringValueWrapper("");
                PaymentDetailsViewSupportControllerGenerated controller = this;
                MVCViewTextArea textArea = new MVCViewTextArea("Community.Tendering.PaymentDetailsView.txaPaymentDetailsTxtGen");
                textArea.Controller = this;
                textArea.Id = "txaPaymentDetailsTxtGen";
                textArea.Name = "txaPaymentDetailsTxtGen";
                // ValueNode is a delegate evaluated whenever it is called, so it always reads the
                // model's current PaymentInfo, unlike Value below, which is captured once here.
                textArea.ValueNode = () => { return this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.PaymentInfo; };
                // A Unit string without a unit type parses as pixels, so the box is 98% of its
                // container wide and 220 pixels high.
                textArea.Width = new Unit("98%");
                textArea.Height = new Unit("220");
                textArea.ParentElement = _tblRenderPaymentDetailsElementTrRow1TdCell1;
                textArea.HelpText = emptyText;
                textArea.Title = emptyText;
                textArea.Value = this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.PaymentInfo;
                // The text area accepts at most 500 characters.
                textArea.MaxLength = 500;
                controller._txaPaymentDetailsTxtGen = textArea;
                // NodeId is set only when the notice and its document list both have values and
                // PaymentInfo is non-null and enabled; in every other case PaymentInfo keeps
                // whatever NodeId it had.
                if (this.Model.CurrentNotice.HasValue && (this.Model.CurrentNotice.Value.ContractNoticeDocumentList.HasValue && this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.PaymentInfo != null && this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.PaymentInfo.IsEnabled))
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.PaymentInfo);
                    nodeIdentifier.Name = "txaPaymentDetailsTxtGen";
                    this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.PaymentInfo.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// The base initialization runs first, then the form tree, then the after-init hook.
        /// Calling this twice reuses the existing tree unless CleanElements ran in between.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }
        #endregion

        #region Property To Control Handler

        /// <summary>
        /// A method to clean the elements of this AlneDexMVCSupportController.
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

        #region Model Operations
        protected override void SetModelDefaultValues()
        {
            // Only a missing value is defaulted to true; an explicit false is kept.
            if (!Model.CanReadContractNotice.HasValue)
            {
                Model.CanReadContractNotice.Value = true;
            }
        }
        /// <summary>
        /// Each call replaces CurrentNotice, the bidders replies list and the published interested
        /// list with new empty models, discarding any values they held.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.CurrentNotice.Value = new ContractNoticeModel();
            Model.CurrentNotice.Value.ContractingAuthority.Value = new PartyModel();
            Model.CurrentBiddersRepliesList.Value = new ProcedureBiddersRepliesListModel();
            Model.CurrentPublishedInterestedList.Value = new PublishedProcedureInterestedListModel();
        }

        #endregion

        #region Form Data
        /// <summary>
        /// The body is empty, so posted form values are not copied into the model by this class.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        #endregion

        #region Actions
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            // Without a model, the action closes the modal instead of rendering.
            if (Model == null)
            {
                return CloseModal();
            }
            // EmptyResult is what an AJAX request gets when the credit or before-action check
            // fails, because the view is rendered only for non-AJAX requests.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("PaymentDetailsViewSupport.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    // The after-action meta action runs only when the before-action one succeeded.
                    this.ExecuteAfterActionMetaAction("Index");
                    if (this.IsActionSuccesful())
                    {
                        // The credit key is the screen code plus a suffix, for example
                        // "Community.Tendering.PaymentDetailsView" becomes
                        // "Community.Tendering.PaymentDetailsView.PaymentDetailsViewSupport.Index".
                        // A failed action is not charged.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PaymentDetailsViewSupport.Index", "PaymentDetailsViewSupport", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// This is the overridable rendering step. Elements are built before the view actions are
        /// initialized and the view is returned.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitializeElements();
            this.InitializeViewActions();
            return this.View(ViewName, this.Model);
        }
        #endregion

        /// <summary>
        /// Always true for this controller, which marks it as a support controller to the base
        /// class.
        /// </summary>
        public override bool IsSupportController
        {
            get
            {
                return true;
            }
        }
    }
}
