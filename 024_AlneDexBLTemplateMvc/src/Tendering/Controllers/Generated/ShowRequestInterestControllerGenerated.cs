/*
 * Provides the abstract controller base for a modal screen where the user shows interest or no
 * interest in a contract notice and can post a feedback text. The GET actions ShowInterest and
 * ShowNotInterested each take a contract notice identifier, build the model with their own init
 * action and perspective, and copy the identifier into it. Each action then runs the same
 * pipeline: credit check, before-action meta action, the internal action, after-action meta
 * action, and a credit charge on success. The internal action loads the model from the tendering
 * service and builds the view tree through a chain of lazy Initialize...Element methods rooted at
 * the main form. The Send and Confirm-without-feedback buttons post by Ajax to SendFeedback, which
 * reads the posted fields and a withoutFeedback flag, while the model's perspective picks the
 * header text, page id and package id.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Templates;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validator;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Validator;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using System.Web;
    using System.Text;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Newtonsoft.Json;

    /// <summary>
    /// Abstract, so a derived controller supplies the behaviour left open here, such as what
    /// SendFeedbackInternal actually does. The generic argument fixes the type of Model, which
    /// every builder and action below reads without a null check except GetHyperLink, GetPageId and
    /// GetPackageId.
    /// </summary>
    public abstract class ShowRequestInterestControllerGenerated : BusinessLineControllerBase<ShowRequestInterestModel>
    {
        /// <summary>
        /// Fixed release name; the same literal is passed as the last argument of every
        /// CreditViewAction call below.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "BusinessLine";
            }
        }
        /// <summary>
        /// AreaName and ControllerName come from these constants, and the two postback buttons read
        /// them to target this controller, so changing either one changes where those buttons post.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        private const string CONTROLLER_NAME = "ShowRequestInterest";
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }
        /// <summary>
        /// Every View(...) call in this class renders this view name, whether it comes from a
        /// normal action or a failure path.
        /// </summary>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
        /// <summary>
        /// CreateModel reads both fields, and ShowInterest and ShowNotInterested read
        /// _currentPerspective; when it has no value, each GET action falls back to its own fixed
        /// perspective value.
        /// </summary>
        private ShowRequestInterestPerspectiveEnum? _currentPerspective;
        private ShowRequestInterestInitActionEnum? _currentInitAction;
        private const string VIEW_NAME = "ShowRequestInterest";
        /// <summary>
        /// ScreenCode prefixes the credit keys passed to CreditViewAction and is the screen whose
        /// label sentence InitModelInternal uses for CurrentPageName.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "BusinessLine.Tendering.ShowRequestInterest";
            }
        }
        /// <summary>
        /// Each protected element field holds one node of the view tree. Null means that node is
        /// not built yet: its Initialize method checks the field, creates the node once and links
        /// it under its parent. CleanElements resets every one of them.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm = null;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTable = null;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrHeaderRow = null;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrHeaderRowTdCell1 = null;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _frmMainFormTblContainerTableTrHeaderRowTdCell1LblHeader = null;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrSeparatorRow = null;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrRow1 = null;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1 = null;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTable = null;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTableTrRow1 = null;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTableTrRow1TdCell1 = null;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblFeedbackMessageGen = null;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTableTrRow1TdCell2 = null;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea _txaSupplierFeedbackMessageGen = null;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrSeparatorRow2 = null;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrRow4 = null;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow4TdCell1 = null;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmMainFormTblContainerTableTrRow4TdCell1DivButtonLine = null;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancelGen = null;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnConfirmWithoutFeedbackGen = null;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSendGen = null;
        /// <summary>
        /// Null until SendFeedback runs; it then holds the parsed withoutFeedback form value, true
        /// from the Confirm-without-feedback button and false from the Send button.
        /// </summary>
        private bool? _sendFeedbackWithoutFeedback;
        public bool? SendFeedbackWithoutFeedback
        {
            get
            {
                return this._sendFeedbackWithoutFeedback;
            }
            set
            {
                this._sendFeedbackWithoutFeedback = value;
            }
        }
        /// <summary>
        /// These hold the raw route or query argument of the matching GET action until
        /// Process...BoundArguments copies it into Model.ContractNoticeUniqueIdentifier.
        /// </summary>
        private string _showInterestContractNoticeUniqueIdentifier;
        private string _showNotInterestedContractNoticeUniqueIdentifier;
        /// <summary>
        /// Created on first request and then reused, so each call returns the same list instance
        /// and anything a caller adds to it stays for later calls on this controller.
        /// </summary>
        private List<string> availableScreenCodes;
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }
        protected override bool DisableAccessValidation()
        {
            return true;
        }

        /// <summary>
        /// Root of the build chain, called from InitializeElements. The whole subtree, through the
        /// container table and its rows, is built before the form is published in
        /// ViewData["frmMainForm"]. The guard means a second call on the same instance neither
        /// rebuilds the tree nor writes ViewData again.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm() { Controller = this, Id = "frmMainForm" };
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormContainerTableElement();
                this._frmMainForm.ChildElements.Add(this._frmMainFormTblContainerTable);
                this.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }
        /// <summary>
        /// Builds the five rows in a fixed sequence: header, separator, feedback row, second
        /// separator and button row. Each child is initialized right before it is added, so the add
        /// never receives a null field, and the order of the Add calls sets the order of the
        /// children.
        /// </summary>
        public virtual void InitializeMainFormContainerTableElement()
        {
            if (_frmMainFormTblContainerTable == null)
            {
                _frmMainFormTblContainerTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable() { Controller = this, Id = "frmMainForm_tblContainerTable" };
                _frmMainFormTblContainerTable.CssClass = "Form";
                _frmMainFormTblContainerTable.ParentElement = this._frmMainForm;
                _frmMainFormTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormContainerTableHeaderRowElement();
                this._frmMainFormTblContainerTable.ChildElements.Add(this._frmMainFormTblContainerTableTrHeaderRow);
                this.InitializeMainFormContainerTableSeparatorRowElement();
                this._frmMainFormTblContainerTable.ChildElements.Add(this._frmMainFormTblContainerTableTrSeparatorRow);
                this.InitializeMainFormContainerTableRow1Element();
                this._frmMainFormTblContainerTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1);
                this.InitializeMainFormContainerTableSeparatorRow2Element();
                this._frmMainFormTblContainerTable.ChildElements.Add(this._frmMainFormTblContainerTableTrSeparatorRow2);
                this.InitializeMainFormContainerTableRow4Element();
                this._frmMainFormTblContainerTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow4);
            }
        }
        /// <summary>
        /// Table rows keep their cells in a Cells collection instead of ChildElements; this row has
        /// a single cell holding the header label.
        /// </summary>
        public virtual void InitializeMainFormContainerTableHeaderRowElement()
        {
            if (_frmMainFormTblContainerTableTrHeaderRow == null)
            {
                _frmMainFormTblContainerTableTrHeaderRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblContainerTable_trHeaderRow" };
                _frmMainFormTblContainerTableTrHeaderRow.ParentElement = this._frmMainFormTblContainerTable;
                this._frmMainFormTblContainerTableTrHeaderRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerTableHeaderRowCell1Element();
                this._frmMainFormTblContainerTableTrHeaderRow.Cells.Add(this._frmMainFormTblContainerTableTrHeaderRowTdCell1);
            }
        }
        public virtual void InitializeMainFormContainerTableHeaderRowCell1Element()
        {
            if (_frmMainFormTblContainerTableTrHeaderRowTdCell1 == null)
            {
                _frmMainFormTblContainerTableTrHeaderRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblContainerTable_trHeaderRow_tdCell1" };
                _frmMainFormTblContainerTableTrHeaderRowTdCell1.ParentElement = this._frmMainFormTblContainerTableTrHeaderRow;
                _frmMainFormTblContainerTableTrHeaderRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormContainerTableHeaderRowCell1HeaderElement();
                this._frmMainFormTblContainerTableTrHeaderRowTdCell1.ChildElements.Add(this._frmMainFormTblContainerTableTrHeaderRowTdCell1LblHeader);
            }
        }
        /// <summary>
        /// Help text, tooltip and text all come from the perspective placeholders under the key
        /// "HeaderTitle". Under the Default perspective, or any value not named in those switches,
        /// all three are null. Passing the label to the value lookup lets it attach the
        /// perspective's sentence code to the label.
        /// </summary>
        public virtual void InitializeMainFormContainerTableHeaderRowCell1HeaderElement()
        {
            if (_frmMainFormTblContainerTableTrHeaderRowTdCell1LblHeader == null)
            {
                _frmMainFormTblContainerTableTrHeaderRowTdCell1LblHeader = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel() { Controller = this, Id = "frmMainForm_tblContainerTable_trHeaderRow_tdCell1_lblHeader" };
                _frmMainFormTblContainerTableTrHeaderRowTdCell1LblHeader.ParentElement = this._frmMainFormTblContainerTableTrHeaderRowTdCell1;
                _frmMainFormTblContainerTableTrHeaderRowTdCell1LblHeader.HelpText = InitializePerspectivePlaceholderHelpText("HeaderTitle");
                _frmMainFormTblContainerTableTrHeaderRowTdCell1LblHeader.Title = InitializePerspectivePlaceholderToolTip("HeaderTitle");
                _frmMainFormTblContainerTableTrHeaderRowTdCell1LblHeader.Text = InitializePerspectivePlaceholderValue("HeaderTitle", this._frmMainFormTblContainerTableTrHeaderRowTdCell1LblHeader);
                InitializePerspectivePlaceholderValue("HeaderTitle", this._frmMainFormTblContainerTableTrHeaderRowTdCell1LblHeader);
            }
        }
        /// <summary>
        /// The separator row is created with no Cells collection and no children, so it contributes
        /// only an empty row to the container table.
        /// </summary>
        public virtual void InitializeMainFormContainerTableSeparatorRowElement()
        {
            if (_frmMainFormTblContainerTableTrSeparatorRow == null)
            {
                _frmMainFormTblContainerTableTrSeparatorRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblContainerTable_trSeparatorRow" };
                _frmMainFormTblContainerTableTrSeparatorRow.ParentElement = this._frmMainFormTblContainerTable;
            }
        }
        /// <summary>
        /// The feedback row holds one cell, and that cell contains a nested table for the
        /// label/field pair.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1 == null)
            {
                _frmMainFormTblContainerTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1" };
                _frmMainFormTblContainerTableTrRow1.ParentElement = this._frmMainFormTblContainerTable;
                this._frmMainFormTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerTableRow1Cell1Element();
                this._frmMainFormTblContainerTableTrRow1.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1);
            }
        }
        public virtual void InitializeMainFormContainerTableRow1Cell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1" };
                _frmMainFormTblContainerTableTrRow1TdCell1.ParentElement = this._frmMainFormTblContainerTableTrRow1;
                _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormContainerTableRow1Cell1FeedbackTableElement();
                this._frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTable);
            }
        }
        /// <summary>
        /// The nested table reuses the "Form" CSS class of the outer container and holds a single
        /// row.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1FeedbackTableElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTable == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable() { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblFeedbackTable" };
                _frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTable.CssClass = "Form";
                _frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTable.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1;
                _frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormContainerTableRow1Cell1FeedbackTableRow1Element();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTableTrRow1);
            }
        }
        /// <summary>
        /// The row gets its label cell first and its field cell second, so the label comes before
        /// the textarea.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1FeedbackTableRow1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTableTrRow1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblFeedbackTable_trRow1" };
                _frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTableTrRow1.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTable;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerTableRow1Cell1FeedbackTableRow1Cell1Element();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTableTrRow1.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTableTrRow1TdCell1);
                this.InitializeMainFormContainerTableRow1Cell1FeedbackTableRow1Cell2Element();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTableTrRow1.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTableTrRow1TdCell2);
            }
        }
        /// <summary>
        /// The "Label" CSS class goes on the cell, and the cell's only child is the feedback
        /// message label.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1FeedbackTableRow1Cell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTableTrRow1TdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblFeedbackTable_trRow1_tdCell1" };
                _frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTableTrRow1TdCell1.CssClass = "Label";
                _frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTableTrRow1TdCell1.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTableTrRow1;
                _frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeFeedbackMessageGenElement();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTableTrRow1TdCell1.ChildElements.Add(this._lblFeedbackMessageGen);
            }
        }
        /// <summary>
        /// One wrapper instance built from the literal text is shared by HelpText, Title and Text.
        /// The branch below runs only when Text is a StringFormatValueWrapper. It then serializes
        /// one entry per format value, with an empty Code and the value (or an empty string when it
        /// has none), into the data-sentencevalues attribute.
        /// </summary>
        public virtual void InitializeFeedbackMessageGenElement()
        {
            if (this._lblFeedbackMessageGen == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("Feedback Message:");
                _lblFeedbackMessageGen = new MVCViewLabel("BusinessLine.Tendering.ShowRequestInterest.lblFeedbackMessageGen")
                {
                    Controller = this, Id = "lblFeedbackMessageGen", ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTableTrRow1TdCell1, HelpText = helpText, Title = helpText, Text = helpText
                };
                if (_lblFeedbackMessageGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var htmlAttributes = new List<object>();
                    foreach (var value in ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)_lblFeedbackMessageGen.Text).Values)
                    {
                        htmlAttributes.Add(new { Code = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _lblFeedbackMessageGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(htmlAttributes);
                }
            }
        }
        /// <summary>
        /// The field cell uses the "Field" CSS class, and its only child is the feedback textarea.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1FeedbackTableRow1Cell2Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTableTrRow1TdCell2 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblFeedbackTable_trRow1_tdCell2" };
                _frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTableTrRow1TdCell2.CssClass = "Field";
                _frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTableTrRow1TdCell2.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTableTrRow1;
                _frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSupplierFeedbackMessageGenElement();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTableTrRow1TdCell2.ChildElements.Add(this._txaSupplierFeedbackMessageGen);
            }
        }
        /// <summary>
        /// The textarea is bound to Model.SupplierFeedbackAnswer in two ways: Value takes the
        /// current wrapper, and the ValueNode delegate returns it each time it is invoked. Name is
        /// the form key under which the text is posted. Model must already exist when this runs,
        /// because the initializer reads the property without a guard.
        /// </summary>
        public virtual void InitializeSupplierFeedbackMessageGenElement()
        {
            if (this._txaSupplierFeedbackMessageGen == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("");
                _txaSupplierFeedbackMessageGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea("BusinessLine.Tendering.ShowRequestInterest.txaSupplierFeedbackMessageGen") { Controller = this, Id = "txaSupplierFeedbackMessageGen", Name = "txaSupplierFeedbackMessageGen", ValueNode = delegate { return Model.SupplierFeedbackAnswer; }, ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTableTrRow1TdCell2, HelpText = helpText, Title = helpText, Value = Model.SupplierFeedbackAnswer };
                // Only an enabled, non-null answer gets a node identifier named after the
                // textarea. That identifier ties the model property to the posted field
                // "txaSupplierFeedbackMessageGen".
                if (Model.SupplierFeedbackAnswer != null && Model.SupplierFeedbackAnswer.IsEnabled)
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier txaSupplierFeedbackMessageGenNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SupplierFeedbackAnswer) { Name = "txaSupplierFeedbackMessageGen" };
                    Model.SupplierFeedbackAnswer.NodeId = txaSupplierFeedbackMessageGenNodeId;
                }
            }
        }
        /// <summary>
        /// The second separator is also an empty row; it sits between the feedback row and the
        /// button row.
        /// </summary>
        public virtual void InitializeMainFormContainerTableSeparatorRow2Element()
        {
            if (_frmMainFormTblContainerTableTrSeparatorRow2 == null)
            {
                _frmMainFormTblContainerTableTrSeparatorRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblContainerTable_trSeparatorRow2" };
                _frmMainFormTblContainerTableTrSeparatorRow2.ParentElement = this._frmMainFormTblContainerTable;
            }
        }
        /// <summary>
        /// The button row has one cell that holds the button line div.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow4Element()
        {
            if (_frmMainFormTblContainerTableTrRow4 == null)
            {
                _frmMainFormTblContainerTableTrRow4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblContainerTable_trRow4" };
                _frmMainFormTblContainerTableTrRow4.ParentElement = this._frmMainFormTblContainerTable;
                this._frmMainFormTblContainerTableTrRow4.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerTableRow4Cell1Element();
                this._frmMainFormTblContainerTableTrRow4.Cells.Add(this._frmMainFormTblContainerTableTrRow4TdCell1);
            }
        }
        public virtual void InitializeMainFormContainerTableRow4Cell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow4TdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow4TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblContainerTable_trRow4_tdCell1" };
                _frmMainFormTblContainerTableTrRow4TdCell1.ParentElement = this._frmMainFormTblContainerTableTrRow4;
                _frmMainFormTblContainerTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormContainerTableRow4Cell1ButtonLineElement();
                this._frmMainFormTblContainerTableTrRow4TdCell1.ChildElements.Add(this._frmMainFormTblContainerTableTrRow4TdCell1DivButtonLine);
            }
        }
        /// <summary>
        /// Adds the buttons in the order Cancel, Confirm without feedback, Send, and the div
        /// carries the "FenlalioButtonLine" CSS class.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow4Cell1ButtonLineElement()
        {
            if (_frmMainFormTblContainerTableTrRow4TdCell1DivButtonLine == null)
            {
                _frmMainFormTblContainerTableTrRow4TdCell1DivButtonLine = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv() { Controller = this, Id = "frmMainForm_tblContainerTable_trRow4_tdCell1_divButtonLine" };
                _frmMainFormTblContainerTableTrRow4TdCell1DivButtonLine.CssClass = "FenlalioButtonLine";
                _frmMainFormTblContainerTableTrRow4TdCell1DivButtonLine.ParentElement = this._frmMainFormTblContainerTableTrRow4TdCell1;
                _frmMainFormTblContainerTableTrRow4TdCell1DivButtonLine.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCancelGenElement();
                this._frmMainFormTblContainerTableTrRow4TdCell1DivButtonLine.ChildElements.Add(this._btnCancelGen);
                this.InitializeConfirmWithoutFeedbackGenElement();
                this._frmMainFormTblContainerTableTrRow4TdCell1DivButtonLine.ChildElements.Add(this._btnConfirmWithoutFeedbackGen);
                this.InitializeSendGenElement();
                this._frmMainFormTblContainerTableTrRow4TdCell1DivButtonLine.ChildElements.Add(this._btnSendGen);
            }
        }
        /// <summary>
        /// Cancel only triggers the client-side JavaScript method CloseModalSupportView; it adds no
        /// postback, so nothing is posted to the server.
        /// </summary>
        public virtual void InitializeCancelGenElement()
        {
            if (_btnCancelGen == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("Cancel");
                _btnCancelGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ShowRequestInterest.btnCancelGen") { Controller = this, Id = "btnCancelGen", ParentElement = this._frmMainFormTblContainerTableTrRow4TdCell1DivButtonLine, HelpText = helpText, Title = helpText, Text = helpText };
                // Same data-sentencevalues step as on the feedback label: it applies only when the
                // button text is a StringFormatValueWrapper.
                if (_btnCancelGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var htmlAttributes = new List<object>();
                    foreach (var value in ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)_btnCancelGen.Text).Values)
                    {
                        htmlAttributes.Add(new { Code = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _btnCancelGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(htmlAttributes);
                }
                this._btnCancelGen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }
        /// <summary>
        /// Posts by Ajax to SendFeedback on this controller's area and controller, blocking the
        /// form while the request runs. It also sends the argument withoutFeedback="true", which
        /// SendFeedback parses into _sendFeedbackWithoutFeedback.
        /// </summary>
        public virtual void InitializeConfirmWithoutFeedbackGenElement()
        {
            if (_btnConfirmWithoutFeedbackGen == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("Confirm without feedback");
                _btnConfirmWithoutFeedbackGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ShowRequestInterest.btnConfirmWithoutFeedbackGen") { Controller = this, Id = "btnConfirmWithoutFeedbackGen", ParentElement = this._frmMainFormTblContainerTableTrRow4TdCell1DivButtonLine, HelpText = helpText, Title = helpText, Text = helpText };
                if (_btnConfirmWithoutFeedbackGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var htmlAttributes = new List<object>();
                    foreach (var value in ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)_btnConfirmWithoutFeedbackGen.Text).Values)
                    {
                        htmlAttributes.Add(new { Code = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _btnConfirmWithoutFeedbackGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(htmlAttributes);
                }
                this._btnConfirmWithoutFeedbackGen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "SendFeedback", UseAjax = true, BlockForm = true, Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection
                    {               new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {   Name = "withoutFeedback", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("true") } }
                });
                // The service action key given here is the same key that SendFeedback checks
                // credits against, so the button configuration and the credit check refer to one
                // action.
                base.GetServiceActionConfiguration(new List<string>() { "ShowRequestInterest.SendFeedback" }, this._btnConfirmWithoutFeedbackGen);

            }
        }
        /// <summary>
        /// Identical to the Confirm-without-feedback button except for its label and the argument
        /// withoutFeedback="false". Both buttons therefore reach the same action and differ only in
        /// the flag it reads.
        /// </summary>
        public virtual void InitializeSendGenElement()
        {
            if (_btnSendGen == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("Send");
                _btnSendGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ShowRequestInterest.btnSendGen") { Controller = this, Id = "btnSendGen", ParentElement = this._frmMainFormTblContainerTableTrRow4TdCell1DivButtonLine, HelpText = helpText, Title = helpText, Text = helpText };
                if (_btnSendGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var htmlAttributes = new List<object>();
                    foreach (var value in ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)_btnSendGen.Text).Values)
                    {
                        htmlAttributes.Add(new { Code = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _btnSendGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(htmlAttributes);
                }
                this._btnSendGen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "SendFeedback", UseAjax = true, BlockForm = true, Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection
                    {               new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {   Name = "withoutFeedback", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("false") } }
                });
                base.GetServiceActionConfiguration(new List<string>() { "ShowRequestInterest.SendFeedback" }, this._btnSendGen);

            }
        }

        /// <summary>
        /// The base initialization runs first, then the form tree, then the
        /// OnAfterInitializeElements hook, so the hook sees a complete tree. Because every builder
        /// skips existing nodes, call CleanElements first if the tree must reflect a changed model.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Only the key "HeaderTitle" is recognized. For example, under
        /// ShowNotInterestedPerspective it returns "Not interested in the current procedure:" and,
        /// when an element is given, sets the ShowNotInterestedPerspective_HeaderTitle sentence
        /// code on it. Under Default, an unknown perspective or any other key, it returns null and
        /// sets no code.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective)
            {
                case ShowRequestInterestPerspectiveEnum.ShowInterestPerspective:
                    if (key == "HeaderTitle")
                    {
                        value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Show interested in the current procedure:");
                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.Tendering.ShowRequestInterest.ShowInterestPerspective_HeaderTitle");
                        }
                    }
                    break;
                case ShowRequestInterestPerspectiveEnum.ShowNotInterestedPerspective:
                    if (key == "HeaderTitle")
                    {
                        value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Not interested in the current procedure:");
                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.Tendering.ShowRequestInterest.ShowNotInterestedPerspective_HeaderTitle");
                        }
                    }
                    break;
                case ShowRequestInterestPerspectiveEnum.Default:
                    break;
                default:
                    break;
            }
            return value;
        }
        /// <summary>
        /// Same switch as the value lookup, but it returns a wrapper over an empty string for the
        /// two named perspectives and null otherwise; it never sets a sentence code.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective)
            {
                case ShowRequestInterestPerspectiveEnum.ShowInterestPerspective:
                    if (key == "HeaderTitle")
                    {
                        value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
                case ShowRequestInterestPerspectiveEnum.ShowNotInterestedPerspective:
                    if (key == "HeaderTitle")
                    {
                        value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
                case ShowRequestInterestPerspectiveEnum.Default:
                    break;
                default:
                    break;
            }
            return value;
        }
        /// <summary>
        /// Tooltip counterpart of the help-text lookup, with the same keys and perspectives, and
        /// likewise returning null under Default.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective)
            {
                case ShowRequestInterestPerspectiveEnum.ShowInterestPerspective:
                    if (key == "HeaderTitle")
                    {
                        value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
                case ShowRequestInterestPerspectiveEnum.ShowNotInterestedPerspective:
                    if (key == "HeaderTitle")
                    {
                        value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
                case ShowRequestInterestPerspectiveEnum.Default:
                    break;
                default:
                    break;
            }
            return value;
        }

        /// <summary>
        /// Clears every element field so the next InitializeElements builds a new tree from the
        /// current Model. It does not touch ViewData["frmMainForm"], which keeps pointing at the
        /// old form until a rebuild replaces it.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormTblContainerTable = null;
            _frmMainFormTblContainerTableTrHeaderRow = null;
            _frmMainFormTblContainerTableTrHeaderRowTdCell1 = null;
            _frmMainFormTblContainerTableTrHeaderRowTdCell1LblHeader = null;
            _frmMainFormTblContainerTableTrSeparatorRow = null;
            _frmMainFormTblContainerTableTrRow1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTable = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTableTrRow1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTableTrRow1TdCell1 = null;
            _lblFeedbackMessageGen = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblFeedbackTableTrRow1TdCell2 = null;
            _txaSupplierFeedbackMessageGen = null;
            _frmMainFormTblContainerTableTrSeparatorRow2 = null;
            _frmMainFormTblContainerTableTrRow4 = null;
            _frmMainFormTblContainerTableTrRow4TdCell1 = null;
            _frmMainFormTblContainerTableTrRow4TdCell1DivButtonLine = null;
            _btnCancelGen = null;
            _btnConfirmWithoutFeedbackGen = null;
            _btnSendGen = null;
        }

        protected override void SetModelDefaultValues()
        {
        }
        /// <summary>
        /// Both hooks are empty here. The GET actions call them in the order attributes, bound
        /// arguments, then defaults.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }

        /// <summary>
        /// Posted by the two buttons. If model storage is off and no Model exists, one is
        /// initialized first so UpdateValueNodes has a target for the posted values. On the failure
        /// paths (before-action rejected or not enough credits), Ajax requests get an EmptyResult,
        /// while normal requests get the view rebuilt with the message that was added.
        /// </summary>
        public ActionResult SendFeedback(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            this.UpdateValueNodes(frmData);
            // Convert.ToBoolean parses "true" or "false" case-insensitively and returns false when
            // the field is absent, so a missing argument counts as sending with feedback. Any
            // other text throws FormatException before the credit check runs.
            _sendFeedbackWithoutFeedback = Convert.ToBoolean(Request.Form["withoutFeedback"]);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            // Credits are checked under "ShowRequestInterest.SendFeedback", the same key the
            // buttons use for their service action configuration.
            if (HasCreditsToPerformAction("ShowRequestInterest.SendFeedback"))
            {
                // The internal action runs only when the before-action meta action returns true,
                // and the after-action meta action runs only after it.
                if (this.ExecuteBeforeActionMetaAction("SendFeedback"))
                {
                    result = SendFeedbackInternal(frmData);
                    this.ExecuteAfterActionMetaAction("SendFeedback");
                    if (IsActionSuccesful())
                    {
                        // The charge happens only after a successful action, under ScreenCode plus
                        // a suffix. For example, the key becomes
                        // "BusinessLine.Tendering.ShowRequestInterest.ShowRequestInterest.SendFeedback".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ShowRequestInterest.SendFeedback", "ShowRequestInterest", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SendFeedback");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// As shown, this only builds the elements and returns the view; no service call happens
        /// here. It is virtual, so a derived controller can replace it.
        /// </summary>
        protected virtual ActionResult SendFeedbackInternal(FormCollection frmData)
        {
            this.InitializeElements();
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
        /// Passes the two nullable fields straight through to the model constructor, so either may
        /// be null.
        /// </summary>
        protected override ShowRequestInterestModel CreateModel()
        {
            return new ShowRequestInterestModel(this._currentInitAction, this._currentPerspective);
        }
        /// <summary>
        /// With model storage on, the model is created here, and the steps must run in order:
        /// before-instantiation hook, construction, after-instantiation hook, attributes,
        /// identifier binding, defaults, then context URL. With storage off, this block is skipped
        /// and the identifier is not copied into the model by this method.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult ShowInterest(string contractNoticeUniqueIdentifier)
        {
            _showInterestContractNoticeUniqueIdentifier = contractNoticeUniqueIdentifier;
            if (ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // When _currentPerspective has no value, the perspective is the enum member with
                // integer value 1; ShowNotInterested uses 2 instead.
                Model = new ShowRequestInterestModel(ShowRequestInterestInitActionEnum.ShowInterest, (ShowRequestInterestPerspectiveEnum)(this._currentPerspective.HasValue ? (int)this._currentPerspective : 1));
                this.AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessShowInterestBoundArguments();
                this.SetModelDefaultValues();
                // Runs after the defaults, so the context URL reflects the model once the
                // identifier and defaults are in place.
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            // Same gating as SendFeedback, under the key "ShowRequestInterest.ShowInterest", with
            // the same Ajax and non-Ajax handling on failure.
            if (HasCreditsToPerformAction("ShowRequestInterest.ShowInterest"))
            {
                if (this.ExecuteBeforeActionMetaAction("ShowInterest"))
                {
                    result = ShowInterestInternal();
                    this.ExecuteAfterActionMetaAction("ShowInterest");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ShowRequestInterest.ShowInterest", "ShowRequestInterest", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ShowInterest");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// InitModel comes from the base class. If a redirect was started during it, an empty
        /// result is returned and no elements are built. AvoidInitializingElements skips both the
        /// element tree and the view actions, but the view is still returned.
        /// </summary>
        protected virtual ActionResult ShowInterestInternal()
        {
            this.InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(ViewName, Model);
        }
        /// <summary>
        /// Requires the ContractNoticeUniqueIdentifier wrapper to exist on the model; a null
        /// argument is stored as a null value.
        /// </summary>
        protected virtual void ProcessShowInterestBoundArguments()
        {
            Model.ContractNoticeUniqueIdentifier.Value = _showInterestContractNoticeUniqueIdentifier;
        }
        /// <summary>
        /// Starts with the action path and "?Perspective=" followed by the enum name that
        /// AppendFormat produces. An identifier is appended only when the wrapper has a value. For
        /// example:
        /// "Tendering/ShowRequestInterest/ShowInterest?Perspective=ShowInterestPerspective&amp;ContractNoticeUniqueIdentifier=...".
        /// </summary>
        protected virtual string GetShowInterestHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Tendering/ShowRequestInterest/ShowInterest");
            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            bool firstArg = false;
            if (Model.ContractNoticeUniqueIdentifier.HasValue)
            {
                sb.Append(firstArg ? '?' : '&');
                sb.AppendFormat("ContractNoticeUniqueIdentifier={0}", Model.ContractNoticeUniqueIdentifier);
                firstArg = false;
            }
            return sb.ToString();
        }
        /// <summary>
        /// Mirrors ShowInterest, using the ShowNotInterested init action, a fallback perspective
        /// value of 2, its own identifier field and its own credit key.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult ShowNotInterested(string contractNoticeUniqueIdentifier)
        {
            _showNotInterestedContractNoticeUniqueIdentifier = contractNoticeUniqueIdentifier;
            if (ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                Model = new ShowRequestInterestModel(ShowRequestInterestInitActionEnum.ShowNotInterested, (ShowRequestInterestPerspectiveEnum)(this._currentPerspective.HasValue ? (int)this._currentPerspective : 2));
                this.AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessShowNotInterestedBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ShowRequestInterest.ShowNotInterested"))
            {
                if (this.ExecuteBeforeActionMetaAction("ShowNotInterested"))
                {
                    result = ShowNotInterestedInternal();
                    this.ExecuteAfterActionMetaAction("ShowNotInterested");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ShowRequestInterest.ShowNotInterested", "ShowRequestInterest", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ShowNotInterested");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Same steps as ShowInterestInternal: initialize the model, stop on redirect, optionally
        /// build elements and view actions, then render.
        /// </summary>
        protected virtual ActionResult ShowNotInterestedInternal()
        {
            this.InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(ViewName, Model);
        }
        /// <summary>
        /// Copies the identifier captured by ShowNotInterested; like its ShowInterest counterpart,
        /// it needs the model wrapper to exist.
        /// </summary>
        protected virtual void ProcessShowNotInterestedBoundArguments()
        {
            Model.ContractNoticeUniqueIdentifier.Value = _showNotInterestedContractNoticeUniqueIdentifier;
        }
        /// <summary>
        /// Builds the same shape of link as GetShowInterestHyperLink, but ending in the
        /// ShowNotInterested action path.
        /// </summary>
        protected virtual string GetShowNotInterestedHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Tendering/ShowRequestInterest/ShowNotInterested");
            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            bool firstArg = false;
            if (Model.ContractNoticeUniqueIdentifier.HasValue)
            {
                sb.Append(firstArg ? '?' : '&');
                sb.AppendFormat("ContractNoticeUniqueIdentifier={0}", Model.ContractNoticeUniqueIdentifier);
                firstArg = false;
            }
            return sb.ToString();
        }
        /// <summary>
        /// Picks the link builder from the model's init action. It returns null when there is no
        /// model or when the init action is neither ShowInterest nor ShowNotInterested.
        /// </summary>
        protected override string GetHyperLink()
        {
            string url = null;
            if (Model != null)
            {
                if (Model.InitAction == ShowRequestInterestInitActionEnum.ShowInterest)
                {
                    url = GetShowInterestHyperLink();
                }
                else if (Model.InitAction == ShowRequestInterestInitActionEnum.ShowNotInterested)
                {
                    url = GetShowNotInterestedHyperLink();
                }
            }
            return url;
        }
        /// <summary>
        /// Maps each perspective to a fixed page id. The Default perspective and a missing model
        /// share the same id, while a model whose perspective matches none of the three branches
        /// yields null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == ShowRequestInterestPerspectiveEnum.Default)
                {
                    pageId = "10004120";
                }
                else if (Model.CurrentPerspective == ShowRequestInterestPerspectiveEnum.ShowInterestPerspective)
                {
                    pageId = "10004139";
                }
                else if (Model.CurrentPerspective == ShowRequestInterestPerspectiveEnum.ShowNotInterestedPerspective)
                {
                    pageId = "10004148";
                }
            }
            else
            {
                pageId = "10004120";
            }
            return pageId;
        }
        /// <summary>
        /// Uses the page ids with a "tendering." prefix. Unlike GetPageId, a missing model yields
        /// null here instead of the default id.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == ShowRequestInterestPerspectiveEnum.Default)
                {
                    packageId = "tendering.10004120";
                }
                else if (Model.CurrentPerspective == ShowRequestInterestPerspectiveEnum.ShowInterestPerspective)
                {
                    packageId = "tendering.10004139";
                }
                else if (Model.CurrentPerspective == ShowRequestInterestPerspectiveEnum.ShowNotInterestedPerspective)
                {
                    packageId = "tendering.10004148";
                }
            }
            return packageId;
        }
        /// <summary>
        /// Skipped entirely when AvoidCallingInitTransaction is set. Otherwise the request is built
        /// from CurrentUserContext, completed by FillInitModelRequestMessage and sent. The using
        /// block disposes the client before FillModel runs. If the service call throws, neither
        /// FillModel nor the page name step runs.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                InitShowRequestInterestModelResponseMessage resp = null;
                using (var client = new TenderingServiceClient())
                {
                    var req = new InitShowRequestInterestModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    resp = client.InitShowRequestInterestModel(req);
                }
                FillModel(resp);
                // CurrentPageName is set after FillModel, so values copied from the response
                // cannot overwrite it.
                base.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "ShowRequestInterest"));
            }
        }
        /// <summary>
        /// resp must not be null. Each response property is copied only when present (non-null, or
        /// HasValue for the interest state), so absent ones leave the model's current values alone.
        /// Each copy also records the loaded value as OriginalValue. InterestStepMetaData is merged
        /// through the adapter with the model's existing value instead of being replaced.
        /// </summary>
        protected virtual void FillModel(InitShowRequestInterestModelResponseMessage resp)
        {
            if (resp.SupplierFeedbackAnswer != null)
            {
                Model.SupplierFeedbackAnswer.Value = resp.SupplierFeedbackAnswer;
                Model.SupplierFeedbackAnswer.OriginalValue = Model.SupplierFeedbackAnswer.Value;
            }
            if (resp.ContractNoticeUniqueIdentifier != null)
            {
                Model.ContractNoticeUniqueIdentifier.Value = resp.ContractNoticeUniqueIdentifier;
                Model.ContractNoticeUniqueIdentifier.OriginalValue = Model.ContractNoticeUniqueIdentifier.Value;
            }
            if (resp.OpportunityDossierInterestState.HasValue)
            {
                Model.OpportunityDossierInterestState.Value = resp.OpportunityDossierInterestState;
                Model.OpportunityDossierInterestState.OriginalValue = Model.OpportunityDossierInterestState.Value;
            }
            if (resp.InterestStepMetaData != null)
            {
                Model.InterestStepMetaData.Value = ProcedureProfileModelsAdapter.Transform(Model.InterestStepMetaData.Value, resp.InterestStepMetaData);
                Model.InterestStepMetaData.OriginalValue = Model.InterestStepMetaData.Value;
            }
            if (resp.InterestDossierUniqueIdentifier != null)
            {
                Model.InterestDossierUniqueIdentifier.Value = resp.InterestDossierUniqueIdentifier;
                Model.InterestDossierUniqueIdentifier.OriginalValue = Model.InterestDossierUniqueIdentifier.Value;
            }
            if (resp.Message != null)
            {
                Model.Message.Value = resp.Message;
                Model.Message.OriginalValue = Model.Message.Value;
            }
            if (resp.HasOpportunityAccess != null)
            {
                Model.HasOpportunityAccess.Value = resp.HasOpportunityAccess;
                Model.HasOpportunityAccess.OriginalValue = Model.HasOpportunityAccess.Value;
            }
            if (resp.SendFeedbackMessage != null)
            {
                Model.SendFeedbackMessage.Value = resp.SendFeedbackMessage;
                Model.SendFeedbackMessage.OriginalValue = Model.SendFeedbackMessage.Value;
            }

            // The hook runs once, after all copies, so it sees the fully filled model.
            OnAfterFillModel();
        }
        /// <summary>
        /// Method to complete the parameters call for the Web Service method call.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitShowRequestInterestModelRequestMessage req)
        {
            if (Model.InitAction == ShowRequestInterestInitActionEnum.ShowInterest)
            {
            }
            else if (Model.InitAction == ShowRequestInterestInitActionEnum.ShowNotInterested)
            {
            }
        }
    }
}
