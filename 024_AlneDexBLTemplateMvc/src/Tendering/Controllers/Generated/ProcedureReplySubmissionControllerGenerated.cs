/*
 * Builds and runs the reply-submission screen of the tendering area as an abstract ASP.NET MVC
 * controller base. It assembles a form tree holding a top toolbar, a "ready" or "not ready" status
 * table chosen by the model's count of documents left, a disclaimer literal, an agreement checkbox
 * and a second toolbar that repeats the buttons. Each element is built lazily by its own virtual
 * initializer, cached in a field, linked to its parent and cleared again by CleanElements.
 * InitializeContentElement builds the tree top-down and publishes the root form in ViewData. The
 * Submit, Confirm and Cancel actions all pass through the same gate: credit check, before-action
 * hook, internal method, after-action hook, then credit recording on success.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.Common.IO;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Common.Cache;
    using Fenlalio.CommonLibrary.WorkFlowEngine.BaseController;
    using Fenlalio.CommonLibrary.Common.DataAccess;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Archive.Client;
    using Fenlalio.CommonLibrary.Common.Cache.DataAccess;
    using System.Web.UI.WebControls;
    using AlneDex.ReferenceData.Mvc.Client;
    using System.Net.Mail;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Translator;
    using Fenlalio.CommonLibrary.SecurityManager;
    using AlneDex.CommonBusiness.Mvc.Services;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    /// Abstract, so a concrete subclass is needed to serve requests. Almost every member is
    /// virtual, so a subclass can replace one element, one step or one hook while the null-guarded
    /// initializers keep the rest of the tree intact.
    /// </summary>
    public abstract class ProcedureReplySubmissionControllerGenerated : BusinessLineControllerBase<ProcedureReplySubmissionModel>
    {

        /// <summary>
        /// Returned by AreaName and also written directly into both Back-button triggers, so
        /// changing it moves the area for the routing properties and for Cancel navigation
        /// together.
        /// </summary>
        private const string AREA_NAME = "Tendering";

        /// <summary>
        /// Returned by ControllerName, which the Confirm postback triggers read; the Back triggers
        /// instead spell the controller name out as a literal, so a rename has to touch both
        /// places.
        /// </summary>
        private const string CONTROLLER_NAME = "ProcedureReplySubmission";

        /// <summary>
        /// Returned by ViewName, which every action passes to View together with the model.
        /// </summary>
        private const string VIEW_NAME = "ProcedureReplySubmission";

        /// <summary>
        /// Perspective handed to the model's constructor. CreateModel passes it as it stands, so
        /// null stays null, while Submit turns a null into the enum value with integer 0 before
        /// constructing the model.
        /// </summary>
        private ProcedureReplySubmissionPerspectiveEnum? _currentPerspective;

        #region Controls
        /// <summary>
        /// Each field in this region caches one element of the screen tree. An initializer creates
        /// its field only while the field is null and then reuses it, and CleanElements sets them
        /// all back to null so that the next initialization rebuilds the tree from the current
        /// model.
        /// </summary>
        protected MVCViewForm _frmContent;

        protected MVCViewDiv _frmContentDivToolBarDiv;

        protected MVCViewToolBarWidget<ToolBarEnum> _frmContentDivToolBarDivTbToolBar;

        protected MVCViewButton _btnConfirm;

        protected MVCViewButton _frmContentDivToolBarDivTbToolBarBtnClosePopUp;

        protected MVCViewButton _frmContentDivToolBarDivTbToolBarBtnBack;

        protected MVCViewTable _frmContentTblReadyForSubmission;

        protected MVCViewTableRow _frmContentTblReadyForSubmissionTrRow1;

        protected MVCViewTableCell _frmContentTblReadyForSubmissionTrRow1TdCell1;

        protected MVCViewImage _frmContentTblReadyForSubmissionTrRow1TdCell1ImgImageReady;

        protected MVCViewTableCell _frmContentTblReadyForSubmissionTrRow1TdCell2;

        protected MVCViewSpan _spnYourReplyEnvelopeIsReadyToSubmGen;

        protected MVCViewTable _frmContentTblNotReadyForSubmission;

        protected MVCViewTableRow _frmContentTblNotReadyForSubmissionTrRow1;

        protected MVCViewTableCell _frmContentTblNotReadyForSubmissionTrRow1TdCell1;

        protected MVCViewImage _frmContentTblNotReadyForSubmissionTrRow1TdCell1ImgImageNotReady;

        protected MVCViewTableCell _frmContentTblNotReadyForSubmissionTrRow1TdCell2;

        protected MVCViewSpan _spnYourReplyEnvelopeIsNotReadyToSGen;

        protected MVCViewSpan _frmContentTblNotReadyForSubmissionTrRow1TdCell2SpnSpanNotReady2;

        protected MVCViewSpan _spnDocumentsStillNeedRevisionGen;

        protected MVCViewBreakline _frmContentTblNotReadyForSubmissionTrRow1TdCell2Brkbr0;

        protected MVCViewSpan _spnWeAdviseYouToGoBackAndReviewThGen;

        protected MVCViewBreakline _frmContentBrkBreak1;

        protected MVCViewTable _frmContentTblDisclaimer;

        protected MVCViewTableRow _frmContentTblDisclaimerTrRow1;

        protected MVCViewTableCell _frmContentTblDisclaimerTrRow1TdCell1;

        protected MVCViewLiteral _litDisclaimer1;

        protected MVCViewBreakline _frmContentBrkBreak2;

        protected MVCViewTable _frmContentTblAgreement;

        protected MVCViewTableRow _frmContentTblAgreementTrRow1;

        protected MVCViewTableCell _frmContentTblAgreementTrRow1TdCell1;

        protected MVCViewCheckBox _chkCheckBoxAgreeP3Gen;

        protected MVCViewSpan _spnIHaveReadAndAcceptTheSpecificTGen;

        protected MVCViewDiv _frmContentDivToolBarPlaceHolderDiv;

        protected MVCViewToolBarWidget<ToolBarEnum> _frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolder;

        protected MVCViewButton _frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolderBtnConfirm;

        protected MVCViewButton _frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolderBtnClosePopUp;

        protected MVCViewButton _frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolderBtnBack;
        #endregion
        /// <summary>
        /// Holds the reply identifier taken from the Submit query argument. Submit assigns it
        /// before the model is created, so ProcessSubmitBoundArguments and any later override can
        /// read it through SubmitProcedureReplyUniqueIdentifier.
        /// </summary>
        private string _submitProcedureReplyUniqueIdentifier;

        /// <summary>
        /// The top toolbar's Selected delegate calls this each time it is evaluated, and the bottom
        /// toolbar reuses that same delegate. An override therefore changes the highlighted item on
        /// both toolbars; this implementation returns null.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            return null;
        }

        #region MVCControllerBase<ProcedureReplySubmissionModel> implementation
        
        /// <summary>
        /// "BusinessLine" is the same release name that both toolbars and every CreditViewAction
        /// call use.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "BusinessLine";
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
        /// The screen code prefixes the sentence keys of the translatable elements, the credit keys
        /// recorded by the actions, and the screen-label lookup in InitModelInternal.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "BusinessLine.Tendering.ProcedureReplySubmission";
            }
        }

        /// <summary>
        /// Exposes the identifier that Submit stores; the setter lets callers or subclasses replace
        /// it before the model-building steps read it.
        /// </summary>
        public string SubmitProcedureReplyUniqueIdentifier
        {
            get { return _submitProcedureReplyUniqueIdentifier; }
            set { _submitProcedureReplyUniqueIdentifier = value; }
        }

        private List<string> availableScreenCodes;

        /// <summary>
        /// Creates the list on the first call and then returns that same instance every time, so
        /// the list starts empty and anything a caller adds to it stays for later calls on this
        /// controller.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }

            return availableScreenCodes;
        }

        #endregion

        #region Elements Initialization

        /// <summary>
        /// Root of the element tree. It creates the form and then calls each child initializer in
        /// display order, adding the result right after each call, because the child initializers
        /// read _frmContent as their parent. On repeated calls the null guard skips everything, so
        /// no children are added twice.
        /// </summary>
        public virtual void InitializeContentElement()
        {
            if (_frmContent == null)
            {
                _frmContent = new MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmContent"
                    ,
                    CssClass = "FormContainer"
                };

                // The child collection must exist before the first Add below.
                _frmContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The order of these pairs sets the order of the children: top toolbar, ready
                // table, not-ready table, break, disclaimer, break, agreement, bottom toolbar. The
                // top toolbar must come before the bottom one, because the bottom toolbar copies
                // its selection settings.
                InitializeContentToolBarDivElement();
                _frmContent.ChildElements.Add(_frmContentDivToolBarDiv);
                InitializeContentReadyForSubmissionElement();
                _frmContent.ChildElements.Add(_frmContentTblReadyForSubmission);
                InitializeContentNotReadyForSubmissionElement();
                _frmContent.ChildElements.Add(_frmContentTblNotReadyForSubmission);
                InitializeContentBreak1Element();
                _frmContent.ChildElements.Add(_frmContentBrkBreak1);
                InitializeContentDisclaimerElement();
                _frmContent.ChildElements.Add(_frmContentTblDisclaimer);
                InitializeContentBreak2Element();
                _frmContent.ChildElements.Add(_frmContentBrkBreak2);
                InitializeContentAgreementElement();
                _frmContent.ChildElements.Add(_frmContentTblAgreement);
                InitializeContentToolBarPlaceHolderDivElement();
                _frmContent.ChildElements.Add(_frmContentDivToolBarPlaceHolderDiv);

                // The view looks the form up by its Id, so the key is "frmContent". It is stored
                // only when the form is first built in this controller instance.
                ViewData[_frmContent.Id] = _frmContent;
            }
        }

        /// <summary>
        /// Full-width container for the top toolbar. Its ParentElement is read from _frmContent at
        /// construction time, so it must be called after the form exists, as
        /// InitializeContentElement does.
        /// </summary>
        public virtual void InitializeContentToolBarDivElement()
        {
            if (_frmContentDivToolBarDiv == null)
            {
                _frmContentDivToolBarDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "frmContent_divToolBarDiv"
                    , Width = new Unit("100%")
                    ,
                    ParentElement = _frmContent
                };

                _frmContentDivToolBarDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeContentToolBarDivToolBarElement();
                _frmContentDivToolBarDiv.ChildElements.Add(_frmContentDivToolBarDivTbToolBar);
            }
        }
        
        /// <summary>
        /// Top toolbar with Confirm as its default item. Selected is a delegate, so
        /// GetToolBarSelectedItem is consulted each time the toolbar evaluates it rather than once
        /// here. TranslatedTextFunction ignores the folder name and wraps the folder label
        /// unchanged.
        /// </summary>
        public virtual void InitializeContentToolBarDivToolBarElement()
        {
            if (_frmContentDivToolBarDivTbToolBar == null)
            {
                _frmContentDivToolBarDivTbToolBar = new MVCViewToolBarWidget<ToolBarEnum>(String.Empty)
                {
                    Controller = this,
                    Id = "frmContent_divToolBarDiv_tbToolBar"
                    , ParentElement = _frmContentDivToolBarDiv
                    , DefaultSelected = ToolBarEnum.Confirm
                    , Selected = () => GetToolBarSelectedItem()
                    // Folder
                    , ReleaseName = "BusinessLine"
                    , TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
                };

                // The left side holds only the Back button.
                _frmContentDivToolBarDivTbToolBar.LeftElements = new MVCViewElementCollection();

                InitializeContentToolBarDivToolBarBackElement();
                _frmContentDivToolBarDivTbToolBar.LeftElements.Add(_frmContentDivToolBarDivTbToolBarBtnBack);
                // The client script hides the top Back button when the browser tab's history has a
                // single entry, because there is no earlier page to go back to. It selects only
                // the top button's id, so the bottom Back button stays visible.
                _frmContentDivToolBarDivTbToolBar.Instructions.Add(new MVCViewLiteralElement {
                    Content = @"<script> if(history.length == 1) $('#frmContent_divToolBarDiv_tbToolBar_btnBack').hide(); </script>"
                }
                );

                // The right side holds Confirm and then Close, in that order.
                _frmContentDivToolBarDivTbToolBar.RightElements = new MVCViewElementCollection();

                InitializeConfirmElement();
                _frmContentDivToolBarDivTbToolBar.RightElements.Add(_btnConfirm);
                InitializeContentToolBarDivToolBarClosePopUpElement();
                _frmContentDivToolBarDivTbToolBar.RightElements.Add(_frmContentDivToolBarDivTbToolBarBtnClosePopUp);

                // The hook runs after both button groups are filled, so an override sees the
                // finished toolbar and can change or remove buttons.
                this.OnPageToolBarInitialize(_frmContentDivToolBarDivTbToolBar);
            }
        }

        /// <summary>
        /// Submit button of the top toolbar. Its Text, Title and HelpText share one wrapper holding
        /// the default label, and its sentence key is built from the screen code.
        /// </summary>
        public virtual void InitializeConfirmElement()
        {
            if (_btnConfirm == null)
            { 
                var helpTextValueWrapper = new StringValueWrapper(@"Submit");

                _btnConfirm = new MVCViewButton("BusinessLine.Tendering.ProcedureReplySubmission.btnConfirm")
                {
                    Controller = this,
                    Id = "btnConfirm"
                    , CssClass = @"btn btn-secondary btn-sm"
                    , ParentElement = _frmContentDivToolBarDivTbToolBar
                    , HelpText = helpTextValueWrapper
                    , Title = helpTextValueWrapper
                    , Text = helpTextValueWrapper
                };
                // The sentence-values attribute is written only when Text is a
                // StringFormatValueWrapper. Each format value becomes a Key/Value pair with an
                // empty Key, and a value without content becomes an empty string. For example,
                // values holding "A" and nothing serialize as two pairs with Values "A" and "".
                // The same block repeats for the other translatable elements below.
                if (_btnConfirm.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValue2 = _btnConfirm.Text as StringFormatValueWrapper;
                    foreach(var item in stringFormatValue2.Values)
                    {
                        sentenceValues.Add(new { Key = String.Empty, Value = item.HasValue ? item.Value : String.Empty });
                    }
                    _btnConfirm.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking posts the form to the Confirm action by Ajax, blocking the form while
                // the request runs. BypassFormSubmit is false, so the form fields travel with the
                // request, and Confirm binds them through UpdateValueNodes.
                _btnConfirm.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Confirm",
                    UseAjax = true,
                    BlockForm = true
                });
                // The action key passed here is the same string Confirm checks with
                // HasCreditsToPerformAction, which ties the button to the action it triggers.
                base.GetServiceActionConfiguration(new string[]{"ProcedureReplySubmission.Confirm"}, this._btnConfirm);
            }
        }

        /// <summary>
        /// Close button of the top toolbar. It runs a client-side function and calls no server
        /// action.
        /// </summary>
        public virtual void InitializeContentToolBarDivToolBarClosePopUpElement()
        {

            if (_frmContentDivToolBarDivTbToolBarBtnClosePopUp == null)
            {
                var helpTextValueWrapper = new StringValueWrapper(@"Close");

                // IsVisible is a delegate, so it is evaluated when the button is rendered. The
                // button shows when the model is displayed as a popup or the controller is a
                // support controller. It reads DisplayViewAsPopup.Value.Value, so that node must
                // hold a value at evaluation time.
                _frmContentDivToolBarDivTbToolBarBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.ProcedureReplySubmission.frmContent_divToolBarDiv_tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "frmContent_divToolBarDiv_tbToolBar_btnClosePopUp"
                    , IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController)
                    , ParentElement = _frmContentDivToolBarDivTbToolBar
                    , HelpText = helpTextValueWrapper
                    , Title = helpTextValueWrapper
                    , Text = helpTextValueWrapper
                };
                if (_frmContentDivToolBarDivTbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValue2 = _frmContentDivToolBarDivTbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach(var item in stringFormatValue2.Values)
                    {
                        sentenceValues.Add(new { Key = String.Empty, Value = item.HasValue ? item.Value : String.Empty });
                    }
                    _frmContentDivToolBarDivTbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Calls the client-side JavaScript function CloseModalSupportView; no request is
                // sent from this trigger.
                _frmContentDivToolBarDivTbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "CloseModalSupportView"
                }
                );
            }
        }

        /// <summary>
        /// Back button of the top toolbar. Clicking it navigates to the Cancel action instead of
        /// using browser history.
        /// </summary>
        public virtual void InitializeContentToolBarDivToolBarBackElement()
        {
            if (_frmContentDivToolBarDivTbToolBarBtnBack == null)
            {
                var helpTextValueWrapper = new StringValueWrapper(@"Back");

                _frmContentDivToolBarDivTbToolBarBtnBack = new MVCViewButton("BusinessLine.Tendering.ProcedureReplySubmission.frmContent_divToolBarDiv_tbToolBar_btnBack")
                {
                    Controller = this,
                    Id = "frmContent_divToolBarDiv_tbToolBar_btnBack"
                    , ParentElement = _frmContentDivToolBarDivTbToolBar
                    , HelpText = helpTextValueWrapper
                    , Title = helpTextValueWrapper
                    , Text = helpTextValueWrapper
                };
				if (_frmContentDivToolBarDivTbToolBarBtnBack.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValue2 = _frmContentDivToolBarDivTbToolBarBtnBack.Text as StringFormatValueWrapper;
                    foreach(var item in stringFormatValue2.Values)
                    {
                        sentenceValues.Add(new { Key = String.Empty, Value = item.HasValue ? item.Value : String.Empty });
                    }
                    _frmContentDivToolBarDivTbToolBarBtnBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A plain GET request to Tendering/ProcedureReplySubmission/Cancel without Ajax,
                // so the whole page is replaced by the result of Cancel. BlockForm disables the
                // form while the request is pending.
                _frmContentDivToolBarDivTbToolBarBtnBack.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureReplySubmission",
                    ActionName = "Cancel",
                    UseAjax = false,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                }
                );
                // The key is the one that Cancel checks for credits.
                this.GetServiceActionConfiguration(new string[] { "ProcedureReplySubmission.Cancel" }, this._frmContentDivToolBarDivTbToolBarBtnBack);
            }
        }

        /// <summary>
        /// Visible only when DocumentsLeft equals 0. The not-ready table needs a value above 0, so
        /// with 0 only this table shows, with 3 only the other table shows, and with a negative
        /// count neither shows. Both delegates read the model when they are evaluated, not when the
        /// table is built.
        /// </summary>
        public virtual void InitializeContentReadyForSubmissionElement()
        {
            if (_frmContentTblReadyForSubmission == null)
            {
                _frmContentTblReadyForSubmission = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmContent_tblReadyForSubmission"
                    , CssClass = "SubmissionImageTable"
                    , IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.DocumentsLeft.Value.Value, 0))
                    ,
                    ParentElement = _frmContent
                };

                _frmContentTblReadyForSubmission.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeContentReadyForSubmissionRow1Element();
                _frmContentTblReadyForSubmission.ChildElements.Add(_frmContentTblReadyForSubmissionTrRow1);
            }
        }
        
        /// <summary>
        /// A single row with the icon cell first and the text cell second; the cell collection must
        /// be created before the Adds.
        /// </summary>
        public virtual void InitializeContentReadyForSubmissionRow1Element()
        {
            if (_frmContentTblReadyForSubmissionTrRow1 == null)
            {
                _frmContentTblReadyForSubmissionTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmContent_tblReadyForSubmission_trRow1"
                    ,
                    ParentElement = _frmContentTblReadyForSubmission
                };

                _frmContentTblReadyForSubmissionTrRow1.Cells = new MVCViewTableCellCollection();

                InitializeContentReadyForSubmissionRow1Cell1Element();
                _frmContentTblReadyForSubmissionTrRow1.Cells.Add(_frmContentTblReadyForSubmissionTrRow1TdCell1);
                InitializeContentReadyForSubmissionRow1Cell2Element();
                _frmContentTblReadyForSubmissionTrRow1.Cells.Add(_frmContentTblReadyForSubmissionTrRow1TdCell2);
            }
        }

        /// <summary>
        /// The fixed 40px width keeps the icon column narrow beside the message cell.
        /// </summary>
        public virtual void InitializeContentReadyForSubmissionRow1Cell1Element()
        {
            if (_frmContentTblReadyForSubmissionTrRow1TdCell1 == null)
            {
                _frmContentTblReadyForSubmissionTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmContent_tblReadyForSubmission_trRow1_tdCell1"
                    , Width = new Unit("40px")
                    ,
                    ParentElement = _frmContentTblReadyForSubmissionTrRow1
                };

                _frmContentTblReadyForSubmissionTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeContentReadyForSubmissionRow1Cell1ImageReadyElement();
                _frmContentTblReadyForSubmissionTrRow1TdCell1.ChildElements.Add(_frmContentTblReadyForSubmissionTrRow1TdCell1ImgImageReady);
            }
        }
        
        /// <summary>
        /// GenerateContentUrl turns the relative image path into a content URL once, when the image
        /// is built.
        /// </summary>
        public virtual void InitializeContentReadyForSubmissionRow1Cell1ImageReadyElement()
        {
            if (_frmContentTblReadyForSubmissionTrRow1TdCell1ImgImageReady == null)
            {
                _frmContentTblReadyForSubmissionTrRow1TdCell1ImgImageReady = new MVCViewImage(null)
                {
                    Controller = this,
                    Id = "frmContent_tblReadyForSubmission_trRow1_tdCell1_imgImageReady"
                    ,
                    ParentElement = _frmContentTblReadyForSubmissionTrRow1TdCell1
                    , Source = new StringValueWrapper(GenerateContentUrl(@"Images\SubmissionIcons\034.png"))
                };
            }
        }

        /// <summary>
        /// Text cell of the ready row. Its only child is the "ready" message span.
        /// </summary>
        public virtual void InitializeContentReadyForSubmissionRow1Cell2Element()
        {
            if (_frmContentTblReadyForSubmissionTrRow1TdCell2 == null)
            {
                _frmContentTblReadyForSubmissionTrRow1TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmContent_tblReadyForSubmission_trRow1_tdCell2"
                    ,
                    ParentElement = _frmContentTblReadyForSubmissionTrRow1
                };

                _frmContentTblReadyForSubmissionTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeYourReplyEnvelopeIsReadyToSubmGenElement();
                _frmContentTblReadyForSubmissionTrRow1TdCell2.ChildElements.Add(_spnYourReplyEnvelopeIsReadyToSubmGen);
            }
        }
        
        /// <summary>
        /// The doubled quotes in the verbatim string produce literal quote marks around Ready to
        /// Submit in the rendered text.
        /// </summary>
        public virtual void InitializeYourReplyEnvelopeIsReadyToSubmGenElement()
        {
            if (_spnYourReplyEnvelopeIsReadyToSubmGen == null)
            {
                var helpTextValueWrapper = new StringValueWrapper(@"Your reply envelope is ""Ready to Submit"".");

                _spnYourReplyEnvelopeIsReadyToSubmGen = new MVCViewSpan("BusinessLine.Tendering.ProcedureReplySubmission.spnYourReplyEnvelopeIsReadyToSubmGen")
                {
                    Controller = this,
                    Id = "spnYourReplyEnvelopeIsReadyToSubmGen"
                    , CssClass = "SubmissionReadyText"
                    ,
                    ParentElement = _frmContentTblReadyForSubmissionTrRow1TdCell2
                    , HelpText = helpTextValueWrapper
                    , Title = helpTextValueWrapper
                    , Text = helpTextValueWrapper
                };
                if (_spnYourReplyEnvelopeIsReadyToSubmGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValue2 = _spnYourReplyEnvelopeIsReadyToSubmGen.Text as StringFormatValueWrapper;
                    foreach(var item in stringFormatValue2.Values)
                    {
                        sentenceValues.Add(new { Key = String.Empty, Value = item.HasValue ? item.Value : String.Empty });
                    }
                    _spnYourReplyEnvelopeIsReadyToSubmGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// The mirror image of the ready table: visible only for a positive DocumentsLeft. It reads
        /// DocumentsLeft.Value.Value, so the node must hold a value whenever visibility is
        /// evaluated.
        /// </summary>
        public virtual void InitializeContentNotReadyForSubmissionElement()
        {
            if (_frmContentTblNotReadyForSubmission == null)
            {
                _frmContentTblNotReadyForSubmission = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmContent_tblNotReadyForSubmission"
                    , CssClass = "SubmissionImageTable"
                    , IsVisible = new DelegateValueWrapper<bool?>(() => Model.DocumentsLeft.Value.Value > 0)
                    ,
                    ParentElement = _frmContent
                };

                _frmContentTblNotReadyForSubmission.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeContentNotReadyForSubmissionRow1Element();
                _frmContentTblNotReadyForSubmission.ChildElements.Add(_frmContentTblNotReadyForSubmissionTrRow1);
            }
        }
        
        /// <summary>
        /// Same layout as the ready row: icon cell first, message cell second.
        /// </summary>
        public virtual void InitializeContentNotReadyForSubmissionRow1Element()
        {
            if (_frmContentTblNotReadyForSubmissionTrRow1 == null)
            {
                _frmContentTblNotReadyForSubmissionTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmContent_tblNotReadyForSubmission_trRow1"
                    ,
                    ParentElement = _frmContentTblNotReadyForSubmission
                };

                _frmContentTblNotReadyForSubmissionTrRow1.Cells = new MVCViewTableCellCollection();

                InitializeContentNotReadyForSubmissionRow1Cell1Element();
                _frmContentTblNotReadyForSubmissionTrRow1.Cells.Add(_frmContentTblNotReadyForSubmissionTrRow1TdCell1);
                InitializeContentNotReadyForSubmissionRow1Cell2Element();
                _frmContentTblNotReadyForSubmissionTrRow1.Cells.Add(_frmContentTblNotReadyForSubmissionTrRow1TdCell2);
            }
        }

        /// <summary>
        /// Icon cell of the not-ready row, 40px wide like the one in the ready table.
        /// </summary>
        public virtual void InitializeContentNotReadyForSubmissionRow1Cell1Element()
        {
            if (_frmContentTblNotReadyForSubmissionTrRow1TdCell1 == null)
            {
                _frmContentTblNotReadyForSubmissionTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmContent_tblNotReadyForSubmission_trRow1_tdCell1"
                    , Width = new Unit("40px")
                    ,
                    ParentElement = _frmContentTblNotReadyForSubmissionTrRow1
                };

                _frmContentTblNotReadyForSubmissionTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeContentNotReadyForSubmissionRow1Cell1ImageNotReadyElement();
                _frmContentTblNotReadyForSubmissionTrRow1TdCell1.ChildElements.Add(_frmContentTblNotReadyForSubmissionTrRow1TdCell1ImgImageNotReady);
            }
        }
        
        /// <summary>
        /// Same pattern as the ready icon, with a different image path.
        /// </summary>
        public virtual void InitializeContentNotReadyForSubmissionRow1Cell1ImageNotReadyElement()
        {
            if (_frmContentTblNotReadyForSubmissionTrRow1TdCell1ImgImageNotReady == null)
            {
                _frmContentTblNotReadyForSubmissionTrRow1TdCell1ImgImageNotReady = new MVCViewImage(null)
                {
                    Controller = this,
                    Id = "frmContent_tblNotReadyForSubmission_trRow1_tdCell1_imgImageNotReady"
                    ,
                    ParentElement = _frmContentTblNotReadyForSubmissionTrRow1TdCell1
                    , Source = new StringValueWrapper(GenerateContentUrl(@"Images\SubmissionIcons\033.png"))
                };
            }
        }

        /// <summary>
        /// The children form one sentence in this order: the opening text, the red count, the red "
        /// documents still need revision." text, a line break, then the advice. With DocumentsLeft
        /// 3 the first line reads: Your reply envelope is not "Ready to Submit", 3 documents still
        /// need revision.
        /// </summary>
        public virtual void InitializeContentNotReadyForSubmissionRow1Cell2Element()
        {
            if (_frmContentTblNotReadyForSubmissionTrRow1TdCell2 == null)
            {
                _frmContentTblNotReadyForSubmissionTrRow1TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmContent_tblNotReadyForSubmission_trRow1_tdCell2"
                    ,
                    ParentElement = _frmContentTblNotReadyForSubmissionTrRow1
                };

                _frmContentTblNotReadyForSubmissionTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeYourReplyEnvelopeIsNotReadyToSGenElement();
                _frmContentTblNotReadyForSubmissionTrRow1TdCell2.ChildElements.Add(_spnYourReplyEnvelopeIsNotReadyToSGen);
                InitializeContentNotReadyForSubmissionRow1Cell2SpanNotReady2Element();
                _frmContentTblNotReadyForSubmissionTrRow1TdCell2.ChildElements.Add(_frmContentTblNotReadyForSubmissionTrRow1TdCell2SpnSpanNotReady2);
                InitializeDocumentsStillNeedRevisionGenElement();
                _frmContentTblNotReadyForSubmissionTrRow1TdCell2.ChildElements.Add(_spnDocumentsStillNeedRevisionGen);
                InitializeContentNotReadyForSubmissionRow1Cell2br0Element();
                _frmContentTblNotReadyForSubmissionTrRow1TdCell2.ChildElements.Add(_frmContentTblNotReadyForSubmissionTrRow1TdCell2Brkbr0);
                InitializeWeAdviseYouToGoBackAndReviewThGenElement();
                _frmContentTblNotReadyForSubmissionTrRow1TdCell2.ChildElements.Add(_spnWeAdviseYouToGoBackAndReviewThGen);
            }
        }
        
        /// <summary>
        /// The trailing comma and space in the text separate it from the count span that follows
        /// it.
        /// </summary>
        public virtual void InitializeYourReplyEnvelopeIsNotReadyToSGenElement()
        {
            if (_spnYourReplyEnvelopeIsNotReadyToSGen == null)
            {
                var helpTextValueWrapper = new StringValueWrapper(@"Your reply envelope is not ""Ready to Submit"", ");

                _spnYourReplyEnvelopeIsNotReadyToSGen = new MVCViewSpan("BusinessLine.Tendering.ProcedureReplySubmission.spnYourReplyEnvelopeIsNotReadyToSGen")
                {
                    Controller = this,
                    Id = "spnYourReplyEnvelopeIsNotReadyToSGen"
                    , CssClass = "SubmissionReadyText"
                    ,
                    ParentElement = _frmContentTblNotReadyForSubmissionTrRow1TdCell2
                    , HelpText = helpTextValueWrapper
                    , Title = helpTextValueWrapper
                    , Text = helpTextValueWrapper
                };
                if (_spnYourReplyEnvelopeIsNotReadyToSGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValue2 = _spnYourReplyEnvelopeIsNotReadyToSGen.Text as StringFormatValueWrapper;
                    foreach(var item in stringFormatValue2.Values)
                    {
                        sentenceValues.Add(new { Key = String.Empty, Value = item.HasValue ? item.Value : String.Empty });
                    }
                    _spnYourReplyEnvelopeIsNotReadyToSGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// The count span has no sentence key because its text is data, not a translatable label.
        /// Text is chosen once, when the span is built: the DocumentsLeft node itself when it holds
        /// a value, otherwise null.
        /// </summary>
        public virtual void InitializeContentNotReadyForSubmissionRow1Cell2SpanNotReady2Element()
        {
            if (_frmContentTblNotReadyForSubmissionTrRow1TdCell2SpnSpanNotReady2 == null)
            {
                _frmContentTblNotReadyForSubmissionTrRow1TdCell2SpnSpanNotReady2 = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "frmContent_tblNotReadyForSubmission_trRow1_tdCell2_spnSpanNotReady2"
                    , CssClass = "SubmissionReadyText"
                    ,
                    ParentElement = _frmContentTblNotReadyForSubmissionTrRow1TdCell2
                    , Text = Model.DocumentsLeft.HasValue ? Model.DocumentsLeft : null
                };
                if (_frmContentTblNotReadyForSubmissionTrRow1TdCell2SpnSpanNotReady2.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValue2 = _frmContentTblNotReadyForSubmissionTrRow1TdCell2SpnSpanNotReady2.Text as StringFormatValueWrapper;
                    foreach(var item in stringFormatValue2.Values)
                    {
                        sentenceValues.Add(new { Key = String.Empty, Value = item.HasValue ? item.Value : String.Empty });
                    }
                    _frmContentTblNotReadyForSubmissionTrRow1TdCell2SpnSpanNotReady2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The inline red color marks the count; it is added through AddAttributes as a
                // style attribute.
                _frmContentTblNotReadyForSubmissionTrRow1TdCell2SpnSpanNotReady2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("color:Red;");
            }
        }

        /// <summary>
        /// The leading space in the text separates it from the count rendered just before it.
        /// </summary>
        public virtual void InitializeDocumentsStillNeedRevisionGenElement()
        {
            if (_spnDocumentsStillNeedRevisionGen == null)
            {
                var helpTextValueWrapper = new StringValueWrapper(@" documents still need revision.");

                _spnDocumentsStillNeedRevisionGen = new MVCViewSpan("BusinessLine.Tendering.ProcedureReplySubmission.spnDocumentsStillNeedRevisionGen")
                {
                    Controller = this,
                    Id = "spnDocumentsStillNeedRevisionGen"
                    , CssClass = "SubmissionReadyText"
                    ,
                    ParentElement = _frmContentTblNotReadyForSubmissionTrRow1TdCell2
                    , HelpText = helpTextValueWrapper
                    , Title = helpTextValueWrapper
                    , Text = helpTextValueWrapper
                };
                if (_spnDocumentsStillNeedRevisionGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValue2 = _spnDocumentsStillNeedRevisionGen.Text as StringFormatValueWrapper;
                    foreach(var item in stringFormatValue2.Values)
                    {
                        sentenceValues.Add(new { Key = String.Empty, Value = item.HasValue ? item.Value : String.Empty });
                    }
                    _spnDocumentsStillNeedRevisionGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Red like the count, so the count and this phrase read as one highlighted part of
                // the sentence.
                _spnDocumentsStillNeedRevisionGen.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("color:Red;");
            }
        }

        /// <summary>
        /// The line break pushes the advice below the first line of the message.
        /// </summary>
        public virtual void InitializeContentNotReadyForSubmissionRow1Cell2br0Element()
        {
            if (_frmContentTblNotReadyForSubmissionTrRow1TdCell2Brkbr0 == null)
            {
                _frmContentTblNotReadyForSubmissionTrRow1TdCell2Brkbr0 = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "frmContent_tblNotReadyForSubmission_trRow1_tdCell2_brkbr0"
                    ,
                    ParentElement = _frmContentTblNotReadyForSubmissionTrRow1TdCell2
                };
            }
        }

        /// <summary>
        /// Uses the SubmissionReadySubText class instead of the SubmissionReadyText class used by
        /// the other message spans, so the advice can be styled as secondary text.
        /// </summary>
        public virtual void InitializeWeAdviseYouToGoBackAndReviewThGenElement()
        {
            if (_spnWeAdviseYouToGoBackAndReviewThGen == null)
            {
                var helpTextValueWrapper = new StringValueWrapper(@"We advise you to go back and review them before submitting your reply");

                _spnWeAdviseYouToGoBackAndReviewThGen = new MVCViewSpan("BusinessLine.Tendering.ProcedureReplySubmission.spnWeAdviseYouToGoBackAndReviewThGen")
                {
                    Controller = this,
                    Id = "spnWeAdviseYouToGoBackAndReviewThGen"
                    , CssClass = "SubmissionReadySubText"
                    ,
                    ParentElement = _frmContentTblNotReadyForSubmissionTrRow1TdCell2
                    , HelpText = helpTextValueWrapper
                    , Title = helpTextValueWrapper
                    , Text = helpTextValueWrapper
                };
                if (_spnWeAdviseYouToGoBackAndReviewThGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValue2 = _spnWeAdviseYouToGoBackAndReviewThGen.Text as StringFormatValueWrapper;
                    foreach(var item in stringFormatValue2.Values)
                    {
                        sentenceValues.Add(new { Key = String.Empty, Value = item.HasValue ? item.Value : String.Empty });
                    }
                    _spnWeAdviseYouToGoBackAndReviewThGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// A spacer between the status tables and the disclaimer.
        /// </summary>
        public virtual void InitializeContentBreak1Element()
        {
            if (_frmContentBrkBreak1 == null)
            {
                _frmContentBrkBreak1 = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "frmContent_brkBreak1"
                    ,
                    ParentElement = _frmContent
                };
            }
        }

        /// <summary>
        /// Holds the disclaimer text in a one-row, one-cell table styled by
        /// SubmissionDisclaimerTable.
        /// </summary>
        public virtual void InitializeContentDisclaimerElement()
        {
            if (_frmContentTblDisclaimer == null)
            {
                _frmContentTblDisclaimer = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmContent_tblDisclaimer"
                    , CssClass = "SubmissionDisclaimerTable"
                    ,
                    ParentElement = _frmContent
                };

                _frmContentTblDisclaimer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeContentDisclaimerRow1Element();
                _frmContentTblDisclaimer.ChildElements.Add(_frmContentTblDisclaimerTrRow1);
            }
        }
        
        /// <summary>
        /// The row must exist before its single cell is added.
        /// </summary>
        public virtual void InitializeContentDisclaimerRow1Element()
        {
            if (_frmContentTblDisclaimerTrRow1 == null)
            {
                _frmContentTblDisclaimerTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmContent_tblDisclaimer_trRow1"
                    ,
                    ParentElement = _frmContentTblDisclaimer
                };

                _frmContentTblDisclaimerTrRow1.Cells = new MVCViewTableCellCollection();

                InitializeContentDisclaimerRow1Cell1Element();
                _frmContentTblDisclaimerTrRow1.Cells.Add(_frmContentTblDisclaimerTrRow1TdCell1);
            }
        }

        /// <summary>
        /// The disclaimer cell holds only the literal.
        /// </summary>
        public virtual void InitializeContentDisclaimerRow1Cell1Element()
        {
            if (_frmContentTblDisclaimerTrRow1TdCell1 == null)
            {
                _frmContentTblDisclaimerTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmContent_tblDisclaimer_trRow1_tdCell1"
                    ,
                    ParentElement = _frmContentTblDisclaimerTrRow1
                };

                _frmContentTblDisclaimerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeDisclaimer1Element();
                _frmContentTblDisclaimerTrRow1TdCell1.ChildElements.Add(_litDisclaimer1);
            }
        }
        
        /// <summary>
        /// The literal binds to the DisclaimerText node through a delegate, so it renders whatever
        /// that node holds when the view is drawn, which FillModel copies from the service
        /// response. Text is never set in the initializer, so the sentence-values block depends on
        /// the literal's own default Text.
        /// </summary>
        public virtual void InitializeDisclaimer1Element()
        {
            if (_litDisclaimer1 == null)
            {
                _litDisclaimer1 = new MVCViewLiteral(null)
                {
                    Controller = this,
                    Id = "litDisclaimer1"
                    , ValueNode = () => Model.DisclaimerText
                    ,
                    ParentElement = _frmContentTblDisclaimerTrRow1TdCell1
                };
                if (_litDisclaimer1.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValue2 = _litDisclaimer1.Text as StringFormatValueWrapper;
                    foreach(var item in stringFormatValue2.Values)
                    {
                        sentenceValues.Add(new { Key = String.Empty, Value = item.HasValue ? item.Value : String.Empty });
                    }
                    _litDisclaimer1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Only an existing, enabled node gets an identifier named after the literal; a
                // null or disabled DisclaimerText gets none.
                if (Model.DisclaimerText != null && Model.DisclaimerText.IsEnabled)
                {
                    var litDisclaimer1NodeId = new MVCViewElementNodeIdentifier(Model.DisclaimerText);
                    litDisclaimer1NodeId.Name = "litDisclaimer1";
                    Model.DisclaimerText.NodeId = litDisclaimer1NodeId;
                }
            }
        }

        /// <summary>
        /// A spacer between the disclaimer and the agreement row.
        /// </summary>
        public virtual void InitializeContentBreak2Element()
        {
            if (_frmContentBrkBreak2 == null)
            {
                _frmContentBrkBreak2 = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "frmContent_brkBreak2"
                    ,
                    ParentElement = _frmContent
                };
            }
        }

        /// <summary>
        /// Holds the agreement checkbox and its label in a one-row, one-cell table.
        /// </summary>
        public virtual void InitializeContentAgreementElement()
        {
            if (_frmContentTblAgreement == null)
            {
                _frmContentTblAgreement = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmContent_tblAgreement"
                    ,
                    ParentElement = _frmContent
                };

                _frmContentTblAgreement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeContentAgreementRow1Element();
                _frmContentTblAgreement.ChildElements.Add(_frmContentTblAgreementTrRow1);
            }
        }
        
        /// <summary>
        /// The row must exist before its cell is added.
        /// </summary>
        public virtual void InitializeContentAgreementRow1Element()
        {
            if (_frmContentTblAgreementTrRow1 == null)
            {
                _frmContentTblAgreementTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmContent_tblAgreement_trRow1"
                    ,
                    ParentElement = _frmContentTblAgreement
                };

                _frmContentTblAgreementTrRow1.Cells = new MVCViewTableCellCollection();

                InitializeContentAgreementRow1Cell1Element();
                _frmContentTblAgreementTrRow1.Cells.Add(_frmContentTblAgreementTrRow1TdCell1);
            }
        }

        /// <summary>
        /// The checkbox is added before its label span, so the box renders to the left of the text.
        /// </summary>
        public virtual void InitializeContentAgreementRow1Cell1Element()
        {
            if (_frmContentTblAgreementTrRow1TdCell1 == null)
            {
                _frmContentTblAgreementTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmContent_tblAgreement_trRow1_tdCell1"
                    ,
                    ParentElement = _frmContentTblAgreementTrRow1
                };

                _frmContentTblAgreementTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeCheckBoxAgreeP3GenElement();
                _frmContentTblAgreementTrRow1TdCell1.ChildElements.Add(_chkCheckBoxAgreeP3Gen);
                InitializeIHaveReadAndAcceptTheSpecificTGenElement();
                _frmContentTblAgreementTrRow1TdCell1.ChildElements.Add(_spnIHaveReadAndAcceptTheSpecificTGen);
            }
        }
        
        /// <summary>
        /// The checkbox binds to DisclaimerAgreement. Its Name is the form field under which the
        /// box posts its state, and Confirm applies posted fields through UpdateValueNodes. No Text
        /// is set, because the label comes from the separate span.
        /// </summary>
        public virtual void InitializeCheckBoxAgreeP3GenElement()
        {
            if (_chkCheckBoxAgreeP3Gen == null)
            {
                var helpTextValueWrapper = new StringValueWrapper("");

                _chkCheckBoxAgreeP3Gen = new MVCViewCheckBox("BusinessLine.Tendering.ProcedureReplySubmission.chkCheckBoxAgreeP3Gen")
                {
                    Controller = this,
                    Id = "chkCheckBoxAgreeP3Gen",
                    Name = "chkCheckBoxAgreeP3Gen"
                    ,
                    ParentElement = _frmContentTblAgreementTrRow1TdCell1
                    , ValueNode = () => Model.DisclaimerAgreement
                    , HelpText = helpTextValueWrapper
                    , Title = helpTextValueWrapper
                };
                // Gives an existing, enabled DisclaimerAgreement node an identifier named like the
                // checkbox's Name, matching the model node to the control; a null or disabled node
                // gets none.
                if (Model.DisclaimerAgreement != null && Model.DisclaimerAgreement.IsEnabled)
                {
                    var chkCheckBoxAgreeP3GenNodeId = new MVCViewElementNodeIdentifier(Model.DisclaimerAgreement);
                    chkCheckBoxAgreeP3GenNodeId.Name = "chkCheckBoxAgreeP3Gen";
                    Model.DisclaimerAgreement.NodeId = chkCheckBoxAgreeP3GenNodeId;
                }
            }
        }
        
        /// <summary>
        /// Label text for the checkbox. It is a separate span, so clicking the text itself is not
        /// tied to the box by this code.
        /// </summary>
        public virtual void InitializeIHaveReadAndAcceptTheSpecificTGenElement()
        {
            if (_spnIHaveReadAndAcceptTheSpecificTGen == null)
            {
                var helpTextValueWrapper = new StringValueWrapper(@"I have read and accept the specific terms and conditions for reply submission described above.");

                _spnIHaveReadAndAcceptTheSpecificTGen = new MVCViewSpan("BusinessLine.Tendering.ProcedureReplySubmission.spnIHaveReadAndAcceptTheSpecificTGen")
                {
                    Controller = this,
                    Id = "spnIHaveReadAndAcceptTheSpecificTGen"
                    ,
                    ParentElement = _frmContentTblAgreementTrRow1TdCell1
                    , HelpText = helpTextValueWrapper
                    , Title = helpTextValueWrapper
                    , Text = helpTextValueWrapper
                };
                if (_spnIHaveReadAndAcceptTheSpecificTGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValue2 = _spnIHaveReadAndAcceptTheSpecificTGen.Text as StringFormatValueWrapper;
                    foreach(var item in stringFormatValue2.Values)
                    {
                        sentenceValues.Add(new { Key = String.Empty, Value = item.HasValue ? item.Value : String.Empty });
                    }
                    _spnIHaveReadAndAcceptTheSpecificTGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Full-width container for the second toolbar. Like the top one, it reads _frmContent as
        /// its parent, so it must be built after the form.
        /// </summary>
        public virtual void InitializeContentToolBarPlaceHolderDivElement()
        {
            if (_frmContentDivToolBarPlaceHolderDiv == null)
            {
                _frmContentDivToolBarPlaceHolderDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "frmContent_divToolBarPlaceHolderDiv"
                    , Width = new Unit("100%")
                    ,
                    ParentElement = _frmContent
                };

                _frmContentDivToolBarPlaceHolderDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeContentToolBarPlaceHolderDivToolBarPlaceHolderElement();
                _frmContentDivToolBarPlaceHolderDiv.ChildElements.Add(_frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolder);

            }
        }
        
        /// <summary>
        /// Second toolbar. It copies DefaultSelected and the Selected delegate from the top
        /// toolbar, so the top toolbar must already exist; InitializeContentElement guarantees this
        /// by building the top toolbar first. It uses the ToolBarPlaceHolder class and does not add
        /// the history script.
        /// </summary>
        public virtual void InitializeContentToolBarPlaceHolderDivToolBarPlaceHolderElement()
        {
            if (_frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolder == null)
            {
                _frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>(String.Empty)
                {
                    Controller = this,
                    Id = "frmContent_divToolBarPlaceHolderDiv_tbToolBarPlaceHolder"
                    , CssClass = "ToolBarPlaceHolder"
                    , ParentElement = _frmContentDivToolBarPlaceHolderDiv
                    , DefaultSelected = _frmContentDivToolBarDivTbToolBar.DefaultSelected
                    , Selected = _frmContentDivToolBarDivTbToolBar.Selected
                    // Folder
                    , ReleaseName = "BusinessLine"
                    , TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
                };

                _frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();

                // Same layout as the top toolbar: Back on the left, Confirm and Close on the
                // right.
                InitializeContentToolBarPlaceHolderDivToolBarPlaceHolderBackElement();
                _frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolder.LeftElements.Add(_frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolderBtnBack);

                _frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();

                InitializeContentToolBarPlaceHolderDivToolBarPlaceHolderConfirmElement();
                _frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolder.RightElements.Add(_frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolderBtnConfirm);
                InitializeContentToolBarPlaceHolderDivToolBarPlaceHolderClosePopUpElement();
                _frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolder.RightElements.Add(_frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolderBtnClosePopUp);

                // The same hook as the top toolbar receives this toolbar too, so an override runs
                // once per toolbar and can tell them apart by Id.
                this.OnPageToolBarInitialize(_frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolder);
            }
        }

        /// <summary>
        /// Reuses the top Submit button's sentence key with its own Id, so both buttons share one
        /// translation. It sets no Title, unlike the top button, and posts to Confirm with the same
        /// trigger settings.
        /// </summary>
        public virtual void InitializeContentToolBarPlaceHolderDivToolBarPlaceHolderConfirmElement()
        {
            if (_frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolderBtnConfirm == null)
            { 
                var helpTextValueWrapper = new StringValueWrapper(@"Submit");

                _frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolderBtnConfirm = new MVCViewButton("BusinessLine.Tendering.ProcedureReplySubmission.btnConfirm")
                {
                    Controller = this,
                    Id = "frmContent_divToolBarPlaceHolderDiv_tbToolBarPlaceHolder_btnConfirm"
                    , CssClass = "btn btn-secondary btn-sm"
                    , ParentElement = _frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolder
                    , HelpText = helpTextValueWrapper
                    , Text = helpTextValueWrapper
                };
                if (_frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolderBtnConfirm.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValue2 = _frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolderBtnConfirm.Text as StringFormatValueWrapper;
                    foreach(var item in stringFormatValue2.Values)
                    {
                        sentenceValues.Add(new { Key = String.Empty, Value = item.HasValue ? item.Value : String.Empty });
                    }
                    _frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolderBtnConfirm.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                _frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolderBtnConfirm.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Confirm",
                    UseAjax = true,
                    BlockForm = true
                });
                // The same action key as the top Submit button, which Confirm checks for credits.
                base.GetServiceActionConfiguration(new string[]{"ProcedureReplySubmission.Confirm"}, this._frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolderBtnConfirm);
            }
        }

        /// <summary>
        /// Reuses the top Close button's sentence key and the same visibility rule, which likewise
        /// requires DisplayViewAsPopup to hold a value when it is evaluated.
        /// </summary>
        public virtual void InitializeContentToolBarPlaceHolderDivToolBarPlaceHolderClosePopUpElement()
        {

            if (_frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolderBtnClosePopUp == null)
            {
                var helpTextValueWrapper = new StringValueWrapper(@"Close");

                _frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.ProcedureReplySubmission.frmContent_divToolBarDiv_tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "frmContent_divToolBarPlaceHolderDiv_tbToolBarPlaceHolder_btnClosePopUp"
                    , IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController)
                    , ParentElement = _frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolder
                    , HelpText = helpTextValueWrapper
                    , Text = helpTextValueWrapper
                };
                if (_frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValue2 = _frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach(var item in stringFormatValue2.Values)
                    {
                        sentenceValues.Add(new { Key = String.Empty, Value = item.HasValue ? item.Value : String.Empty });
                    }
                    _frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Runs the same client-side CloseModalSupportView function as the top Close
                // button.
                _frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "CloseModalSupportView"
                }
                );
            }
        }

        /// <summary>
        /// Reuses the top Back button's sentence key and calls Cancel by GET in the same way. The
        /// history script targets only the top button's id, so this button is never hidden by it.
        /// </summary>
        public virtual void InitializeContentToolBarPlaceHolderDivToolBarPlaceHolderBackElement()
        {
            if (_frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolderBtnBack == null)
            {
                var helpTextValueWrapper = new StringValueWrapper(@"Back");

                _frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolderBtnBack = new MVCViewButton("BusinessLine.Tendering.ProcedureReplySubmission.frmContent_divToolBarDiv_tbToolBar_btnBack")
                {
                    Controller = this,
                    Id = "frmContent_divToolBarPlaceHolderDiv_tbToolBarPlaceHolder_btnBack"
                    , ParentElement = _frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolder
                    , HelpText = helpTextValueWrapper
                    , Text = helpTextValueWrapper
                };
				if (_frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolderBtnBack.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValue2 = _frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolderBtnBack.Text as StringFormatValueWrapper;
                    foreach(var item in stringFormatValue2.Values)
                    {
                        sentenceValues.Add(new { Key = String.Empty, Value = item.HasValue ? item.Value : String.Empty });
                    }
                    _frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolderBtnBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                _frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolderBtnBack.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureReplySubmission",
                    ActionName = "Cancel",
                    UseAjax = false,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                }
                );
                this.GetServiceActionConfiguration(new string[] { "ProcedureReplySubmission.Cancel" }, this._frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolderBtnBack);
            }
        }

        /// <summary>
        /// The base elements are initialized first, then the screen tree, then the
        /// after-initialization hook. The hook therefore runs with every field set and can adjust
        /// any element. The null guards make repeated calls within one request rebuild nothing.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            InitializeContentElement();

            this.OnAfterInitializeElements();
        }
        #endregion

        #region Actions
        /// <summary>
        /// Virtual placeholder lookups for perspective-specific values, help texts and tooltips.
        /// Each one reads Model.CurrentPerspective and returns null here, so no override value is
        /// supplied unless a subclass provides one.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> resultValue = null;
            ProcedureReplySubmissionPerspectiveEnum currentPerspective = Model.CurrentPerspective;
            return resultValue;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> resultValue = null;
            ProcedureReplySubmissionPerspectiveEnum currentPerspective = Model.CurrentPerspective;
            return resultValue;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> resultValue = null;
            ProcedureReplySubmissionPerspectiveEnum currentPerspective = Model.CurrentPerspective;
            return resultValue;
        }


        /// <summary>
        /// Sets every cached element back to null, so the next InitializeElements builds a fresh
        /// tree. Clearing only some fields would mix stale and new elements, because children would
        /// be reused under new parents. ViewData is not touched here.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmContent = null;
            _frmContentDivToolBarDiv = null;
            _frmContentDivToolBarDivTbToolBar = null;
            _btnConfirm = null;
            _frmContentDivToolBarDivTbToolBarBtnClosePopUp = null;
            _frmContentDivToolBarDivTbToolBarBtnBack = null;
            _frmContentTblReadyForSubmission = null;
            _frmContentTblReadyForSubmissionTrRow1 = null;
            _frmContentTblReadyForSubmissionTrRow1TdCell1 = null;
            _frmContentTblReadyForSubmissionTrRow1TdCell1ImgImageReady = null;
            _frmContentTblReadyForSubmissionTrRow1TdCell2 = null;
            _spnYourReplyEnvelopeIsReadyToSubmGen = null;
            _frmContentTblNotReadyForSubmission = null;
            _frmContentTblNotReadyForSubmissionTrRow1 = null;
            _frmContentTblNotReadyForSubmissionTrRow1TdCell1 = null;
            _frmContentTblNotReadyForSubmissionTrRow1TdCell1ImgImageNotReady = null;
            _frmContentTblNotReadyForSubmissionTrRow1TdCell2 = null;
            _spnYourReplyEnvelopeIsNotReadyToSGen = null;
            _frmContentTblNotReadyForSubmissionTrRow1TdCell2SpnSpanNotReady2 = null;
            _spnDocumentsStillNeedRevisionGen = null;
            _frmContentTblNotReadyForSubmissionTrRow1TdCell2Brkbr0 = null;
            _spnWeAdviseYouToGoBackAndReviewThGen = null;
            _frmContentBrkBreak1 = null;
            _frmContentTblDisclaimer = null;
            _frmContentTblDisclaimerTrRow1 = null;
            _frmContentTblDisclaimerTrRow1TdCell1 = null;
            _litDisclaimer1 = null;
            _frmContentBrkBreak2 = null;
            _frmContentTblAgreement = null;
            _frmContentTblAgreementTrRow1 = null;
            _frmContentTblAgreementTrRow1TdCell1 = null;
            _chkCheckBoxAgreeP3Gen = null;
            _spnIHaveReadAndAcceptTheSpecificTGen = null;
            _frmContentDivToolBarPlaceHolderDiv = null;
            _frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolder = null;
            _frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolderBtnConfirm = null;
            _frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolderBtnClosePopUp = null;
            _frmContentDivToolBarPlaceHolderDivTbToolBarPlaceHolderBtnBack = null;
        }

        /// <summary>
        /// Starts an agreement without a value as unchecked (false). A value that is already there,
        /// including one copied in by FillModel, is kept.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if(!Model.DisclaimerAgreement.HasValue)
            {
                Model.DisclaimerAgreement.Value = false;
            }
        }
        
        /// <summary>
        /// Empty here; Submit calls it after the model is constructed and before the bound
        /// arguments are processed, so a subclass can set attributes in that window.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }

        /// <summary>
        /// POST target of both Submit buttons. It makes sure a model exists, binds the posted form,
        /// and then runs the credit and hook gate. On success the result comes from
        /// ConfirmInternal; when the gate refuses, an Ajax request gets an EmptyResult and any
        /// other request gets the re-rendered view.
        /// </summary>
        public ActionResult Confirm(FormCollection frmData)
        {
            // Creates a model only when model storage is off and none exists yet; with storage on,
            // the base class supplies the model.
            if (!ModelStorageEnabled && Model == null)
            {
                base.InitializeModel(false, null, null, null);
            }
            // Binding happens before the credit check, so the posted values, such as the agreement
            // checkbox, are in the model even when the action is refused.
            this.UpdateValueNodes(frmData);
            ContentUpdateReferenceDataVersionNorm();

            ActionResult viewResult = new EmptyResult();

            // The credit key is the same one the Submit buttons pass to
            // GetServiceActionConfiguration.
            if (HasCreditsToPerformAction("ProcedureReplySubmission.Confirm"))
            {
                if(ExecuteBeforeActionMetaAction("Confirm"))
                {
                    viewResult = ConfirmInternal(frmData);

                    // The after-action hook runs even when ConfirmInternal did not succeed; only
                    // credit recording depends on IsActionSuccesful.
                    this.ExecuteAfterActionMetaAction("Confirm");

                    if (this.IsActionSuccesful())
                    {

                        // The recorded key is the screen code plus the suffix, giving
                        // "BusinessLine.Tendering.ProcedureReplySubmission.ProcedureReplySubmission.Confirm".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureReplySubmission.Confirm", "ProcedureReplySubmission", "BusinessLine");
                    }
                }
                else {
                    // The failure message is queued first, so a re-rendered view can show it. For
                    // Ajax requests the result stays the EmptyResult.
                    AddExecuteBeforeActionFailedMessage("Confirm");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        viewResult = View(ViewName, Model);
                    }
                  }
            }
            else
            {
                // The branch without enough credits follows the same pattern: a message, then a
                // full view only for requests that are not Ajax.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        viewResult = View(ViewName, Model);
                    }
            }
            // Is the EmptyResult whenever no branch replaced it.
            return viewResult;
        }
        
        /// <summary>
        /// Virtual step run once the gate passes; this implementation rebuilds the elements and
        /// renders the same view with the bound model.
        /// </summary>
        protected virtual ActionResult ConfirmInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        
        public virtual void FillModelWithContentFormData(FormCollection frmData)
        {
        }
        
        private void ContentUpdateReferenceDataVersionNorm()
        {
        }
        
        private void ContentExtensibleAttributesUpdate()
        {
        }

        #endregion

        #region Submit Actions

        /// <summary>
        /// Builds a model for the Submit init action with the stored perspective, which may be
        /// null.
        /// </summary>
        protected override ProcedureReplySubmissionModel CreateModel()
        {
            return new ProcedureReplySubmissionModel(ProcedureReplySubmissionInitActionEnum.Submit, _currentPerspective);
        }

        /// <summary>
        /// GET entry point for the screen. The argument is bound from the request by name, so the
        /// query must use procedureReplyUniqueIdentifier.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Submit(string procedureReplyUniqueIdentifier)
        {
            // Stored before any model step, so every step below can read it.
            _submitProcedureReplyUniqueIdentifier = procedureReplyUniqueIdentifier;
            // With model storage on, the model is built explicitly in a fixed order:
            // pre-instantiation hook, constructor, post-instantiation hook, attributes, bound
            // arguments, defaults, then the context URL. Defaults come after the bound arguments,
            // so a value set from the arguments is not overwritten.
            if (ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();  
                // The conditional yields an int, which is then cast to the nullable enum. A stored
                // perspective keeps its value, and a missing one becomes the enum value with
                // integer 0, never null.
                this.Model = new ProcedureReplySubmissionModel(ProcedureReplySubmissionInitActionEnum.Submit, (ProcedureReplySubmissionPerspectiveEnum?) (this._currentPerspective.HasValue ? ((int) this._currentPerspective.Value) : 0));
                this.AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessSubmitBoundArguments();
                SetModelDefaultValues();

                // Runs last, after the model has its values.
                this.UpdateCurrentContextUrl();
            }

            ActionResult viewResult = new EmptyResult();

            // Same gate as Confirm, keyed on "ProcedureReplySubmission.Submit".
            if (HasCreditsToPerformAction("ProcedureReplySubmission.Submit"))
            {
                if(ExecuteBeforeActionMetaAction("Submit"))
                {
                    viewResult = SubmitInternal();

                    this.ExecuteAfterActionMetaAction("Submit");

                    if (this.IsActionSuccesful())
                    {

                        // Records
                        // "BusinessLine.Tendering.ProcedureReplySubmission.ProcedureReplySubmission.Submit"
                        // when the action succeeded.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureReplySubmission.Submit", "ProcedureReplySubmission", "BusinessLine");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("Submit");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        viewResult = View(ViewName, Model);
                    }
                  }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        viewResult = View(ViewName, Model);
                    }
            }
            return viewResult;
        }
        
        /// <summary>
        /// Initializes the model, stops if a redirect is under way, and otherwise builds the
        /// elements and view actions before rendering.
        /// </summary>
        protected virtual ActionResult SubmitInternal()
        {
            InitModel();
            // When model initialization started a redirect, an empty result lets that redirect
            // stand instead of rendering a view over it.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // Subclasses can set AvoidInitializingElements to render without building the tree
            // here; the view then relies on elements prepared elsewhere.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                this.InitializeViewActions();
            }        
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Empty hook that runs after the model's attributes are set and before its defaults; it
        /// can read SubmitProcedureReplyUniqueIdentifier.
        /// </summary>
        protected virtual void ProcessSubmitBoundArguments()
        {
        }
        
        /// <summary>
        /// Builds a relative link back to this screen. AppendFormat writes the enum by its name, so
        /// with a perspective named Default the link is
        /// "Tendering/ProcedureReplySubmission/Submit?Perspective=Default". The reply identifier is
        /// not part of the link.
        /// </summary>
        protected virtual string GetSubmitHyperLink()
        {
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.Append("Tendering/ProcedureReplySubmission/Submit");
            strBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return strBuilder.ToString();
        }
        
        /// <summary>
        /// Returns the Submit link only for a model created by the Submit init action; with no
        /// model, or any other init action, the result is null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLinkValue = null;
            if (Model != null)
            {
                switch (Model.InitAction)
                {
                    case ProcedureReplySubmissionInitActionEnum.Submit:
                        hyperLinkValue = GetSubmitHyperLink();
                        break;
                }
            }
        
            return hyperLinkValue;
        }

        /// <summary>
        /// With no model, or with the Default perspective, the page id is "10005572"; any other
        /// perspective gives null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageValue = null;
            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    case ProcedureReplySubmissionPerspectiveEnum.Default:
                        pageValue = "10005572";
                        break;
                }
            }
            else
            {
                pageValue = "10005572";
            }
            return pageValue;
        }
        
        /// <summary>
        /// Unlike GetPageId, a missing model gives null here; only the Default perspective yields
        /// "tendering.10005572".
        /// </summary>
        protected override string GetPackageId()
        {
            string packageValue = null;
            if (Model != null)
            {
            switch (Model.CurrentPerspective)
                {
                    case ProcedureReplySubmissionPerspectiveEnum.Default:
                        packageValue = "tendering.10005572";
                        break;
                }
            }
            
            return packageValue;
        }
        

        /// <summary>
        /// GET target of both Back buttons, gated like the other actions on
        /// "ProcedureReplySubmission.Cancel". It takes no arguments and does not rebuild the model
        /// first.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            ActionResult viewResult = new EmptyResult();

            if (HasCreditsToPerformAction("ProcedureReplySubmission.Cancel"))
            {
                if(ExecuteBeforeActionMetaAction("Cancel"))
                {
                    viewResult = CancelInternal();

                    this.ExecuteAfterActionMetaAction("Cancel");

                    if (this.IsActionSuccesful())
                    {

                        // Records
                        // "BusinessLine.Tendering.ProcedureReplySubmission.ProcedureReplySubmission.Cancel"
                        // when the action succeeded.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureReplySubmission.Cancel", "ProcedureReplySubmission", "BusinessLine");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        viewResult = View(ViewName, Model);
                    }
                  }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        viewResult = View(ViewName, Model);
                    }
            }
            return viewResult;
        }
        
        /// <summary>
        /// Builds the elements and view actions and renders the view with whatever model the
        /// controller already holds.
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        #endregion

        #region Model Initialization

        /// <summary>
        /// Skipped entirely when AvoidCallingInitTransaction is set, leaving the model as
        /// constructed. Otherwise it fetches the screen data from the tendering service and copies
        /// it into the model.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                InitProcedureReplySubmissionModelResponseMessage resp = null;
                // The using block disposes the service client as soon as the single call returns;
                // the response is used only after that.
                using (TenderingServiceClient svc = new TenderingServiceClient())
                {
                    // The request carries the current user context; the init action name is added
                    // next by FillInitModelRequestMessage.
                    InitProcedureReplySubmissionModelRequestMessage req = new InitProcedureReplySubmissionModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    resp = svc.InitProcedureReplySubmissionModel(req);
                }
                // FillModel dereferences the response, so the service call must return a non-null
                // message.
                FillModel(resp);
                // The page name is looked up by screen code, with "Reply Submission" as the
                // default text passed to the lookup.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Reply Submission"));
            }
        }

        /// <summary>
        /// Copies each response field only when it has a value, so a missing field leaves the
        /// model's current value in place. For example, a response without DisclaimerAgreement
        /// keeps the false set by SetModelDefaultValues.
        /// </summary>
        protected virtual void FillModel(InitProcedureReplySubmissionModelResponseMessage resp)
        {
            if(resp.DocumentsLeft.HasValue)
            {
                Model.DocumentsLeft.Value = resp.DocumentsLeft;
                // Setting OriginalValue to the copied value makes the node start out unchanged
                // relative to the service data. The same pairing is repeated for every field
                // below.
                Model.DocumentsLeft.OriginalValue = Model.DocumentsLeft.Value;
            }
            if(resp.DisclaimerAgreement.HasValue)
            {
                Model.DisclaimerAgreement.Value = resp.DisclaimerAgreement;
                Model.DisclaimerAgreement.OriginalValue = Model.DisclaimerAgreement.Value;
            }
            if(resp.DisclaimerText != null)
            {
                Model.DisclaimerText.Value = resp.DisclaimerText;
                Model.DisclaimerText.OriginalValue = Model.DisclaimerText.Value;
            }
            // CurrentPPI is copied like the others, only when present.
            if(resp.CurrentPPI != null)
            {
                Model.CurrentPPI.Value = resp.CurrentPPI;
                Model.CurrentPPI.OriginalValue = Model.CurrentPPI.Value;
            }

            // Runs after all copies, so the hook sees the fully filled model.
            OnAfterFillModel(); 
        }
        

        /// <summary>
        /// Tells the service which init action built the model. Enum ToString gives "Submit"; any
        /// other init action leaves ControllerInitActionName unset.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitProcedureReplySubmissionModelRequestMessage req)
        {
            switch (Model.InitAction)
            {
                case ProcedureReplySubmissionInitActionEnum.Submit:
                    req.ControllerInitActionName = ProcedureReplySubmissionInitActionEnum.Submit.ToString();
                    break;
            }
        }
        
       #endregion

        #region Helper Enums

        /// <summary>
        /// Items of both toolbars; Confirm is the default selection. Back, Confirm and ClosePopUp
        /// have the implicit values 0, 1 and 2.
        /// </summary>
        protected enum ToolBarEnum
        {
            Back,
            Confirm,
            ClosePopUp
        }

        #endregion
        
    }
    
}
