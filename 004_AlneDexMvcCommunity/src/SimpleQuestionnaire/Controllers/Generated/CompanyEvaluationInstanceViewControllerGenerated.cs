/*
 * Builds and serves a read-only screen for one stored company evaluation. The screen has a header
 * table (identifier, evaluated company, procedure reference, evaluation location and an optional
 * contract reference), an embedded questionnaire viewer, a disabled notes box, and a top and a
 * bottom toolbar. ViewSupplier and ViewBuyer record the requested instance identifier and, when
 * model storage is enabled, build a model whose InitAction and perspective match the action;
 * InitModelInternal then fetches the data from the questionnaire service and InitializeElements
 * assembles the element tree under frmMainForm. Each element has a lazy initializer that creates
 * it only while its field is null, then builds and attaches its children, so a parent must be
 * assigned before a child reads it as ParentElement. Each public action runs the same sequence:
 * credit check, before-action hook, internal body, after-action hook, credit booking, with the
 * view re-rendered on non-AJAX requests when a check fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModel;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Controllers;
using Fenlalio.CommonLibrary.Helpers;





namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Controllers.Generated
{
    /// <summary>
    /// Abstract, so a concrete subclass is what actually serves requests. The element initializers,
    /// the Internal action bodies, the Process*BoundArguments hooks, GetTopToolbarSelectedItem and
    /// the perspective placeholder methods are virtual, so that subclass can replace parts of the
    /// screen. The public actions keep the fixed credit and meta-action sequence around those
    /// parts.
    /// </summary>
    public abstract class CompanyEvaluationInstanceViewControllerGenerated: CommunityControllerBase<AlneDex.Mvc.Community.SimpleQuestionnaire.Models.CompanyEvaluationInstanceViewModel>
    {
        #region Declarations
        /// <summary>
        /// Used by the ReleaseName/AreaName/ControllerName overrides and by every server-call
        /// trigger on the toolbar buttons. Changing either AREA_NAME or CONTROLLER_NAME changes the
        /// route that the Cancel buttons post to.
        /// </summary>
        private const string AREA_NAME = "SimpleQuestionnaire";
        private const string CONTROLLER_NAME = "CompanyEvaluationInstanceView";
        /// <summary>
        /// Used as the view name for every View(...) call in this class, including the fallback
        /// renders when a credit or before-action check fails.
        /// </summary>
        private const string VIEW_NAME = "CompanyEvaluationInstanceView";
        
        /// <summary>
        /// Optional perspective override. When it has a value, ViewSupplier and ViewBuyer use it
        /// instead of the perspective named after the action, and CreateModel passes it as given,
        /// null included.
        /// </summary>
        private CompanyEvaluationInstanceViewPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// Handed to the model constructor by CreateModel. The explicit view actions pass their own
        /// init action instead of reading this field.
        /// </summary>
        private CompanyEvaluationInstanceViewInitActionEnum? _currentInitAction;
        
        /// <summary>
        /// Filled by FinishAndSend from the posted field jSONStringQuestionAnswers before the
        /// credit check runs, so it is set even when the action is refused. Read through
        /// FinishAndSendJSONStringQuestionAnswers.
        /// </summary>
        private string _finishAndSendJSONStringQuestionAnswers;
        /// <summary>
        /// Same capture as the FinishAndSend field, but filled by SaveAndClose, so each action's
        /// answers stay separate within one controller instance.
        /// </summary>
        private string _saveAndCloseJSONStringQuestionAnswers;
        /// <summary>
        /// Holds the identifier posted to ViewSupplier until FillInitModelRequestMessage copies it
        /// into the service request. ViewSupplier must therefore assign it before the model is
        /// initialized.
        /// </summary>
        private string _viewSupplierInstUniqueIdentifier;
        /// <summary>
        /// Counterpart for ViewBuyer. It is sent only when the model's InitAction is ViewBuyer.
        /// </summary>
        private string _viewBuyerInstUniqueIdentifier;
        /// <summary>
        /// Created on the first call to BreadCrumbAvailabledScreenCodes and kept for the life of
        /// the controller instance.
        /// </summary>
        private List<string> availableScreenCodes;
        
        /// <summary>
        /// Returns the controller behind the embedded questionnaire, creating the include and
        /// loading its model on demand. If this runs before
        /// InitializeQuestionnairePreviewFSElement, the include is created while
        /// _fdsQuestionnairePreviewFS is still null, so its ParentElement stays null. Its model
        /// creator is built from this.Model, so the model must exist first.
        /// </summary>
        protected AlneDex.Mvc.Community.SimpleQuestionnaire.Controllers.QuestionnaireViewerController GetQuestionnaireController()
        {
            // Lets callers reach the included controller without building the whole form tree
            // first.
            if (_incQuestionnaire == null)
            {
                this.InitializeQuestionnaireElement();
            }
            // The load step runs only while IncludedController is null. Once it has been set,
            // later calls return the same instance without loading again.
            if (_incQuestionnaire.IncludedController == null)
            {
                _incQuestionnaire.ModelCreator.LoadModel(_incQuestionnaire);
            }
            return _incQuestionnaire.IncludedController;
        }
        
        /// <summary>
        /// Root of the element tree. InitializeMainFormElement also publishes it in ViewData under
        /// "frmMainForm" for the view to render.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        protected MVCViewDiv _frmMainFormDivTopToolbarContainer;
        
        /// <summary>
        /// Top toolbar. Its Selected delegate is shared with the bottom placeholder toolbar, and
        /// the inline script added to it hides the back button by element id.
        /// </summary>
        protected MVCViewToolBarWidget<TopToolbarEnum> _tbTopToolbar;
        /// <summary>
        /// Item type of both toolbar widgets. Close is the DefaultSelected value of the top
        /// toolbar, and the placeholder copies that default.
        /// </summary>
        protected enum TopToolbarEnum
        {
            Back,
			Close,
            ClosePopUp
            
        }
        
        /// <summary>
        /// Hidden by a constant false visibility delegate, but still wired to a full (non-AJAX)
        /// POST to Cancel, and its action configuration is still requested.
        /// </summary>
        protected MVCViewButton _btnClose;
        
        /// <summary>
        /// Close button for popup or support display. Clicking it runs a client-side function and
        /// makes no server call.
        /// </summary>
        protected MVCViewButton _tbTopToolbarBtnClosePopUp;
        
        /// <summary>
        /// Labelled "Cancel". It posts to the Cancel action over AJAX, unlike the hidden close
        /// button, which does a full post.
        /// </summary>
        protected MVCViewButton _tbTopToolbarBtnBack;
        
        
        
        protected MVCViewDiv _divCommonInfoContainer;
        
        protected MVCViewFieldSet _fdsCommonInfoFS;
        
        protected MVCViewTable _fdsCommonInfoFSTblCommonInfoTable;
        
        /// <summary>
        /// First of the header rows. Each header row holds three cells in a fixed order: label,
        /// value, validation.
        /// </summary>
        protected MVCViewTableRow _trUniqueIdentifierRow;
        
        protected MVCViewTableCell _tdUniqueIdentifierCell1;
        
        protected MVCViewLabel _lblUniqueIdentifierLabel;
        
        protected MVCViewTableCell _tdUniqueIdentifierCell2;
        
        protected MVCViewSpan _spnUniqueIdentifierSpan;
        
        protected MVCViewTableCell _tdUniqueIdentifierCell3;
        
        /// <summary>
        /// Header row for the evaluated company's name. The long field names mirror the element ids
        /// ("fdsCommonInfoFS_tblCommonInfoTable_tr...") that these rows receive.
        /// </summary>
        protected MVCViewTableRow _fdsCommonInfoFSTblCommonInfoTableTrEvaluatedCompanyRow;
        
        protected MVCViewTableCell _tdEvaluatedCompanyCell1;
        
        protected MVCViewLabel _lblEvaluatedCompanyLabel;
        
        protected MVCViewTableCell _tdEvaluatedCompanyCell2;
        
        protected MVCViewSpan _spnEvaluatedCompanyValue;
        
        protected MVCViewTableCell _tdEvaluatedCompanyCell3;
        
        protected MVCViewTableRow _fdsCommonInfoFSTblCommonInfoTableTrReferenceRow;
        
        protected MVCViewTableCell _tdReferenceCell1;
        
        protected MVCViewLabel _lblReferenceLabel;
        
        protected MVCViewTableCell _tdReferenceCell2;
        
        /// <summary>
        /// Read-only span for the request reference. The Reference label's AssociatedElementId
        /// points at it by the id "spnReferenceTB".
        /// </summary>
        protected MVCViewSpan _spnReferenceTB;
        
        protected MVCViewTableCell _tdReferenceCell3;
        
        /// <summary>
        /// Row that shows the evaluation location. Its cells and fields use the EvaluationDocument
        /// names.
        /// </summary>
        protected MVCViewTableRow _trScopeRow;
        
        protected MVCViewTableCell _tdEvaluationDocumentCell1;
        
        protected MVCViewLabel _lblEvaluationDocumentLabel;
        
        protected MVCViewTableCell _tdEvaluationDocumentCell2;
        
        protected MVCViewSpan _spnEvaluationDocumentValue;
        
        protected MVCViewTableCell _tdEvaluationDocumentCell3;
        
        /// <summary>
        /// Contract reference row. Its IsVisible delegate hides it unless the evaluation location
        /// is one of two specific values.
        /// </summary>
        protected MVCViewTableRow _fdsCommonInfoFSTblCommonInfoTableTrDocumentReferenceRow;
        
        protected MVCViewTableCell _tdDocumentReferenceCell1;
        
        protected MVCViewLabel _lblDocumentReferenceLabel;
        
        protected MVCViewTableCell _tdDocumentReferenceCell2;
        
        protected MVCViewSpan _spnDocumentReferenceValue;
        
        protected MVCViewTableCell _tdDocumentReferenceCell3;
        
        protected MVCViewDiv _divQuestionnairePreviewContainer;
        
        protected MVCViewFieldSet _fdsQuestionnairePreviewFS;
        
        /// <summary>
        /// Embeds another controller's screen. The type arguments are the included controller, that
        /// controller's model, and this screen's model, which the include's model creator reads.
        /// </summary>
        protected MVCViewInclude<AlneDex.Mvc.Community.SimpleQuestionnaire.Controllers.QuestionnaireViewerController, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionnaireViewerModel, CompanyEvaluationInstanceViewModel> _incQuestionnaire;
        
        protected MVCViewDiv _divQuestionnaireNotesContainer;
        
        protected MVCViewFieldSet _fdsNotesFS;
        
        /// <summary>
        /// Notes box. It is built disabled, so the notes are shown but not edited here.
        /// </summary>
        protected MVCViewTextArea _txaNotes;
        
        protected MVCViewDiv _divBottomToolbarContainer;
        
        /// <summary>
        /// Second toolbar, placed inside the bottom container. It is typed with TopToolbarEnum and
        /// copies the top toolbar's selection settings.
        /// </summary>
        protected MVCViewToolBarWidget<TopToolbarEnum> _tbTopToolbarPlaceHolder;
        
        protected MVCViewButton _tbTopToolbarPlaceHolderBtnClose;
        
        protected MVCViewButton _tbTopToolbarPlaceHolderBtnClosePopUp;
        
        protected MVCViewButton _tbTopToolbarPlaceHolderBtnBack;
        
        
        
        
        /// <summary>
        /// Returns null here. Both toolbars read their selection through this method, because the
        /// placeholder copies the top toolbar's Selected delegate, so one override changes both.
        /// </summary>
        protected virtual TopToolbarEnum? GetTopToolbarSelectedItem()
        {
            return default(TopToolbarEnum?);
        }
        #endregion



        #region Base Members Overrides
        /// <summary>
        /// Gets the ReleaseName that corresponds to this Controller
        /// </summary>
        public override string ReleaseName
        {
            get {
                // Fixed release name. The two toolbar widgets are also given "Community" as their
                // ReleaseName.
                return "Community";
            }
        }



        /// <summary>
        /// Gets the AreaName that corresponds to this Controller
        /// </summary>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        /// <summary>
        /// Gets the ControllerName that corresponds to this Controller
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        /// <summary>
        /// Gets the ViewName corresponding to this Controller
        /// </summary>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Gets the ScreenCode corresponding to this Controller ScreenCode
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                // Screen code, also used as the prefix of the credit keys booked after successful
                // actions. For example, FinishAndSend books
                // "Community.SimpleQuestionnaire.CompanyEvaluationInstanceView.CompanyEvaluationInstanceView.FinishAndSend".
                return "Community.SimpleQuestionnaire.CompanyEvaluationInstanceView";
            }
        }

        #endregion
        
        #region Custom properties
        
        
        /// <summary>
        /// Gets or sets the JSONStringQuestionAnswers to be used by this controller's next action.
        /// </summary>
        public string FinishAndSendJSONStringQuestionAnswers
        {
            // Null until FinishAndSend has run on this controller instance. After that it holds
            // the raw posted JSON text, or an empty string when the field was absent, because
            // Convert.ToString turns null into "".
            get
            {
                return _finishAndSendJSONStringQuestionAnswers;
            }
            set
            {
                _finishAndSendJSONStringQuestionAnswers = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the JSONStringQuestionAnswers to be used by this controller's next action.
        /// </summary>
        public string SaveAndCloseJSONStringQuestionAnswers
        {
            // Mirrors FinishAndSendJSONStringQuestionAnswers but is filled by SaveAndClose.
            get
            {
                return _saveAndCloseJSONStringQuestionAnswers;
            }
            set
            {
                _saveAndCloseJSONStringQuestionAnswers = value;
            }
        }
        #endregion

        #region Non Actions Methods
        
        /// <summary>
        /// Initializes the Breadcrumb MVC Element.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // Built once per controller instance. Later calls keep the existing breadcrumb even if
            // the perspective has changed since.
            if (_breadcrumb == null)
            {
                // The breadcrumb gets a single label. The list is created inline so the label can
                // be added right after.
                this._breadcrumb = new MVCViewBreadCrumb((string) null) 
                {
                    Id = "breadcrumb", Controller = this, 
                    _list = new List<MVCViewElement>(),
                };
                {
                    // The sentence code is built from the perspective name. With ViewBuyer it
                    // reads
                    // "Community.SimpleQuestionnaire.CompanyEvaluationInstanceView.ViewBuyer_PageTitle".
                    MVCViewLabel label = new MVCViewLabel("Community.SimpleQuestionnaire.CompanyEvaluationInstanceView." + this.Model.CurrentPerspective + "_PageTitle") 
                    {
                        Controller = this, 
                        CssClass = "BreadCrumbLabel", 
                    };
                    // Text is a delegate, so the title is worked out each time it is read, not
                    // when the label is built. Each read calls
                    // InitializePerspectivePlaceholderValue with key "PageTitle": ViewSupplier
                    // gives "Supplier Evaluation Detail", ViewBuyer gives "Buyer Evaluation
                    // Detail", and the call also sets the label's sentence code again.
                    label.Text = new DelegateValueWrapper<string>(() => InitializePerspectivePlaceholderValue("PageTitle", label).Value);
                    this._breadcrumb._list.Add(label);
                }
                // The view reads the breadcrumb from ViewData under "breadcrumbKey".
                this.ViewData["breadcrumbKey"] = this._breadcrumb;
            }
        }
        
        /// <summary>
        /// Returns a list with the available screen codes in the breadcrumb
        /// </summary>
        /// <returns></returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list starts empty, and the same instance is returned on every call, so entries
            // added by a caller remain for later callers.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }
        #endregion

        #region Override settings
        
        /// <summary>
        /// Answers true to the base class's access-validation switch for this screen. What that
        /// switch controls is decided in the base class.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }
        
        #endregion
        #region Elements Initializers
        /// <summary>
        /// Initializes the FrmMainForm MVC Element.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // Root of the lazy build chain. Each child initializer reads the parent fields set
            // before it, so the form must be assigned before any container initializer runs.
            if (_frmMainForm == null)
            {
                this._frmMainForm = new MVCViewForm((string) null) 
                {
                    Controller = this, 
                    Id = "frmMainForm",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // Children are attached in render order: top toolbar container, header info,
                // questionnaire, notes, bottom toolbar. The bottom toolbar must come after the top
                // one because it copies the top toolbar's selection settings.
                this.InitializeMainFormTopToolbarContainerElement();
                this._frmMainForm.ChildElements.Add(this._frmMainFormDivTopToolbarContainer);
                this.InitializeCommonInfoContainerElement();
                this._frmMainForm.ChildElements.Add(this._divCommonInfoContainer);
                this.InitializeQuestionnairePreviewContainerElement();
                this._frmMainForm.ChildElements.Add(this._divQuestionnairePreviewContainer);
                this.InitializeQuestionnaireNotesContainerElement();
                this._frmMainForm.ChildElements.Add(this._divQuestionnaireNotesContainer);
                this.InitializeBottomToolbarContainerElement();
                this._frmMainForm.ChildElements.Add(this._divBottomToolbarContainer);
                // Published only when the form is first created. A later call with the form
                // already present does not refresh this ViewData entry.
                this.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }
        
        /// <summary>
        /// Initializes the FrmMainFormDivTopToolbarContainer element (which is a div).
        /// </summary>
        public virtual void InitializeMainFormTopToolbarContainerElement()
        {
            if (_frmMainFormDivTopToolbarContainer == null)
            {
                // Holds only the top toolbar. Its ParentElement is the form, which
                // InitializeMainFormElement has already assigned.
                this._frmMainFormDivTopToolbarContainer = new MVCViewDiv((string) null) 
                {
                    Controller = this, 
                    Id = "frmMainForm_divTopToolbarContainer", 
                    ParentElement = this._frmMainForm,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                this.InitializeTopToolbarElement();
                this._frmMainFormDivTopToolbarContainer.ChildElements.Add(this._tbTopToolbar);
            }
        }
        
        /// <summary>
        /// Initializes the TbTopToolbar MVC Element.
        /// </summary>
        public virtual void InitializeTopToolbarElement()
        {
            if (_tbTopToolbar == null)
            {
                // The label function returns the folder label unchanged, wrapped in a
                // StringValueWrapper, so toolbar labels are not translated again here. Selected is
                // a lambda, so the selection is read when the widget asks for it.
                this._tbTopToolbar = new MVCViewToolBarWidget<TopToolbarEnum> ("") 
                {
                    Controller = this, 
                    Id = "tbTopToolbar", 
                    ParentElement = this._frmMainFormDivTopToolbarContainer,
                    DefaultSelected = TopToolbarEnum.Close,
                    Selected = () => GetTopToolbarSelectedItem(),
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName,folderLabel) => new StringValueWrapper(folderLabel),
                };
                // Left side gets the back button, right side gets the hidden close and the popup
                // close buttons. Each collection is created just before it is filled.
                this._tbTopToolbar.LeftElements = new MVCViewElementCollection();
                this.InitializeTopToolbarBackElement();
                this._tbTopToolbar.LeftElements.Add(this._tbTopToolbarBtnBack);
                // The inline script hides the back button when the browser history has only one
                // entry, meaning the page was opened with nothing to go back to. It targets the id
                // "tbTopToolbar_btnBack", which must stay equal to the Id given in
                // InitializeTopToolbarBackElement. The placeholder toolbar's back button has a
                // different id and is not hidden by this.
                this._tbTopToolbar.Instructions.Add(
                    new MVCViewLiteralElement(null)
                    {
                        Content = @"<script> if(history.length == 1) $('#tbTopToolbar_btnBack').hide(); </script>",
                    }
                );
                this._tbTopToolbar.RightElements = new MVCViewElementCollection();
                this.InitializeCloseElement();
                this._tbTopToolbar.RightElements.Add(this._btnClose);
                this.InitializeTopToolbarClosePopUpElement();
                this._tbTopToolbar.RightElements.Add(this._tbTopToolbarBtnClosePopUp);
                // Base-class hook, called once the buttons are attached.
                // InitializeTopToolbarPlaceHolderElement calls it again for the bottom toolbar.
                this.OnPageToolBarInitialize(this._tbTopToolbar);
            }
        }
        
        /// <summary>
        /// Initializes the Close Button
        /// </summary>
        public virtual void InitializeCloseElement()
        {
            if (_btnClose == null)
            {
                // The visibility delegate always yields false, so this button is not shown, but
                // its trigger and action configuration are still set up.
                this._btnClose = new MVCViewButton((string) null) 
                {
                    Controller = this, 
                    Id = "btnClose", 
                    CssClass = "btn btn-secondary btn-sm", 
                    IsVisible = new DelegateValueWrapper<bool?>(()=>false), 
                    ParentElement = this._tbTopToolbar,
                };
                // The text is assigned after construction as a plain StringValueWrapper holding
                // "close". No sentence code is passed to the constructor, unlike the other
                // buttons.
                this._btnClose.Text = new StringValueWrapper(@"close");
                // This block, repeated on every labelled element, runs only when Text is a
                // StringFormatValueWrapper. It turns each format argument into a {sentenceCode,
                // sentenceValue} pair, with missing values as "", and serializes the list into the
                // data-sentencevalues attribute. With arguments "A" and an empty one, the
                // attribute lists two entries with sentenceValue "A" and "".
                if (this._btnClose.Text is StringFormatValueWrapper)
                {
                    var items = new List<object>();
                    StringFormatValueWrapper formatWrapper = this._btnClose.Text as StringFormatValueWrapper;
                    foreach (StringValueWrapper value in formatWrapper.Values)
                    {
                        items.Add(new {sentenceCode = string.Empty, sentenceValue = value.HasValue ? value.Value : string.Empty});
                    }
                    this._btnClose.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(items);
                }
                // A full POST to Cancel on this controller. BlockForm is set so the form is
                // blocked while the request runs.
                this._btnClose.OnClick.Add(new MVCViewElementCallActionTrigger() 
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME, 
                    ActionName = "Cancel", 
                    UseAjax = false, 
                    BlockForm = true, 
                    Method = HttpVerbs.Post,
                });
                // Applies the service-action configuration for the
                // "CompanyEvaluationInstanceView.Cancel" key to this button. The other
                // Cancel-bound buttons use the same key.
                this.GetServiceActionConfiguration(new string[] { "CompanyEvaluationInstanceView.Cancel" }, this._btnClose);
            }
        }
        
        /// <summary>
        /// Initializes the TbTopToolbarBtnClosePopUp Button
        /// </summary>
        public virtual void InitializeTopToolbarClosePopUpElement()
        {
            if (_tbTopToolbarBtnClosePopUp == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show "Close".
                StringValueWrapper tbTopToolbar_btnClosePopUp_RawText = new StringValueWrapper(@"Close");
                // Shown when the model's DisplayViewAsPopup flag is true or the controller runs as
                // a support controller. The delegate is evaluated when visibility is read, not at
                // construction. It dereferences the flag's nested Value, so the model must carry
                // that flag.
                this._tbTopToolbarBtnClosePopUp = new MVCViewButton(@"Community.SimpleQuestionnaire.CompanyEvaluationInstanceView.tbTopToolbar_btnClosePopUp") 
                {
                    Controller = this, 
                    Id = "tbTopToolbar_btnClosePopUp", 
                    IsVisible = new DelegateValueWrapper<bool?>(()=>Model.DisplayViewAsPopup.Value.Value || this.IsSupportController), 
                    ParentElement = this._tbTopToolbar, 
                    HelpText = tbTopToolbar_btnClosePopUp_RawText, 
                    Title = tbTopToolbar_btnClosePopUp_RawText,
                    Text = tbTopToolbar_btnClosePopUp_RawText,
                };
                // Format-argument export, as in InitializeCloseElement. Here Text is the plain
                // "Close" wrapper.
                if (this._tbTopToolbarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var items = new List<object>();
                    StringFormatValueWrapper formatWrapper = this._tbTopToolbarBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (StringValueWrapper value in formatWrapper.Values)
                    {
                        items.Add(new {sentenceCode = string.Empty, sentenceValue = value.HasValue ? value.Value : string.Empty});
                    }
                    this._tbTopToolbarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(items);
                }
                // Runs the client-side function CloseModalSupportView. There is no server round
                // trip, so nothing posted in the form is sent.
                this._tbTopToolbarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() 
                {
                    MethodName = "CloseModalSupportView", 
                });
            }
        }
        
        /// <summary>
        /// Initializes the TbTopToolbarBtnBack Button
        /// </summary>
        public virtual void InitializeTopToolbarBackElement()
        {
            if (_tbTopToolbarBtnBack == null)
            {
                // The back button's raw text is "Cancel", which matches the action it posts to.
                StringValueWrapper tbTopToolbar_btnBack_RawText = new StringValueWrapper(@"Cancel");
                // The constructor argument is the sentence code under which this button's text can
                // be looked up. The placeholder's back button reuses this same code.
                this._tbTopToolbarBtnBack = new MVCViewButton(@"Community.SimpleQuestionnaire.CompanyEvaluationInstanceView.tbTopToolbar_btnBack") 
                {
                    Controller = this, 
                    Id = "tbTopToolbar_btnBack", 
                    ParentElement = this._tbTopToolbar, 
                    HelpText = tbTopToolbar_btnBack_RawText, 
                    Title = tbTopToolbar_btnBack_RawText, 
                    Text = tbTopToolbar_btnBack_RawText,
                };
                if (this._tbTopToolbarBtnBack.Text is StringFormatValueWrapper)
                {
                    var items = new List<object>();
                    StringFormatValueWrapper formatWrapper = this._tbTopToolbarBtnBack.Text as StringFormatValueWrapper;
                    foreach (StringValueWrapper value in formatWrapper.Values)
                    {
                        items.Add(new {sentenceCode = string.Empty, sentenceValue = value.HasValue ? value.Value : string.Empty});
                    }
                    this._tbTopToolbarBtnBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(items);
                }
                // Unlike the hidden close button, this trigger posts to Cancel over AJAX. On an
                // AJAX request, a refused credit or before-action check in Cancel returns an empty
                // result instead of a page.
                this._tbTopToolbarBtnBack.OnClick.Add(new MVCViewElementCallActionTrigger() 
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME, 
                    ActionName = "Cancel", 
                    UseAjax = true, 
                    BlockForm = true, 
                    Method = HttpVerbs.Post,
                });
                // Same Cancel configuration key as the other Cancel buttons, so the service-action
                // settings for one apply to all of them.
                this.GetServiceActionConfiguration(new string[] { "CompanyEvaluationInstanceView.Cancel" }, this._tbTopToolbarBtnBack);
            }
        }
        
        /// <summary>
        /// Initializes the CommonInfoContainer element (which is a div).
        /// </summary>
        public virtual void InitializeCommonInfoContainerElement()
        {
            if (_divCommonInfoContainer == null)
            {
                // Container for the header fieldset. Its ParentElement is the form, so
                // InitializeMainFormElement must assign the form first.
                this._divCommonInfoContainer = new MVCViewDiv((string) null) 
                {
                    Controller = this, 
                    Id = "divCommonInfoContainer", 
                    ParentElement = this._frmMainForm,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                this.InitializeCommonInfoFSElement();
                this._divCommonInfoContainer.ChildElements.Add(this._fdsCommonInfoFS);
            }
        }
        
        /// <summary>
        /// Initializes the CommonInfoFS Group of Fields.
        /// </summary>
        public virtual void InitializeCommonInfoFSElement()
        {
            if (_fdsCommonInfoFS == null)
            {
                // "Evaluation Form Info" is used as the fieldset's help text, title and legend
                // together.
                StringValueWrapper fdsCommonInfoFS_RawText = new StringValueWrapper(@"Evaluation Form Info");
                // The constructor gets the fieldset's sentence code. SentenceCode below gives a
                // separate code with the ".ScreenElementHelpText" suffix for its help text.
                this._fdsCommonInfoFS = new MVCViewFieldSet(@"Community.SimpleQuestionnaire.CompanyEvaluationInstanceView.fdsCommonInfoFS") 
                {
                    Controller = this, 
                    Id = "fdsCommonInfoFS", 
                    ParentElement = this._divCommonInfoContainer,
                    HelpText = fdsCommonInfoFS_RawText,
                    Title = fdsCommonInfoFS_RawText,
                    Legend = fdsCommonInfoFS_RawText,
                    SentenceCode = "Community.SimpleQuestionnaire.CompanyEvaluationInstanceView.fdsCommonInfoFS.ScreenElementHelpText",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                this.InitializeCommonInfoFSCommonInfoTableElement();
                this._fdsCommonInfoFS.ChildElements.Add(this._fdsCommonInfoFSTblCommonInfoTable);
            }
        }
        
        /// <summary>
        /// Initializes the CommonInfoTable MVC Element.
        /// </summary>
        public virtual void InitializeCommonInfoFSCommonInfoTableElement()
        {
            if (_fdsCommonInfoFSTblCommonInfoTable == null)
            {
                // The table gets CssClass "Form". Its rows are added in display order: identifier,
                // evaluated company, procedure reference, evaluation location, contract reference.
                this._fdsCommonInfoFSTblCommonInfoTable = new MVCViewTable((string) null) 
                {
                    Controller = this, 
                    Id = "fdsCommonInfoFS_tblCommonInfoTable", 
                    CssClass = "Form", 
                    ParentElement = this._fdsCommonInfoFS,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // The row initializers run in the same order as the rows are attached, so each
                // row's field is set before it is added.
                this.InitializeUniqueIdentifierRowElement();
                this._fdsCommonInfoFSTblCommonInfoTable.ChildElements.Add(this._trUniqueIdentifierRow);
                this.InitializeCommonInfoFSCommonInfoTableEvaluatedCompanyRowElement();
                this._fdsCommonInfoFSTblCommonInfoTable.ChildElements.Add(this._fdsCommonInfoFSTblCommonInfoTableTrEvaluatedCompanyRow);
                this.InitializeCommonInfoFSCommonInfoTableReferenceRowElement();
                this._fdsCommonInfoFSTblCommonInfoTable.ChildElements.Add(this._fdsCommonInfoFSTblCommonInfoTableTrReferenceRow);
                this.InitializeScopeRowElement();
                this._fdsCommonInfoFSTblCommonInfoTable.ChildElements.Add(this._trScopeRow);
                this.InitializeCommonInfoFSCommonInfoTableDocumentReferenceRowElement();
                this._fdsCommonInfoFSTblCommonInfoTable.ChildElements.Add(this._fdsCommonInfoFSTblCommonInfoTableTrDocumentReferenceRow);
            }
        }
        
        /// <summary>
        /// Initializes the UniqueIdentifierRow element (which is a row).
        /// </summary>
        public virtual void InitializeUniqueIdentifierRowElement()
        {
            if (_trUniqueIdentifierRow == null)
            {
                // Rows use a Cells collection rather than ChildElements. Cells are added as label,
                // field, validation.
                this._trUniqueIdentifierRow = new MVCViewTableRow((string) null) 
                {
                    Controller = this, 
                    Id = "trUniqueIdentifierRow", 
                    ParentElement = this._fdsCommonInfoFSTblCommonInfoTable,
                    Cells = new MVCViewTableCellCollection(),
                };
                // Each cell is added right after its initializer, because the Add call reads the
                // field the initializer just assigned.
                this.InitializeUniqueIdentifierCell1Element();
                this._trUniqueIdentifierRow.Cells.Add(_tdUniqueIdentifierCell1);
                this.InitializeUniqueIdentifierCell2Element();
                this._trUniqueIdentifierRow.Cells.Add(_tdUniqueIdentifierCell2);
                this.InitializeUniqueIdentifierCell3Element();
                this._trUniqueIdentifierRow.Cells.Add(_tdUniqueIdentifierCell3);
            }
        }
        
        /// <summary>
        /// Initializes the UniqueIdentifierCell1 element (which is typically used to
        /// contain text elements - labels).
        /// </summary>
        public virtual void InitializeUniqueIdentifierCell1Element()
        {
            if (_tdUniqueIdentifierCell1 == null)
            {
                // Label cell with "Label VerticalAlignTop". The evaluated company and reference
                // label cells use plain "Label".
                this._tdUniqueIdentifierCell1 = new MVCViewTableCell((string) null) 
                {
                    Controller = this, 
                    Id = "tdUniqueIdentifierCell1", 
                    CssClass = "Label VerticalAlignTop", 
                    ParentElement = this._trUniqueIdentifierRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                this.InitializeUniqueIdentifierLabelElement();
                this._tdUniqueIdentifierCell1.ChildElements.Add(this._lblUniqueIdentifierLabel);
            }
        }
        
        /// <summary>
        /// Initializes the LblUniqueIdentifierLabel MVC Element.
        /// </summary>
        public virtual void InitializeUniqueIdentifierLabelElement()
        {
            if (_lblUniqueIdentifierLabel == null)
            {
                // The raw English text serves as help, title and display text.
                StringValueWrapper lblUniqueIdentifierLabel_RawText = new StringValueWrapper(@"Evaluation Unique Identifier");
                // The constructor receives the label's sentence code. The raw text is attached
                // separately through the three properties.
                this._lblUniqueIdentifierLabel = new MVCViewLabel(@"Community.SimpleQuestionnaire.CompanyEvaluationInstanceView.lblUniqueIdentifierLabel") 
                {
                    Controller = this, 
                    Id = "lblUniqueIdentifierLabel", 
                    ParentElement = this._tdUniqueIdentifierCell1, 
                    HelpText = lblUniqueIdentifierLabel_RawText, 
                    Title = lblUniqueIdentifierLabel_RawText, 
                    Text = lblUniqueIdentifierLabel_RawText,
                };
                if (this._lblUniqueIdentifierLabel.Text is StringFormatValueWrapper)
                {
                    var items = new List<object>();
                    StringFormatValueWrapper formatWrapper = this._lblUniqueIdentifierLabel.Text as StringFormatValueWrapper;
                    foreach (StringValueWrapper value in formatWrapper.Values)
                    {
                        items.Add(new {sentenceCode = string.Empty, sentenceValue = value.HasValue ? value.Value : string.Empty});
                    }
                    this._lblUniqueIdentifierLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(items);
                }
            }
        }
        
        /// <summary>
        /// Initializes the UniqueIdentifierCell2 element (which is typically used to
        /// contain labels and input elements).
        /// </summary>
        public virtual void InitializeUniqueIdentifierCell2Element()
        {
            if (_tdUniqueIdentifierCell2 == null)
            {
                this._tdUniqueIdentifierCell2 = new MVCViewTableCell((string) null) 
                {
                    Controller = this, 
                    Id = "tdUniqueIdentifierCell2", 
                    CssClass = "Field", 
                    ParentElement = this._trUniqueIdentifierRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                this.InitializeUniqueIdentifierSpanElement();
                this._tdUniqueIdentifierCell2.ChildElements.Add(this._spnUniqueIdentifierSpan);
            }
        }
        
        /// <summary>
        /// Initializes the SpnUniqueIdentifier MVC Element.
        /// </summary>
        public virtual void InitializeUniqueIdentifierSpanElement()
        {
            if (_spnUniqueIdentifierSpan == null)
            {
                // ValueNode is a lambda into the current instance's UniqueIdentifier, so it reads
                // the model at the time it is called, not at construction.
                this._spnUniqueIdentifierSpan = new MVCViewSpan((string) null) 
                {
                    Controller = this, 
                    Id = "spnUniqueIdentifierSpan", 
                    ValueNode = ()=>this.Model.CurrentQuestionnaireInstance.Value.UniqueIdentifier, 
                    ParentElement = this._tdUniqueIdentifierCell2,
                };
                // Text gets the identifier node only when the instance and its identifier both
                // have values; otherwise it is null, so an unloaded evaluation renders an empty
                // span.
                this._spnUniqueIdentifierSpan.Text = (this.Model.CurrentQuestionnaireInstance.HasValue && this.Model.CurrentQuestionnaireInstance.Value.UniqueIdentifier.HasValue ? this.Model.CurrentQuestionnaireInstance.Value.UniqueIdentifier : null);
                if (this._spnUniqueIdentifierSpan.Text is StringFormatValueWrapper)
                {
                    var items = new List<object>();
                    StringFormatValueWrapper formatWrapper = this._spnUniqueIdentifierSpan.Text as StringFormatValueWrapper;
                    foreach (StringValueWrapper value in formatWrapper.Values)
                    {
                        items.Add(new {sentenceCode = string.Empty, sentenceValue = value.HasValue ? value.Value : string.Empty});
                    }
                    this._spnUniqueIdentifierSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(items);
                }
                // Registers this span as the identifier node's NodeId under the name
                // "spnUniqueIdentifierSpan", but only when the instance is loaded and the node is
                // enabled. A disabled node gets no identifier.
                if (this.Model.CurrentQuestionnaireInstance.HasValue && (this.Model.CurrentQuestionnaireInstance.Value.UniqueIdentifier != null && this.Model.CurrentQuestionnaireInstance.Value.UniqueIdentifier.IsEnabled))
                {
                    MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(this.Model.CurrentQuestionnaireInstance.Value.UniqueIdentifier);
                    id.Name = "spnUniqueIdentifierSpan";
                    this.Model.CurrentQuestionnaireInstance.Value.UniqueIdentifier.NodeId = id;
                }
            }
        }
        
        /// <summary>
        /// Initializes the UniqueIdentifierCell3 element (which is typically used to
        /// contain validation messages).
        /// </summary>
        public virtual void InitializeUniqueIdentifierCell3Element()
        {
            if (_tdUniqueIdentifierCell3 == null)
            {
                // Validation cell. No children are attached to it here.
                this._tdUniqueIdentifierCell3 = new MVCViewTableCell((string) null) 
                {
                    Controller = this, 
                    Id = "tdUniqueIdentifierCell3", 
                    CssClass = "Validation", 
                    ParentElement = this._trUniqueIdentifierRow,
                };
            }
        }
        
        /// <summary>
        /// Initializes the CommonInfoFSTblCommonInfoTableTrEvaluatedCompanyRow element (which is a row).
        /// </summary>
        public virtual void InitializeCommonInfoFSCommonInfoTableEvaluatedCompanyRowElement()
        {
            if (_fdsCommonInfoFSTblCommonInfoTableTrEvaluatedCompanyRow == null)
            {
                // Second header row. It is attached after the identifier row, so it renders below
                // it.
                this._fdsCommonInfoFSTblCommonInfoTableTrEvaluatedCompanyRow = new MVCViewTableRow((string) null) 
                {
                    Controller = this, 
                    Id = "fdsCommonInfoFS_tblCommonInfoTable_trEvaluatedCompanyRow", 
                    ParentElement = this._fdsCommonInfoFSTblCommonInfoTable,
                    Cells = new MVCViewTableCellCollection(),
                };
                this.InitializeEvaluatedCompanyCell1Element();
                this._fdsCommonInfoFSTblCommonInfoTableTrEvaluatedCompanyRow.Cells.Add(_tdEvaluatedCompanyCell1);
                this.InitializeEvaluatedCompanyCell2Element();
                this._fdsCommonInfoFSTblCommonInfoTableTrEvaluatedCompanyRow.Cells.Add(_tdEvaluatedCompanyCell2);
                this.InitializeEvaluatedCompanyCell3Element();
                this._fdsCommonInfoFSTblCommonInfoTableTrEvaluatedCompanyRow.Cells.Add(_tdEvaluatedCompanyCell3);
            }
        }
        
        /// <summary>
        /// Initializes the EvaluatedCompanyCell1 element (which is typically used to
        /// contain text elements - labels).
        /// </summary>
        public virtual void InitializeEvaluatedCompanyCell1Element()
        {
            if (_tdEvaluatedCompanyCell1 == null)
            {
                // Label cell for the company row, with CssClass "Label" only.
                this._tdEvaluatedCompanyCell1 = new MVCViewTableCell((string) null) 
                {
                    Controller = this, 
                    Id = "tdEvaluatedCompanyCell1", 
                    CssClass = "Label", 
                    ParentElement = this._fdsCommonInfoFSTblCommonInfoTableTrEvaluatedCompanyRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                this.InitializeEvaluatedCompanyLabelElement();
                this._tdEvaluatedCompanyCell1.ChildElements.Add(this._lblEvaluatedCompanyLabel);
            }
        }
        
        /// <summary>
        /// Initializes the LblEvaluatedCompanyLabel MVC Element.
        /// </summary>
        public virtual void InitializeEvaluatedCompanyLabelElement()
        {
            if (_lblEvaluatedCompanyLabel == null)
            {
                StringValueWrapper lblEvaluatedCompanyLabel_RawText = new StringValueWrapper(@"Evaluated Company");
                // Same construction as the identifier label: sentence code in the constructor, one
                // raw-text wrapper for help, title and text.
                this._lblEvaluatedCompanyLabel = new MVCViewLabel(@"Community.SimpleQuestionnaire.CompanyEvaluationInstanceView.lblEvaluatedCompanyLabel") 
                {
                    Controller = this, 
                    Id = "lblEvaluatedCompanyLabel", 
                    ParentElement = this._tdEvaluatedCompanyCell1, 
                    HelpText = lblEvaluatedCompanyLabel_RawText, 
                    Title = lblEvaluatedCompanyLabel_RawText, 
                    Text = lblEvaluatedCompanyLabel_RawText,
                };
                if (this._lblEvaluatedCompanyLabel.Text is StringFormatValueWrapper)
                {
                    var items = new List<object>();
                    StringFormatValueWrapper formatWrapper = this._lblEvaluatedCompanyLabel.Text as StringFormatValueWrapper;
                    foreach (StringValueWrapper value in formatWrapper.Values)
                    {
                        items.Add(new {sentenceCode = string.Empty, sentenceValue = value.HasValue ? value.Value : string.Empty});
                    }
                    this._lblEvaluatedCompanyLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(items);
                }
            }
        }
        
        /// <summary>
        /// Initializes the EvaluatedCompanyCell2 element (which is typically used to
        /// contain labels and input elements).
        /// </summary>
        public virtual void InitializeEvaluatedCompanyCell2Element()
        {
            if (_tdEvaluatedCompanyCell2 == null)
            {
                this._tdEvaluatedCompanyCell2 = new MVCViewTableCell((string) null) 
                {
                    Controller = this, 
                    Id = "tdEvaluatedCompanyCell2", 
                    CssClass = "Field", 
                    ParentElement = this._fdsCommonInfoFSTblCommonInfoTableTrEvaluatedCompanyRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                this.InitializeEvaluatedCompanyValueElement();
                this._tdEvaluatedCompanyCell2.ChildElements.Add(this._spnEvaluatedCompanyValue);
            }
        }
        
        /// <summary>
        /// Initializes the SpnEvaluatedCompanyValue MVC Element.
        /// </summary>
        public virtual void InitializeEvaluatedCompanyValueElement()
        {
            if (_spnEvaluatedCompanyValue == null)
            {
                // ValueNode reads EvaluatedCompanyName through CurrentQuestionnaireInstance.Value
                // each time it is called.
                this._spnEvaluatedCompanyValue = new MVCViewSpan((string) null) 
                {
                    Controller = this, 
                    Id = "spnEvaluatedCompanyValue", 
                    ValueNode = ()=>this.Model.CurrentQuestionnaireInstance.Value.EvaluatedCompanyName, 
                    ParentElement = this._tdEvaluatedCompanyCell2,
                };
                // Text is the company name node when both the instance and the name have values;
                // otherwise null.
                this._spnEvaluatedCompanyValue.Text = (this.Model.CurrentQuestionnaireInstance.HasValue && this.Model.CurrentQuestionnaireInstance.Value.EvaluatedCompanyName.HasValue ? this.Model.CurrentQuestionnaireInstance.Value.EvaluatedCompanyName : null);
                if (this._spnEvaluatedCompanyValue.Text is StringFormatValueWrapper)
                {
                    var items = new List<object>();
                    StringFormatValueWrapper formatWrapper = this._spnEvaluatedCompanyValue.Text as StringFormatValueWrapper;
                    foreach (StringValueWrapper value in formatWrapper.Values)
                    {
                        items.Add(new {sentenceCode = string.Empty, sentenceValue = value.HasValue ? value.Value : string.Empty});
                    }
                    this._spnEvaluatedCompanyValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(items);
                }
                // Links the company-name node to the element name "spnEvaluatedCompanyValue" only
                // when the node is enabled, as the other header spans do.
                if (this.Model.CurrentQuestionnaireInstance.HasValue && (this.Model.CurrentQuestionnaireInstance.Value.EvaluatedCompanyName != null && this.Model.CurrentQuestionnaireInstance.Value.EvaluatedCompanyName.IsEnabled))
                {
                    MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(this.Model.CurrentQuestionnaireInstance.Value.EvaluatedCompanyName);
                    id.Name = "spnEvaluatedCompanyValue";
                    this.Model.CurrentQuestionnaireInstance.Value.EvaluatedCompanyName.NodeId = id;
                }
            }
        }
        
        /// <summary>
        /// Initializes the EvaluatedCompanyCell3 element (which is typically used to
        /// contain validation messages).
        /// </summary>
        public virtual void InitializeEvaluatedCompanyCell3Element()
        {
            if (_tdEvaluatedCompanyCell3 == null)
            {
                this._tdEvaluatedCompanyCell3 = new MVCViewTableCell((string) null) 
                {
                    Controller = this, 
                    Id = "tdEvaluatedCompanyCell3", 
                    CssClass = "Validation", 
                    ParentElement = this._fdsCommonInfoFSTblCommonInfoTableTrEvaluatedCompanyRow,
                };
            }
        }
        
        /// <summary>
        /// Initializes the CommonInfoFSTblCommonInfoTableTrReferenceRow element (which is a row).
        /// </summary>
        public virtual void InitializeCommonInfoFSCommonInfoTableReferenceRowElement()
        {
            if (_fdsCommonInfoFSTblCommonInfoTableTrReferenceRow == null)
            {
                // Procedure reference row. Its value span reads the instance's RequestReference.
                this._fdsCommonInfoFSTblCommonInfoTableTrReferenceRow = new MVCViewTableRow((string) null) 
                {
                    Controller = this, 
                    Id = "fdsCommonInfoFS_tblCommonInfoTable_trReferenceRow", 
                    ParentElement = this._fdsCommonInfoFSTblCommonInfoTable,
                    Cells = new MVCViewTableCellCollection(),
                };
                this.InitializeReferenceCell1Element();
                this._fdsCommonInfoFSTblCommonInfoTableTrReferenceRow.Cells.Add(_tdReferenceCell1);
                this.InitializeReferenceCell2Element();
                this._fdsCommonInfoFSTblCommonInfoTableTrReferenceRow.Cells.Add(_tdReferenceCell2);
                this.InitializeReferenceCell3Element();
                this._fdsCommonInfoFSTblCommonInfoTableTrReferenceRow.Cells.Add(_tdReferenceCell3);
            }
        }
        
        /// <summary>
        /// Initializes the ReferenceCell1 element (which is typically used to
        /// contain text elements - labels).
        /// </summary>
        public virtual void InitializeReferenceCell1Element()
        {
            if (_tdReferenceCell1 == null)
            {
                this._tdReferenceCell1 = new MVCViewTableCell((string) null) 
                {
                    Controller = this, 
                    Id = "tdReferenceCell1", 
                    CssClass = "Label", 
                    ParentElement = this._fdsCommonInfoFSTblCommonInfoTableTrReferenceRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                this.InitializeReferenceLabelElement();
                this._tdReferenceCell1.ChildElements.Add(this._lblReferenceLabel);
            }
        }
        
        /// <summary>
        /// Initializes the LblReferenceLabel MVC Element.
        /// </summary>
        public virtual void InitializeReferenceLabelElement()
        {
            if (_lblReferenceLabel == null)
            {
                // Raw text "Procedure Reference".
                StringValueWrapper lblReferenceLabel_RawText = new StringValueWrapper(@"Procedure Reference");
                // AssociatedElementId links the label to the span with id "spnReferenceTB".
                // Renaming that span's Id requires changing this value too. It is the only header
                // label with such a link.
                this._lblReferenceLabel = new MVCViewLabel(@"Community.SimpleQuestionnaire.CompanyEvaluationInstanceView.lblReferenceLabel") 
                {
                    Controller = this, 
                    Id = "lblReferenceLabel", 
                    ParentElement = this._tdReferenceCell1, 
                    HelpText = lblReferenceLabel_RawText, 
                    Title = lblReferenceLabel_RawText, 
                    Text = lblReferenceLabel_RawText, 
                    AssociatedElementId = "spnReferenceTB",
                };
                if (this._lblReferenceLabel.Text is StringFormatValueWrapper)
                {
                    var items = new List<object>();
                    StringFormatValueWrapper formatWrapper = this._lblReferenceLabel.Text as StringFormatValueWrapper;
                    foreach (StringValueWrapper value in formatWrapper.Values)
                    {
                        items.Add(new {sentenceCode = string.Empty, sentenceValue = value.HasValue ? value.Value : string.Empty});
                    }
                    this._lblReferenceLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(items);
                }
            }
        }
        
        /// <summary>
        /// Initializes the ReferenceCell2 element (which is typically used to
        /// contain labels and input elements).
        /// </summary>
        public virtual void InitializeReferenceCell2Element()
        {
            if (_tdReferenceCell2 == null)
            {
                this._tdReferenceCell2 = new MVCViewTableCell((string) null) 
                {
                    Controller = this, 
                    Id = "tdReferenceCell2", 
                    CssClass = "Field", 
                    ParentElement = this._fdsCommonInfoFSTblCommonInfoTableTrReferenceRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                this.InitializeReferenceTBElement();
                this._tdReferenceCell2.ChildElements.Add(this._spnReferenceTB);
            }
        }
        
        /// <summary>
        /// Initializes the SpnReferenceTB MVC Element.
        /// </summary>
        public virtual void InitializeReferenceTBElement()
        {
            if (_spnReferenceTB == null)
            {
                // The element is named like a text box but built as a read-only span. ValueNode
                // points at RequestReference.
                this._spnReferenceTB = new MVCViewSpan((string) null) 
                {
                    Controller = this, 
                    Id = "spnReferenceTB", 
                    ValueNode = ()=>this.Model.CurrentQuestionnaireInstance.Value.RequestReference, 
                    ParentElement = this._tdReferenceCell2,
                };
                // Text is null unless the instance and RequestReference both have values.
                this._spnReferenceTB.Text = (this.Model.CurrentQuestionnaireInstance.HasValue && this.Model.CurrentQuestionnaireInstance.Value.RequestReference.HasValue ? this.Model.CurrentQuestionnaireInstance.Value.RequestReference : null);
                if (this._spnReferenceTB.Text is StringFormatValueWrapper)
                {
                    var items = new List<object>();
                    StringFormatValueWrapper formatWrapper = this._spnReferenceTB.Text as StringFormatValueWrapper;
                    foreach (StringValueWrapper value in formatWrapper.Values)
                    {
                        items.Add(new {sentenceCode = string.Empty, sentenceValue = value.HasValue ? value.Value : string.Empty});
                    }
                    this._spnReferenceTB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(items);
                }
                // The NodeId link is set only for an enabled RequestReference node, under the name
                // "spnReferenceTB".
                if (this.Model.CurrentQuestionnaireInstance.HasValue && (this.Model.CurrentQuestionnaireInstance.Value.RequestReference != null && this.Model.CurrentQuestionnaireInstance.Value.RequestReference.IsEnabled))
                {
                    MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(this.Model.CurrentQuestionnaireInstance.Value.RequestReference);
                    id.Name = "spnReferenceTB";
                    this.Model.CurrentQuestionnaireInstance.Value.RequestReference.NodeId = id;
                }
            }
        }
        
        /// <summary>
        /// Initializes the ReferenceCell3 element (which is typically used to
        /// contain validation messages).
        /// </summary>
        public virtual void InitializeReferenceCell3Element()
        {
            if (_tdReferenceCell3 == null)
            {
                this._tdReferenceCell3 = new MVCViewTableCell((string) null) 
                {
                    Controller = this, 
                    Id = "tdReferenceCell3", 
                    CssClass = "Validation", 
                    ParentElement = this._fdsCommonInfoFSTblCommonInfoTableTrReferenceRow,
                };
            }
        }
        
        /// <summary>
        /// Initializes the TrScopeRow element (which is a row).
        /// </summary>
        public virtual void InitializeScopeRowElement()
        {
            if (_trScopeRow == null)
            {
                // Row id "trScopeRow". Its three cells show the evaluation location (the
                // EvaluationDocument value).
                this._trScopeRow = new MVCViewTableRow((string) null) 
                {
                    Controller = this, 
                    Id = "trScopeRow", 
                    ParentElement = this._fdsCommonInfoFSTblCommonInfoTable,
                    Cells = new MVCViewTableCellCollection(),
                };
                this.InitializeEvaluationDocumentCell1Element();
                this._trScopeRow.Cells.Add(_tdEvaluationDocumentCell1);
                this.InitializeEvaluationDocumentCell2Element();
                this._trScopeRow.Cells.Add(_tdEvaluationDocumentCell2);
                this.InitializeEvaluationDocumentCell3Element();
                this._trScopeRow.Cells.Add(_tdEvaluationDocumentCell3);
            }
        }
        
        /// <summary>
        /// Initializes the EvaluationDocumentCell1 element (which is typically used to
        /// contain text elements - labels).
        /// </summary>
        public virtual void InitializeEvaluationDocumentCell1Element()
        {
            if (_tdEvaluationDocumentCell1 == null)
            {
                // Top-aligned label cell, like the identifier row's label cell.
                this._tdEvaluationDocumentCell1 = new MVCViewTableCell((string) null) 
                {
                    Controller = this, 
                    Id = "tdEvaluationDocumentCell1", 
                    CssClass = "Label VerticalAlignTop", 
                    ParentElement = this._trScopeRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                this.InitializeEvaluationDocumentLabelElement();
                this._tdEvaluationDocumentCell1.ChildElements.Add(this._lblEvaluationDocumentLabel);
            }
        }
        
        /// <summary>
        /// Initializes the LblEvaluationDocumentLabel MVC Element.
        /// </summary>
        public virtual void InitializeEvaluationDocumentLabelElement()
        {
            if (_lblEvaluationDocumentLabel == null)
            {
                StringValueWrapper lblEvaluationDocumentLabel_RawText = new StringValueWrapper(@"Evaluation Location");
                // Raw text "Evaluation Location"; the element and its sentence code use the
                // EvaluationDocument name.
                this._lblEvaluationDocumentLabel = new MVCViewLabel(@"Community.SimpleQuestionnaire.CompanyEvaluationInstanceView.lblEvaluationDocumentLabel") 
                {
                    Controller = this, 
                    Id = "lblEvaluationDocumentLabel", 
                    ParentElement = this._tdEvaluationDocumentCell1, 
                    HelpText = lblEvaluationDocumentLabel_RawText, 
                    Title = lblEvaluationDocumentLabel_RawText, 
                    Text = lblEvaluationDocumentLabel_RawText,
                };
                if (this._lblEvaluationDocumentLabel.Text is StringFormatValueWrapper)
                {
                    var items = new List<object>();
                    StringFormatValueWrapper formatWrapper = this._lblEvaluationDocumentLabel.Text as StringFormatValueWrapper;
                    foreach (StringValueWrapper value in formatWrapper.Values)
                    {
                        items.Add(new {sentenceCode = string.Empty, sentenceValue = value.HasValue ? value.Value : string.Empty});
                    }
                    this._lblEvaluationDocumentLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(items);
                }
            }
        }
        
        /// <summary>
        /// Initializes the EvaluationDocumentCell2 element (which is typically used to
        /// contain labels and input elements).
        /// </summary>
        public virtual void InitializeEvaluationDocumentCell2Element()
        {
            if (_tdEvaluationDocumentCell2 == null)
            {
                this._tdEvaluationDocumentCell2 = new MVCViewTableCell((string) null) 
                {
                    Controller = this, 
                    Id = "tdEvaluationDocumentCell2", 
                    CssClass = "Field", 
                    ParentElement = this._trScopeRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                this.InitializeEvaluationDocumentValueElement();
                this._tdEvaluationDocumentCell2.ChildElements.Add(this._spnEvaluationDocumentValue);
            }
        }
        
        /// <summary>
        /// Initializes the SpnEvaluationDocumentValue MVC Element.
        /// </summary>
        public virtual void InitializeEvaluationDocumentValueElement()
        {
            if (_spnEvaluationDocumentValue == null)
            {
                // Registers the evaluation-location screen code so its sentences are available to
                // this screen. AddIfNew keeps a second registration from adding a duplicate.
                this.IncludedScreenCodes.AddIfNew(@"CommonLibrary.Common.QuestionnaireEvaluationDocument");
                // The sentence code ends in the enum member's name, e.g.
                // "CommonLibrary.Common.QuestionnaireEvaluationDocument.OnDocument".
                // EvaluationDocument.Value is read here before any HasValue test, so the instance
                // and its location must already be loaded.
                this._spnEvaluationDocumentValue = new MVCViewSpan(@"CommonLibrary.Common.QuestionnaireEvaluationDocument." + this.Model.CurrentQuestionnaireInstance.Value.EvaluationDocument.Value.ToString()) 
                {
                    Controller = this, 
                    Id = "spnEvaluationDocumentValue", 
                    ValueNode = ()=>this.Model.CurrentQuestionnaireInstance.Value.EvaluationDocument, 
                    ParentElement = this._tdEvaluationDocumentCell2,
                };
                // Text is null unless both the instance and EvaluationDocument have values.
                this._spnEvaluationDocumentValue.Text = (this.Model.CurrentQuestionnaireInstance.HasValue && this.Model.CurrentQuestionnaireInstance.Value.EvaluationDocument.HasValue ? this.Model.CurrentQuestionnaireInstance.Value.EvaluationDocument : null);
                if (this._spnEvaluationDocumentValue.Text is StringFormatValueWrapper)
                {
                    var items = new List<object>();
                    StringFormatValueWrapper formatWrapper = this._spnEvaluationDocumentValue.Text as StringFormatValueWrapper;
                    foreach (StringValueWrapper value in formatWrapper.Values)
                    {
                        items.Add(new {sentenceCode = string.Empty, sentenceValue = value.HasValue ? value.Value : string.Empty});
                    }
                    this._spnEvaluationDocumentValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(items);
                }
                // The NodeId for the location node is named "spnEvaluationDocumentValue" and is
                // set only when the node is enabled.
                if (this.Model.CurrentQuestionnaireInstance.HasValue && (this.Model.CurrentQuestionnaireInstance.Value.EvaluationDocument != null && this.Model.CurrentQuestionnaireInstance.Value.EvaluationDocument.IsEnabled))
                {
                    MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(this.Model.CurrentQuestionnaireInstance.Value.EvaluationDocument);
                    id.Name = "spnEvaluationDocumentValue";
                    this.Model.CurrentQuestionnaireInstance.Value.EvaluationDocument.NodeId = id;
                }
            }
        }
        
        /// <summary>
        /// Initializes the EvaluationDocumentCell3 element (which is typically used to
        /// contain validation messages).
        /// </summary>
        public virtual void InitializeEvaluationDocumentCell3Element()
        {
            if (_tdEvaluationDocumentCell3 == null)
            {
                this._tdEvaluationDocumentCell3 = new MVCViewTableCell((string) null) 
                {
                    Controller = this, 
                    Id = "tdEvaluationDocumentCell3", 
                    CssClass = "Validation", 
                    ParentElement = this._trScopeRow,
                };
            }
        }
        
        /// <summary>
        /// Initializes the CommonInfoFSTblCommonInfoTableTrDocumentReferenceRow element (which is a row).
        /// </summary>
        public virtual void InitializeCommonInfoFSCommonInfoTableDocumentReferenceRowElement()
        {
            if (_fdsCommonInfoFSTblCommonInfoTableTrDocumentReferenceRow == null)
            {
                // The row is visible only when the loaded instance's EvaluationDocument equals
                // OnDocument or OutsideDocument. The delegate checks each link from
                // CurrentQuestionnaireInstance down to the value, so a missing instance or
                // location hides the row. It is evaluated when visibility is read, so it follows
                // changes to the model.
                this._fdsCommonInfoFSTblCommonInfoTableTrDocumentReferenceRow = new MVCViewTableRow((string) null) 
                {
                    Controller = this, 
                    Id = "fdsCommonInfoFS_tblCommonInfoTable_trDocumentReferenceRow", 
                    IsVisible = new DelegateValueWrapper<bool?>(()=>this.Model.CurrentQuestionnaireInstance != null && this.Model.CurrentQuestionnaireInstance.HasValue && this.Model.CurrentQuestionnaireInstance.Value != null && this.Model.CurrentQuestionnaireInstance.Value.EvaluationDocument != null && this.Model.CurrentQuestionnaireInstance.Value.EvaluationDocument.HasValue && (object.Equals(this.Model.CurrentQuestionnaireInstance.Value.EvaluationDocument.Value, QuestionnaireEvaluationDocumentDataContract.OnDocument) || object.Equals(this.Model.CurrentQuestionnaireInstance.Value.EvaluationDocument.Value, QuestionnaireEvaluationDocumentDataContract.OutsideDocument))), 
                    ParentElement = this._fdsCommonInfoFSTblCommonInfoTable,
                    Cells = new MVCViewTableCellCollection(),
                };
                this.InitializeDocumentReferenceCell1Element();
                this._fdsCommonInfoFSTblCommonInfoTableTrDocumentReferenceRow.Cells.Add(_tdDocumentReferenceCell1);
                this.InitializeDocumentReferenceCell2Element();
                this._fdsCommonInfoFSTblCommonInfoTableTrDocumentReferenceRow.Cells.Add(_tdDocumentReferenceCell2);
                this.InitializeDocumentReferenceCell3Element();
                this._fdsCommonInfoFSTblCommonInfoTableTrDocumentReferenceRow.Cells.Add(_tdDocumentReferenceCell3);
            }
        }
        
        /// <summary>
        /// Initializes the DocumentReferenceCell1 element (which is typically used to
        /// contain text elements - labels).
        /// </summary>
        public virtual void InitializeDocumentReferenceCell1Element()
        {
            if (_tdDocumentReferenceCell1 == null)
            {
                // The label cell is built even when the row is hidden, so the element fields exist
                // whatever the location value is.
                this._tdDocumentReferenceCell1 = new MVCViewTableCell((string) null) 
                {
                    Controller = this, 
                    Id = "tdDocumentReferenceCell1", 
                    CssClass = "Label", 
                    ParentElement = this._fdsCommonInfoFSTblCommonInfoTableTrDocumentReferenceRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                this.InitializeDocumentReferenceLabelElement();
                this._tdDocumentReferenceCell1.ChildElements.Add(this._lblDocumentReferenceLabel);
            }
        }
        
        /// <summary>
        /// Initializes the LblDocumentReferenceLabel MVC Element.
        /// </summary>
        public virtual void InitializeDocumentReferenceLabelElement()
        {
            if (_lblDocumentReferenceLabel == null)
            {
                // Raw text "Contract Reference".
                StringValueWrapper lblDocumentReferenceLabel_RawText = new StringValueWrapper(@"Contract Reference");
                this._lblDocumentReferenceLabel = new MVCViewLabel(@"Community.SimpleQuestionnaire.CompanyEvaluationInstanceView.lblDocumentReferenceLabel") 
                {
                    Controller = this, 
                    Id = "lblDocumentReferenceLabel", 
                    ParentElement = this._tdDocumentReferenceCell1, 
                    HelpText = lblDocumentReferenceLabel_RawText, 
                    Title = lblDocumentReferenceLabel_RawText, 
                    Text = lblDocumentReferenceLabel_RawText,
                };
                if (this._lblDocumentReferenceLabel.Text is StringFormatValueWrapper)
                {
                    var items = new List<object>();
                    StringFormatValueWrapper formatWrapper = this._lblDocumentReferenceLabel.Text as StringFormatValueWrapper;
                    foreach (StringValueWrapper value in formatWrapper.Values)
                    {
                        items.Add(new {sentenceCode = string.Empty, sentenceValue = value.HasValue ? value.Value : string.Empty});
                    }
                    this._lblDocumentReferenceLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(items);
                }
            }
        }
        
        /// <summary>
        /// Initializes the DocumentReferenceCell2 element (which is typically used to
        /// contain labels and input elements).
        /// </summary>
        public virtual void InitializeDocumentReferenceCell2Element()
        {
            if (_tdDocumentReferenceCell2 == null)
            {
                this._tdDocumentReferenceCell2 = new MVCViewTableCell((string) null) 
                {
                    Controller = this, 
                    Id = "tdDocumentReferenceCell2", 
                    CssClass = "Field", 
                    ParentElement = this._fdsCommonInfoFSTblCommonInfoTableTrDocumentReferenceRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                this.InitializeDocumentReferenceValueElement();
                this._tdDocumentReferenceCell2.ChildElements.Add(this._spnDocumentReferenceValue);
            }
        }
        
        /// <summary>
        /// Initializes the SpnDocumentReferenceValue MVC Element.
        /// </summary>
        public virtual void InitializeDocumentReferenceValueElement()
        {
            if (_spnDocumentReferenceValue == null)
            {
                // ValueNode reads the instance's DocumentReference. Its visibility follows the
                // enclosing row.
                this._spnDocumentReferenceValue = new MVCViewSpan((string) null) 
                {
                    Controller = this, 
                    Id = "spnDocumentReferenceValue", 
                    ValueNode = ()=>this.Model.CurrentQuestionnaireInstance.Value.DocumentReference, 
                    ParentElement = this._tdDocumentReferenceCell2,
                };
                // Text is null unless the instance and DocumentReference both have values.
                this._spnDocumentReferenceValue.Text = (this.Model.CurrentQuestionnaireInstance.HasValue && this.Model.CurrentQuestionnaireInstance.Value.DocumentReference.HasValue ? this.Model.CurrentQuestionnaireInstance.Value.DocumentReference : null);
                if (this._spnDocumentReferenceValue.Text is StringFormatValueWrapper)
                {
                    var items = new List<object>();
                    StringFormatValueWrapper formatWrapper = this._spnDocumentReferenceValue.Text as StringFormatValueWrapper;
                    foreach (StringValueWrapper value in formatWrapper.Values)
                    {
                        items.Add(new {sentenceCode = string.Empty, sentenceValue = value.HasValue ? value.Value : string.Empty});
                    }
                    this._spnDocumentReferenceValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(items);
                }
                // The NodeId is named "spnDocumentReferenceValue" and is set only for an enabled
                // DocumentReference node.
                if (this.Model.CurrentQuestionnaireInstance.HasValue && (this.Model.CurrentQuestionnaireInstance.Value.DocumentReference != null && this.Model.CurrentQuestionnaireInstance.Value.DocumentReference.IsEnabled))
                {
                    MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(this.Model.CurrentQuestionnaireInstance.Value.DocumentReference);
                    id.Name = "spnDocumentReferenceValue";
                    this.Model.CurrentQuestionnaireInstance.Value.DocumentReference.NodeId = id;
                }
            }
        }
        
        /// <summary>
        /// Initializes the DocumentReferenceCell3 element (which is typically used to
        /// contain validation messages).
        /// </summary>
        public virtual void InitializeDocumentReferenceCell3Element()
        {
            if (_tdDocumentReferenceCell3 == null)
            {
                this._tdDocumentReferenceCell3 = new MVCViewTableCell((string) null) 
                {
                    Controller = this, 
                    Id = "tdDocumentReferenceCell3", 
                    CssClass = "Validation", 
                    ParentElement = this._fdsCommonInfoFSTblCommonInfoTableTrDocumentReferenceRow,
                };
            }
        }
        
        
        /// <summary>
        /// Initializes the QuestionnairePreviewContainer element (which is a div).
        /// </summary>
        public virtual void InitializeQuestionnairePreviewContainerElement()
        {
            if (_divQuestionnairePreviewContainer == null)
            {
                // Container for the questionnaire fieldset, attached third under the form.
                this._divQuestionnairePreviewContainer = new MVCViewDiv((string) null) 
                {
                    Controller = this, 
                    Id = "divQuestionnairePreviewContainer", 
                    ParentElement = this._frmMainForm,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                this.InitializeQuestionnairePreviewFSElement();
                this._divQuestionnairePreviewContainer.ChildElements.Add(this._fdsQuestionnairePreviewFS);
            }
        }
        
        /// <summary>
        /// Initializes the QuestionnairePreviewFS Group of Fields.
        /// </summary>
        public virtual void InitializeQuestionnairePreviewFSElement()
        {
            if (_fdsQuestionnairePreviewFS == null)
            {
                StringValueWrapper fdsQuestionnairePreviewFS_RawText = new StringValueWrapper(@"Questionnaire");
                // Fieldset titled "Questionnaire". The include is its only child.
                this._fdsQuestionnairePreviewFS = new MVCViewFieldSet(@"Community.SimpleQuestionnaire.CompanyEvaluationInstanceView.fdsQuestionnairePreviewFS") 
                {
                    Controller = this, 
                    Id = "fdsQuestionnairePreviewFS", 
                    ParentElement = this._divQuestionnairePreviewContainer,
                    HelpText = fdsQuestionnairePreviewFS_RawText,
                    Title = fdsQuestionnairePreviewFS_RawText,
                    Legend = fdsQuestionnairePreviewFS_RawText,
                    SentenceCode = "Community.SimpleQuestionnaire.CompanyEvaluationInstanceView.fdsQuestionnairePreviewFS.ScreenElementHelpText",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // If GetQuestionnaireController already ran, the existing include is reused here.
                // Otherwise it is created now with this fieldset as its parent.
                this.InitializeQuestionnaireElement();
                this._fdsQuestionnairePreviewFS.ChildElements.Add(this._incQuestionnaire);
            }
        }
        
        /// <summary>
        /// Initializes the Questionnaire MVC Element.
        /// </summary>
        public virtual void InitializeQuestionnaireElement()
        {
            if (_incQuestionnaire == null)
            {
                // RenderElementId "Questionnaire" sets where the included screen is rendered. The
                // model creator receives the model object current at creation, so the model must
                // be set before the include is built.
                this._incQuestionnaire = new MVCViewInclude<AlneDex.Mvc.Community.SimpleQuestionnaire.Controllers.QuestionnaireViewerController, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionnaireViewerModel, CompanyEvaluationInstanceViewModel> ("")
                {
                    Controller = this, 
                    Id = "incQuestionnaire", 
                    Name = "incQuestionnaire", 
                    ParentElement = this._fdsQuestionnairePreviewFS, 
                    RenderElementId = "Questionnaire",
                    ModelCreator = new CompanyEvaluationInstanceViewQuestionnaireModelCreator(this.Model),
                };
                
            }
        }
        
        /// <summary>
        /// Initializes the QuestionnaireNotesContainer element (which is a div).
        /// </summary>
        public virtual void InitializeQuestionnaireNotesContainerElement()
        {
            if (_divQuestionnaireNotesContainer == null)
            {
                // Container for the notes fieldset, attached fourth under the form.
                this._divQuestionnaireNotesContainer = new MVCViewDiv((string) null) 
                {
                    Controller = this, 
                    Id = "divQuestionnaireNotesContainer", 
                    ParentElement = this._frmMainForm,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                this.InitializeNotesFSElement();
                this._divQuestionnaireNotesContainer.ChildElements.Add(this._fdsNotesFS);
            }
        }
        
        /// <summary>
        /// Initializes the NotesFS Group of Fields.
        /// </summary>
        public virtual void InitializeNotesFSElement()
        {
            if (_fdsNotesFS == null)
			{
                // Legend, title and help text are all "Notes to the evaluation".
                StringValueWrapper fdsNotesFS_RawText = new StringValueWrapper(@"Notes to the evaluation");
                this._fdsNotesFS = new MVCViewFieldSet(@"Community.SimpleQuestionnaire.CompanyEvaluationInstanceView.fdsNotesFS") 
                {
                    Controller = this, 
                    Id = "fdsNotesFS", 
                    ParentElement = this._divQuestionnaireNotesContainer,
                    HelpText = fdsNotesFS_RawText,
                    Title = fdsNotesFS_RawText,
                    Legend = fdsNotesFS_RawText,
                    SentenceCode = "Community.SimpleQuestionnaire.CompanyEvaluationInstanceView.fdsNotesFS.ScreenElementHelpText",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                this.InitializeNotesElement();
                this._fdsNotesFS.ChildElements.Add(this._txaNotes);
            }
        }
        
        /// <summary>
        /// Initializes the Notes MVC Element.
        /// </summary>
        public virtual void InitializeNotesElement()
        {
            if (_txaNotes == null)
            {
                // An empty raw text is used for the text area's help and title.
                StringValueWrapper txaNotes_RawText = new StringValueWrapper(@"");
                // Disabled, full width, 8 rows, MaxLength 500. Value is taken from Notes once at
                // build time, while ValueNode reads it again when called. Both read
                // CurrentQuestionnaireInstance.Value without a HasValue test, so the instance must
                // be loaded.
                this._txaNotes = new MVCViewTextArea(@"Community.SimpleQuestionnaire.CompanyEvaluationInstanceView.txaNotes")
                {
                    Controller = this,
                    Id = "txaNotes", 
                    Name = "txaNotes", 
                    ValueNode = () => this.Model.CurrentQuestionnaireInstance.Value.Notes,
                    Width = new Unit("100%"),
                    IsEnabled = false,
                    ParentElement = this._fdsNotesFS,
                    HelpText = txaNotes_RawText,
                    Title = txaNotes_RawText,
                    Value = this.Model.CurrentQuestionnaireInstance.Value.Notes,
                    MaxLength = 500,
                    Rows = new ShortValueWrapper((System.Int16)8),
                };
                // The Notes node gets the element name "txaNotes" only when the instance is loaded
                // and the node is enabled.
                if (this.Model.CurrentQuestionnaireInstance.HasValue && (this.Model.CurrentQuestionnaireInstance.Value.Notes != null && this.Model.CurrentQuestionnaireInstance.Value.Notes.IsEnabled))
                {
                    MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(this.Model.CurrentQuestionnaireInstance.Value.Notes);
                    id.Name = "txaNotes";
                    this.Model.CurrentQuestionnaireInstance.Value.Notes.NodeId = id;
                }
            }
        }
        
        /// <summary>
        /// Initializes the BottomToolbarContainer element (which is a div).
        /// </summary>
        public virtual void InitializeBottomToolbarContainerElement()
        {
            if (_divBottomToolbarContainer == null)
            {
                // Bottom container, attached last under the form, holding the placeholder toolbar.
                this._divBottomToolbarContainer = new MVCViewDiv((string) null) 
                {
                    Controller = this, 
                    Id = "divBottomToolbarContainer", 
                    ParentElement = this._frmMainForm,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                this.InitializeTopToolbarPlaceHolderElement();
                this._divBottomToolbarContainer.ChildElements.Add(this._tbTopToolbarPlaceHolder);
            }
        }
        
        /// <summary>
        /// Initializes the TbTopToolbarPlaceHolder MVC Element.
        /// </summary>
        public virtual void InitializeTopToolbarPlaceHolderElement()
        {
            if (_tbTopToolbarPlaceHolder == null)
            {
                // DefaultSelected and Selected are read from _tbTopToolbar, so the top toolbar
                // must already exist; InitializeMainFormElement builds it first. Because Selected
                // is the same delegate object, both toolbars report the same selection.
                this._tbTopToolbarPlaceHolder = new MVCViewToolBarWidget<TopToolbarEnum> ("") 
                {
                    Controller = this, 
                    Id = "tbTopToolbarPlaceHolder", 
                    CssClass = "ToolBarPlaceHolder", 
                    ParentElement = this._divBottomToolbarContainer,
                    DefaultSelected = this._tbTopToolbar.DefaultSelected,
                    Selected = this._tbTopToolbar.Selected,
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName,folderLabel) => new StringValueWrapper(folderLabel),
                };
                // The placeholder has the same layout as the top toolbar: back button on the left,
                // hidden close and popup close on the right. It gets no history-hiding script.
                this._tbTopToolbarPlaceHolder.LeftElements = new MVCViewElementCollection();
                this.InitializeTopToolbarPlaceHolderBackElement();
                this._tbTopToolbarPlaceHolder.LeftElements.Add(this._tbTopToolbarPlaceHolderBtnBack);
                this._tbTopToolbarPlaceHolder.RightElements = new MVCViewElementCollection();
                this.InitializeTopToolbarPlaceHolderCloseElement();
                this._tbTopToolbarPlaceHolder.RightElements.Add(this._tbTopToolbarPlaceHolderBtnClose);
                this.InitializeTopToolbarPlaceHolderClosePopUpElement();
                this._tbTopToolbarPlaceHolder.RightElements.Add(this._tbTopToolbarPlaceHolderBtnClosePopUp);
                // The toolbar hook runs a second time, now with the bottom toolbar.
                this.OnPageToolBarInitialize(this._tbTopToolbarPlaceHolder);
            }
        }
        
        /// <summary>
        /// Initializes the TbTopToolbarPlaceHolderClose Button
        /// </summary>
        public virtual void InitializeTopToolbarPlaceHolderCloseElement()
        {
            if (_tbTopToolbarPlaceHolderBtnClose == null)
            {
                // Copy of the hidden close button with its own id. It also has a constant false
                // visibility delegate.
                this._tbTopToolbarPlaceHolderBtnClose = new MVCViewButton((string) null) 
                {
                    Controller = this, 
                    Id = "tbTopToolbarPlaceHolder_btnClose", 
                    CssClass = "btn btn-secondary btn-sm", 
                    IsVisible = new DelegateValueWrapper<bool?>(()=>false), 
                    ParentElement = this._tbTopToolbarPlaceHolder,
                };
                this._tbTopToolbarPlaceHolderBtnClose.Text = new StringValueWrapper(@"close");
                if (this._tbTopToolbarPlaceHolderBtnClose.Text is StringFormatValueWrapper)
                {
                    var items = new List<object>();
                    StringFormatValueWrapper formatWrapper = this._tbTopToolbarPlaceHolderBtnClose.Text as StringFormatValueWrapper;
                    foreach (StringValueWrapper value in formatWrapper.Values)
                    {
                        items.Add(new {sentenceCode = string.Empty, sentenceValue = value.HasValue ? value.Value : string.Empty});
                    }
                    this._tbTopToolbarPlaceHolderBtnClose.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(items);
                }
                // Full POST to Cancel, the same as the top toolbar's hidden close button.
                this._tbTopToolbarPlaceHolderBtnClose.OnClick.Add(new MVCViewElementCallActionTrigger() 
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME, 
                    ActionName = "Cancel", 
                    UseAjax = false, 
                    BlockForm = true, 
                    Method = HttpVerbs.Post,
                });
                this.GetServiceActionConfiguration(new string[] { "CompanyEvaluationInstanceView.Cancel" }, this._tbTopToolbarPlaceHolderBtnClose);
            }
        }
        
        /// <summary>
        /// Initializes the TbTopToolbarPlaceHolderBtnClosePopUp Button
        /// </summary>
        public virtual void InitializeTopToolbarPlaceHolderClosePopUpElement()
        {
            if (_tbTopToolbarPlaceHolderBtnClosePopUp == null)
            {
                StringValueWrapper tbTopToolbarPlaceHolder_btnClosePopUp_RawText = new StringValueWrapper(@"Close");
                // Reuses the top popup button's sentence code but has its own id. Unlike the top
                // button it sets no Title. Visibility uses the same popup-or-support rule.
                this._tbTopToolbarPlaceHolderBtnClosePopUp = new MVCViewButton(@"Community.SimpleQuestionnaire.CompanyEvaluationInstanceView.tbTopToolbar_btnClosePopUp") 
                {
                    Controller = this, 
                    Id = "tbTopToolbarPlaceHolder_btnClosePopUp", 
                    IsVisible = new DelegateValueWrapper<bool?>(()=>Model.DisplayViewAsPopup.Value.Value || this.IsSupportController), 
                    ParentElement = this._tbTopToolbarPlaceHolder, 
                    HelpText = tbTopToolbarPlaceHolder_btnClosePopUp_RawText, 
                    Text = tbTopToolbarPlaceHolder_btnClosePopUp_RawText,
                };
                if (this._tbTopToolbarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var items = new List<object>();
                    StringFormatValueWrapper formatWrapper = this._tbTopToolbarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (StringValueWrapper value in formatWrapper.Values)
                    {
                        items.Add(new {sentenceCode = string.Empty, sentenceValue = value.HasValue ? value.Value : string.Empty});
                    }
                    this._tbTopToolbarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(items);
                }
                // Calls the same client-side CloseModalSupportView function as the top popup
                // button.
                this._tbTopToolbarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() 
                {
                    MethodName = "CloseModalSupportView", 
                });
            }
        }
        
        /// <summary>
        /// Initializes the TbTopToolbarPlaceHolderBtnBack Button
        /// </summary>
        public virtual void InitializeTopToolbarPlaceHolderBackElement()
        {
            if (_tbTopToolbarPlaceHolderBtnBack == null)
            {
                StringValueWrapper tbTopToolbarPlaceHolder_btnBack_RawText = new StringValueWrapper(@"Cancel");
                // Reuses the top back button's sentence code. Like the popup copy, it sets no
                // Title.
                this._tbTopToolbarPlaceHolderBtnBack = new MVCViewButton(@"Community.SimpleQuestionnaire.CompanyEvaluationInstanceView.tbTopToolbar_btnBack") 
                {
                    Controller = this, 
                    Id = "tbTopToolbarPlaceHolder_btnBack", 
                    ParentElement = this._tbTopToolbarPlaceHolder, 
                    HelpText = tbTopToolbarPlaceHolder_btnBack_RawText, 
                    Text = tbTopToolbarPlaceHolder_btnBack_RawText,
                };
                if (this._tbTopToolbarPlaceHolderBtnBack.Text is StringFormatValueWrapper)
                {
                    var items = new List<object>();
                    StringFormatValueWrapper formatWrapper = this._tbTopToolbarPlaceHolderBtnBack.Text as StringFormatValueWrapper;
                    foreach (StringValueWrapper value in formatWrapper.Values)
                    {
                        items.Add(new {sentenceCode = string.Empty, sentenceValue = value.HasValue ? value.Value : string.Empty});
                    }
                    this._tbTopToolbarPlaceHolderBtnBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(items);
                }
                // AJAX POST to Cancel with the form blocked, matching the top back button.
                this._tbTopToolbarPlaceHolderBtnBack.OnClick.Add(new MVCViewElementCallActionTrigger() 
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME, 
                    ActionName = "Cancel", 
                    UseAjax = true, 
                    BlockForm = true, 
                    Method = HttpVerbs.Post,
                });
                this.GetServiceActionConfiguration(new string[] { "CompanyEvaluationInstanceView.Cancel" }, this._tbTopToolbarPlaceHolderBtnBack);
            }
        }
        #endregion
        #region Initialization Methods
        
        /// <summary>
        /// The base class initializes first, then the whole form tree is built, then the
        /// OnAfterInitializeElements hook runs. The lazy guards make repeated calls within one
        /// request reuse the elements already built, apart from the base step and the hook.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        
        #region PerspectivePlaceholderInitializers
        
        /// <summary>
        /// Looks up the text for a placeholder key in the current perspective. ViewSupplier and
        /// ViewBuyer know "PageTitle" and "SpecificInfoFSLabel". When an element is given, its
        /// sentence code is also set, e.g. "...ViewSupplier_SpecificInfoFSLabel". Default
        /// perspective, any other perspective, or an unknown key returns null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            switch(this.Model.CurrentPerspective)
            {
                case CompanyEvaluationInstanceViewPerspectiveEnum.ViewSupplier:
                {
                    // Keys are compared with ==, which is ordinal and case-sensitive, so
                    // "pagetitle" would not match.
                    if (key == "PageTitle")
                    {
                        result = new StringValueWrapper("Supplier Evaluation Detail");
                        // The null check lets callers ask for the text without an element to tag.
                        if (element != null) {element.SetSentenceCode("Community.SimpleQuestionnaire.CompanyEvaluationInstanceView.ViewSupplier_PageTitle");}
                    }
                    else if (key == "SpecificInfoFSLabel")
                    {
                        result = new StringValueWrapper("Questionnaire for Supplier Evaluation");
                        if (element != null) {element.SetSentenceCode("Community.SimpleQuestionnaire.CompanyEvaluationInstanceView.ViewSupplier_SpecificInfoFSLabel");}
                    }
                    break;
                }
                // Mirrors the ViewSupplier branch with buyer wording and ViewBuyer sentence codes.
                case CompanyEvaluationInstanceViewPerspectiveEnum.ViewBuyer:
                {
                    if (key == "PageTitle")
                    {
                        result = new StringValueWrapper("Buyer Evaluation Detail");
                        if (element != null) {element.SetSentenceCode("Community.SimpleQuestionnaire.CompanyEvaluationInstanceView.ViewBuyer_PageTitle");}
                    }
                    else if (key == "SpecificInfoFSLabel")
                    {
                        result = new StringValueWrapper("Questionnaire for Buyer Evaluation");
                        if (element != null) {element.SetSentenceCode("Community.SimpleQuestionnaire.CompanyEvaluationInstanceView.ViewBuyer_SpecificInfoFSLabel");}
                    }
                    break;
                }
                // The Default perspective defines no placeholders, so every key gives null.
                case CompanyEvaluationInstanceViewPerspectiveEnum.Default:
                {
                    
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// Help-text lookup with the same key and perspective table. Known keys in ViewSupplier or
        /// ViewBuyer give an empty-string wrapper; everything else gives null, so callers can tell
        /// "defined but empty" from "not defined".
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            switch(this.Model.CurrentPerspective)
            {
                case CompanyEvaluationInstanceViewPerspectiveEnum.ViewSupplier:
                {
                    if (key == "PageTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    else if (key == "SpecificInfoFSLabel")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                }
                case CompanyEvaluationInstanceViewPerspectiveEnum.ViewBuyer:
                {
                    if (key == "PageTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    else if (key == "SpecificInfoFSLabel")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                }
                case CompanyEvaluationInstanceViewPerspectiveEnum.Default:
                {
                    
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// Tooltip lookup with the same structure as the help-text lookup: empty wrappers for the
        /// two keys in the two named perspectives, null otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            switch(this.Model.CurrentPerspective)
            {
                case CompanyEvaluationInstanceViewPerspectiveEnum.ViewSupplier:
                {
                    if (key == "PageTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    else if (key == "SpecificInfoFSLabel")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                }
                case CompanyEvaluationInstanceViewPerspectiveEnum.ViewBuyer:
                {
                    if (key == "PageTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    else if (key == "SpecificInfoFSLabel")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                }
                case CompanyEvaluationInstanceViewPerspectiveEnum.Default:
                {
                    
                    break;
                }
            }
            return result;
        }
        #endregion
        
        #region Elements Cleaners
        
        /// <summary>
        /// Clears the element fields so the next InitializeElements builds a fresh tree, because
        /// every initializer only builds while its field is null. It leaves _incQuestionnaire and
        /// _breadcrumb as they are, so those keep their current instances across a rebuild.
        /// </summary>
        protected virtual void CleanElements()
        {   
            _frmMainForm = null;
            _frmMainFormDivTopToolbarContainer = null;
            _tbTopToolbar = null;
            _btnClose = null;
            _tbTopToolbarBtnClosePopUp = null;
            _tbTopToolbarBtnBack = null;
            _divCommonInfoContainer = null;
            _fdsCommonInfoFS = null;
            _fdsCommonInfoFSTblCommonInfoTable = null;
            _trUniqueIdentifierRow = null;
            _tdUniqueIdentifierCell1 = null;
            _lblUniqueIdentifierLabel = null;
            _tdUniqueIdentifierCell2 = null;
            _spnUniqueIdentifierSpan = null;
            _tdUniqueIdentifierCell3 = null;
            _fdsCommonInfoFSTblCommonInfoTableTrEvaluatedCompanyRow = null;
            _tdEvaluatedCompanyCell1 = null;
            _lblEvaluatedCompanyLabel = null;
            _tdEvaluatedCompanyCell2 = null;
            _spnEvaluatedCompanyValue = null;
            _tdEvaluatedCompanyCell3 = null;
            _fdsCommonInfoFSTblCommonInfoTableTrReferenceRow = null;
            _tdReferenceCell1 = null;
            _lblReferenceLabel = null;
            _tdReferenceCell2 = null;
            _spnReferenceTB = null;
            _tdReferenceCell3 = null;
            _trScopeRow = null;
            _tdEvaluationDocumentCell1 = null;
            _lblEvaluationDocumentLabel = null;
            _tdEvaluationDocumentCell2 = null;
            _spnEvaluationDocumentValue = null;
            _tdEvaluationDocumentCell3 = null;
            _fdsCommonInfoFSTblCommonInfoTableTrDocumentReferenceRow = null;
            _tdDocumentReferenceCell1 = null;
            _lblDocumentReferenceLabel = null;
            _tdDocumentReferenceCell2 = null;
            _spnDocumentReferenceValue = null;
            _tdDocumentReferenceCell3 = null;
            _divQuestionnairePreviewContainer = null;
            _fdsQuestionnairePreviewFS = null;
            _divQuestionnaireNotesContainer = null;
            _fdsNotesFS = null;
            _txaNotes = null;
            _divBottomToolbarContainer = null;
            _tbTopToolbarPlaceHolder = null;
            _tbTopToolbarPlaceHolderBtnClose = null;
            _tbTopToolbarPlaceHolderBtnClosePopUp = null;
            _tbTopToolbarPlaceHolderBtnBack = null;
        }

        #endregion
        #endregion
        
        /// <summary>
        /// Resets the model values to its default value (or null, if no default is
        /// defined).
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Initializes attributes defined in the model, using model storage if needed.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }
        /// <summary>
        /// Implementation of FinishAndSend.FinishAndSend.
        /// </summary>
        /// <param name="frmData">Collection of elements from the View that contains this MVC element.</param>
        public ActionResult FinishAndSend(FormCollection frmData)
        {
            // Builds a model only when model storage is off and none exists. With storage on, the
            // model comes from the base class.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                this.InitializeModel(false, null, null, null);
            }
            // Posted values are written into the model before anything else, so the credit check
            // and before-action hook already see the submitted data.
            this.UpdateValueNodes(frmData);
		    // The answers are read from Request.Form by name rather than from frmData. A missing
		    // field becomes "".
		    _finishAndSendJSONStringQuestionAnswers = Convert.ToString(this.Request.Form["jSONStringQuestionAnswers"]);
		    this.MainFormUpdateReferenceDataVersionNorm();
            // The default result is empty. A refused check on an AJAX request returns it
            // unchanged, so the client gets no page.
            ActionResult result = new EmptyResult();
            // The credit key for the check is "CompanyEvaluationInstanceView.FinishAndSend". It
            // differs from the longer key booked after success.
            if (this.HasCreditsToPerformAction("CompanyEvaluationInstanceView.FinishAndSend"))
            {
                if (this.ExecuteBeforeActionMetaAction("FinishAndSend"))
                {   
                      // The after-action hook runs only when the before-action hook allowed the
                      // action, and credits are booked only when IsActionSuccesful then reports
                      // success.
                      result = this.FinishAndSendInternal(frmData);
                      this.ExecuteAfterActionMetaAction("FinishAndSend");
                      if (this.IsActionSuccesful())
                      {
                          Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyEvaluationInstanceView.FinishAndSend", "CompanyEvaluationInstanceView", "Community");
                      }
                }
                else
                {
                    // A refusal adds a message; for a normal post the form is rebuilt and the same
                    // view returned so the message can be shown.
                    this.AddExecuteBeforeActionFailedMessage("FinishAndSend");
                    if(!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Rebuilds the elements and renders the view. An override supplies the real processing and
        /// can read _finishAndSendJSONStringQuestionAnswers.
        /// </summary>
        protected virtual ActionResult FinishAndSendInternal(FormCollection frmData)
        {
            this.InitializeElements();

            return View(this.ViewName, this.Model);
            
        }
        /// <summary>
        /// Implementation of SaveAndClose.SaveAndClose.
        /// </summary>
        /// <param name="frmData">Collection of elements from the View that contains this MVC element.</param>
        public ActionResult SaveAndClose(FormCollection frmData)
        {
            // SaveAndClose follows the same sequence as FinishAndSend, with its own credit key and
            // answer field.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                this.InitializeModel(false, null, null, null);
            }
            this.UpdateValueNodes(frmData);
		    // Stored separately from the FinishAndSend answers.
		    _saveAndCloseJSONStringQuestionAnswers = Convert.ToString(this.Request.Form["jSONStringQuestionAnswers"]);
		    this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("CompanyEvaluationInstanceView.SaveAndClose"))
            {
                if (this.ExecuteBeforeActionMetaAction("SaveAndClose"))
                {   
                      result = this.SaveAndCloseInternal(frmData);
                      this.ExecuteAfterActionMetaAction("SaveAndClose");
                      if (this.IsActionSuccesful())
                      {
                          Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyEvaluationInstanceView.SaveAndClose", "CompanyEvaluationInstanceView", "Community");
                      }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SaveAndClose");
                    if(!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Rebuilds and re-renders only. Overrides can act on
        /// SaveAndCloseJSONStringQuestionAnswers.
        /// </summary>
        protected virtual ActionResult SaveAndCloseInternal(FormCollection frmData)
        {
            this.InitializeElements();

            return View(this.ViewName, this.Model);
            
        }
        
        /// <summary>
        /// Fills MainForm's elements with the form data from 
        /// the view not included in control value nodes logic.
        /// </summary>
        /// <param name="frmData">The complete collection of form data that may be
        /// retrieved from the view.</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// Empty. Both post actions call it after capturing the answers.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        /// <summary>
        /// Passes the two optional controller fields to the model constructor; either may be null.
        /// </summary>
        protected override CompanyEvaluationInstanceViewModel CreateModel()
        {
            return new CompanyEvaluationInstanceViewModel(_currentInitAction, _currentPerspective);
        }
        #region '[ViewSupplier]' Action
        /// <summary>
        /// Implementation of ViewSupplier.ViewSupplier.
        /// </summary>
        /// <returns>The ActionResult that represents the response of the controller.</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ViewSupplier(string instUniqueIdentifier)
        {        
            // Stored first because FillInitModelRequestMessage reads it later, while the service
            // request is built inside the model initialization.
            _viewSupplierInstUniqueIdentifier = instUniqueIdentifier;
            // With model storage enabled, a new model is built for this action; otherwise the
            // existing model is used as is.
            if (ModelStorageEnabled)
            {
			    this.BeforeModelInstanciation();
                // The perspective is _currentPerspective when set, otherwise ViewSupplier. With no
                // override, a POST to ViewSupplier yields InitAction ViewSupplier and perspective
                // ViewSupplier.
                this.Model = new CompanyEvaluationInstanceViewModel(CompanyEvaluationInstanceViewInitActionEnum.ViewSupplier, (_currentPerspective.HasValue ? _currentPerspective.Value : CompanyEvaluationInstanceViewPerspectiveEnum.ViewSupplier));
		        // Setup order: before hook, new model, after hook, attribute init (empty here),
		        // bound-argument processing, default values (empty here), context URL update.
		        // Bound arguments therefore see the new model before defaults are applied.
		        this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessViewSupplierBoundArguments();
                SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // Credit check uses "CompanyEvaluationInstanceView.ViewSupplier". It runs after the
            // model is built, so a refused request still renders with the new, not yet loaded,
            // model.
            if (this.HasCreditsToPerformAction("CompanyEvaluationInstanceView.ViewSupplier"))
            {
                if (this.ExecuteBeforeActionMetaAction("ViewSupplier"))
                {   
                    // Data loading and element building happen only inside the Internal body,
                    // after both checks have passed.
                    result = this.ViewSupplierInternal();
                    this.ExecuteAfterActionMetaAction("ViewSupplier");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyEvaluationInstanceView.ViewSupplier", "CompanyEvaluationInstanceView", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ViewSupplier");
                    if(!Request.IsAjaxRequest())
                    {
                        // On refusal the elements are built from a model that has not been through
                        // InitModel, so the header values are whatever the new model holds.
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
			}
			else
			{
				this.AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
	                this.InitializeElements();
	                result = this.View(this.ViewName, this.Model);
                }
			}
            return result;
        }

        protected virtual ActionResult ViewSupplierInternal()
        {
            // InitModel is the base entry point; the service-backed loading lives in this class's
            // InitModelInternal override.
            this.InitModel();
            // If model initialization started a redirect, the action returns an empty result and
            // skips element building and view rendering.
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // With AvoidInitializingElements set, neither the element tree nor the view actions
            // are built, yet the view is still returned with the model.
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }

            return View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Method provided to be overwritten in subclass to handle BoundViewState and BoundViewArguments validations.
        /// </summary>
        protected virtual void ProcessViewSupplierBoundArguments()
        {
        }

        /// <summary>
        /// Builds the address of this action with only the perspective as query argument. With
        /// perspective ViewSupplier it returns
        /// "SimpleQuestionnaire/CompanyEvaluationInstanceView/ViewSupplier?Perspective=ViewSupplier".
        /// The instance identifier is not included.
        /// </summary>
        protected virtual string GetViewSupplierHyperLink()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("SimpleQuestionnaire/CompanyEvaluationInstanceView/ViewSupplier");
            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return sb.ToString();
        }
        #endregion
        #region '[ViewBuyer]' Action
        /// <summary>
        /// Implementation of ViewBuyer.ViewBuyer.
        /// </summary>
        /// <returns>The ActionResult that represents the response of the controller.</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ViewBuyer(string instUniqueIdentifier)
        {        
            // Stored for FillInitModelRequestMessage, which sends it only when the model's
            // InitAction is ViewBuyer.
            _viewBuyerInstUniqueIdentifier = instUniqueIdentifier;
            if (ModelStorageEnabled)
            {
			    this.BeforeModelInstanciation();
                // Falls back to the ViewBuyer perspective when no override is set, mirroring
                // ViewSupplier.
                this.Model = new CompanyEvaluationInstanceViewModel(CompanyEvaluationInstanceViewInitActionEnum.ViewBuyer, (_currentPerspective.HasValue ? _currentPerspective.Value : CompanyEvaluationInstanceViewPerspectiveEnum.ViewBuyer));
		        this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessViewBuyerBoundArguments();
                SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // Same guarded sequence as ViewSupplier, under the
            // "CompanyEvaluationInstanceView.ViewBuyer" credit key.
            if (this.HasCreditsToPerformAction("CompanyEvaluationInstanceView.ViewBuyer"))
            {
                if (this.ExecuteBeforeActionMetaAction("ViewBuyer"))
                {   
                    result = this.ViewBuyerInternal();
                    this.ExecuteAfterActionMetaAction("ViewBuyer");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyEvaluationInstanceView.ViewBuyer", "CompanyEvaluationInstanceView", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ViewBuyer");
                    if(!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
			}
			else
			{
				this.AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
	                this.InitializeElements();
	                result = this.View(this.ViewName, this.Model);
                }
			}
            return result;
        }

        /// <summary>
        /// Same steps as ViewSupplierInternal: initialize the model, stop on redirect, optionally
        /// build elements, render.
        /// </summary>
        protected virtual ActionResult ViewBuyerInternal()
        {
            this.InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }

            return View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Method provided to be overwritten in subclass to handle BoundViewState and BoundViewArguments validations.
        /// </summary>
        protected virtual void ProcessViewBuyerBoundArguments()
        {
        }

        /// <summary>
        /// With perspective ViewBuyer it returns
        /// "SimpleQuestionnaire/CompanyEvaluationInstanceView/ViewBuyer?Perspective=ViewBuyer".
        /// </summary>
        protected virtual string GetViewBuyerHyperLink()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("SimpleQuestionnaire/CompanyEvaluationInstanceView/ViewBuyer");
            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return sb.ToString();
        }
        #endregion
        
        /// <summary>
        /// Picks the link builder from the model's InitAction, not from its perspective. Any other
        /// InitAction, or no model at all, gives null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperlink = null;
            if (this.Model != null)
            {
                switch(this.Model.InitAction)
                {
                    case CompanyEvaluationInstanceViewInitActionEnum.ViewSupplier:
                    {
                        hyperlink = GetViewSupplierHyperLink();
                        break;
                    }
                    case CompanyEvaluationInstanceViewInitActionEnum.ViewBuyer:
                    {
                        hyperlink = GetViewBuyerHyperLink();
                        break;
                    }
                }
            }
            return hyperlink;
        }
        
        /// <summary>
        /// Each perspective maps to its own fixed id string. Without a model the Default
        /// perspective's id is returned, while a model with a perspective outside the three cases
        /// gives null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if (this.Model != null)
            {
                switch(this.Model.CurrentPerspective)
                {
                    case CompanyEvaluationInstanceViewPerspectiveEnum.Default:
                    {
                        pageId = "12003532";
                        break;
                    }
                    case CompanyEvaluationInstanceViewPerspectiveEnum.ViewSupplier:
                    {
                        pageId = "12003541";
                        break;
                    }
                    case CompanyEvaluationInstanceViewPerspectiveEnum.ViewBuyer:
                    {
                        pageId = "12003550";
                        break;
                    }
                }
            }
            else
            {
                pageId = "12003532";
            }
            return pageId;
        }
        
        /// <summary>
        /// Uses the same per-perspective id strings as GetPageId with a "simple.questionnaire."
        /// prefix. Unlike GetPageId it returns null when there is no model.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if (this.Model != null)
            {
                switch(this.Model.CurrentPerspective)
                {
                    case CompanyEvaluationInstanceViewPerspectiveEnum.Default:
                    {
                        packageId = "simple.questionnaire.12003532";
                        break;
                    }
                    case CompanyEvaluationInstanceViewPerspectiveEnum.ViewSupplier:
                    {
                        packageId = "simple.questionnaire.12003541";
                        break;
                    }
                    case CompanyEvaluationInstanceViewPerspectiveEnum.ViewBuyer:
                    {
                        packageId = "simple.questionnaire.12003550";
                        break;
                    }
                }
            }
            return packageId;
        }
        #region '[Cancel]' Action
        /// <summary>
        /// Implementation of Cancel.Cancel.
        /// </summary>
        /// <returns>The ActionResult that represents the response of the controller.</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Cancel()
        {        
            // Unlike the form-posting actions, Cancel neither initializes the model nor applies
            // posted values before its checks.
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("CompanyEvaluationInstanceView.Cancel"))
            {
                if (this.ExecuteBeforeActionMetaAction("Cancel"))
                {   
                    // Credits are booked under the ".CompanyEvaluationInstanceView.Cancel" suffix
                    // only when the action reports success.
                    result = this.CancelInternal();
                    this.ExecuteAfterActionMetaAction("Cancel");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyEvaluationInstanceView.Cancel", "CompanyEvaluationInstanceView", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Cancel");
                    if(!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
			}
			else
			{
				this.AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
	                this.InitializeElements();
	                result = this.View(this.ViewName, this.Model);
                }
			}
            return result;
        }

        /// <summary>
        /// Rebuilds elements and view actions and re-renders the same view with the current model;
        /// it does not redirect anywhere.
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();

            return View(this.ViewName, this.Model);
        }
        #endregion
        

        /// <summary>
        ///  Initializes the model, with all static + variable defaults
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, the service is not called and the model
            // keeps its current values, including an unset CurrentPageName.
            if (this.AvoidCallingInitTransaction)
            {
                return;
            }
            AlneDex.Services.Community.Contracts.SimpleQuestionnaire.InitCompanyEvaluationInstanceViewModelRequestMessage request = null;
            AlneDex.Services.Community.Contracts.SimpleQuestionnaire.InitCompanyEvaluationInstanceViewModelResponseMessage response = null;
            // The using block disposes the proxy once the call returns or throws. A thrown service
            // error leaves the model unchanged.
            using (AlneDex.Services.Community.Contracts.SimpleQuestionnaire.SimpleQuestionnaireServiceClient proxy = new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.SimpleQuestionnaireServiceClient())
            {
                // The request carries the current user context. FillInitModelRequestMessage then
                // adds the instance identifier and action name.
                request = new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.InitCompanyEvaluationInstanceViewModelRequestMessage(this.CurrentUserContext);
                this.FillInitModelRequestMessage(request);
                response = proxy.InitCompanyEvaluationInstanceViewModel(request);
            }
            // Applied after the proxy has been disposed. FillModel reads resp directly, so a null
            // response would fail here.
            this.FillModel(response);
            // The page name is the screen label sentence for this ScreenCode, with "Company
            // Evaluation Instance View" given as its default text.
            this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Company Evaluation Instance View"));
        }
        /// <summary>
        ///  Initializes the model, with all static variable defaults
        /// </summary>
        protected virtual void FillModel(AlneDex.Services.Community.Contracts.SimpleQuestionnaire.InitCompanyEvaluationInstanceViewModelResponseMessage resp)
        {
            // Each part is copied only when the response carries it, so an absent questionnaire or
            // instance keeps the model's current value.
            if (resp.CurrentQuestionnaire != null)
            {
                this.Model.CurrentQuestionnaire.Value = SimpleQuestionnaireModelsAdapter.Transform(this.Model.CurrentQuestionnaire.Value, resp.CurrentQuestionnaire);
                // OriginalValue is assigned right after the transform, so value and original start
                // out equal after loading.
                this.Model.CurrentQuestionnaire.OriginalValue = this.Model.CurrentQuestionnaire.Value;
            }
            if (resp.CurrentQuestionnaireInstance != null)
            {
                this.Model.CurrentQuestionnaireInstance.Value = SimpleQuestionnaireModelsAdapter.Transform(this.Model.CurrentQuestionnaireInstance.Value, resp.CurrentQuestionnaireInstance);
                this.Model.CurrentQuestionnaireInstance.OriginalValue = this.Model.CurrentQuestionnaireInstance.Value;
            }
            // Runs after both parts are copied, so the hook sees the loaded model.
            this.OnAfterFillModel();
        }
        /// <summary>
        ///  Initializes the request message with the default parameters for the Init service call
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.SimpleQuestionnaire.InitCompanyEvaluationInstanceViewModelRequestMessage req)
        {
            // Sends the identifier matching the init action together with the action name as text.
            // The two checks cannot both match; any other InitAction sends neither, leaving those
            // request fields unset.
            if (this.Model.InitAction == CompanyEvaluationInstanceViewInitActionEnum.ViewSupplier)
            {
                req.InstUniqueIdentifier = _viewSupplierInstUniqueIdentifier;
                req.ControllerInitActionName = CompanyEvaluationInstanceViewInitActionEnum.ViewSupplier.ToString();
            }
            if (this.Model.InitAction == CompanyEvaluationInstanceViewInitActionEnum.ViewBuyer)
            {
                req.InstUniqueIdentifier = _viewBuyerInstUniqueIdentifier;
                req.ControllerInitActionName = CompanyEvaluationInstanceViewInitActionEnum.ViewBuyer.ToString();
            }
        }
    }
}
