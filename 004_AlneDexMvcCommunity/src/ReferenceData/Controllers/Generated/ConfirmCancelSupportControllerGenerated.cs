/*
 * Builds and serves a confirmation dialog for reference data edits: a message saying unsaved
 * changes will be lost, a button to discard them and a button to go back and review them.
 * InitializeElements builds a fixed tree of view elements (form, table, two rows, one cell per
 * row, the label, a button div and two buttons). Each level is created once, linked to its parent
 * and added to its parent's children, and the form is stored in ViewData for the view at
 * VIEW_NAME. The Edit, Add, CloseAux, ConfirmOK and ConfirmCancel actions all pass the same gate:
 * a credit check, a before-meta-action, an overridable Internal method, an after-meta-action, and
 * a credit charge only on success.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.ReferenceData.Services.Contracts.Core;
namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
{
    /// <summary>
    /// Abstract base for the confirm-cancel support screen, typed on the reference data edit model;
    /// it supplies the element tree, the perspective-dependent placeholder texts and the gated
    /// action methods, while overridable Internal methods and hooks allow a subclass to change
    /// behaviour.
    /// </summary>
    public abstract class ConfirmCancelSupportControllerGenerated : AlneDexMVCSupportControllerBase<AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditModel>
    {
        private const string AREA_NAME = "ReferenceData";
        private const string CONTROLLER_NAME = "ConfirmCancelSupport";
        /// <summary>
        /// Every non-ajax path in this class renders this one view with the current Model,
        /// including failed credit and meta-action checks.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/ReferenceData/Views/ReferenceDataEdit/ConfirmCancelSupportView.aspx";
        /// <summary>
        /// Element tree fields stay null until the matching Initialize method builds them; each
        /// builder checks its own field, so a second call reuses the existing element until
        /// CleanElements resets all of them.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblContainerTable;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1;
        protected MVCViewLabel _lblConfirmMessageLabel;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow2;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow2TdCell1;
        protected MVCViewDiv _frmMainFormTblContainerTableTrRow2TdCell1DivButtons;
        protected MVCViewButton _btnbtnOK;
        protected MVCViewButton _btnbtnCancel;
        public override string ReleaseName { get { return "Community"; } }
        public override string AreaName { get { return AREA_NAME; } }
        public override string ControllerName { get { return CONTROLLER_NAME; } }
        public override string ViewName { get { return VIEW_NAME; } }
        /// <summary>
        /// This code begins every credit key charged below, for example
        /// "Community.ReferenceData.ConfirmCancel.ConfirmCancelSupport.ConfirmOK" for the OK post.
        /// </summary>
        public override string ScreenCode { get { return "Community.ReferenceData.ConfirmCancel"; } }
        /// <summary>
        /// Holds the refenceDataType argument from the last Edit request; it is only stored here,
        /// and ProcessEditBoundArguments is the hook where a subclass can act on it.
        /// </summary>
        private ReferenceDataTypeDataContract? _editRefenceDataType;
        public ReferenceDataTypeDataContract? EditRefenceDataType
        {
            get { return _editRefenceDataType; }
            set { _editRefenceDataType = value; }
        }
        /// <summary>
        /// Holds the code argument from the last Edit request, assigned before any model or credit
        /// check, so it is set even when Edit returns early through CloseModal.
        /// </summary>
        private string _editCode;
        public string EditCode
        {
            get { return _editCode; }
            set { _editCode = value; }
        }
        /// <summary>
        /// Holds the refenceDataType argument from the last Add request, assigned first thing in
        /// Add just like the Edit fields.
        /// </summary>
        private ReferenceDataTypeDataContract? _addRefenceDataType;
        public ReferenceDataTypeDataContract? AddRefenceDataType
        {
            get { return _addRefenceDataType; }
            set { _addRefenceDataType = value; }
        }
        /// <summary>
        /// Cache for the breadcrumb screen codes, built on first request and kept for the life of
        /// this controller instance.
        /// </summary>
        private List<string> availableScreenCodes;
        /// <summary>
        /// Returns the three screen codes the breadcrumb may show for this dialog; every call
        /// returns the same list instance, so anything a caller adds or removes stays in it for
        /// later calls.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Community.ReferenceData.ReferenceDataManagement");
                availableScreenCodes.Add("Community.Common.AdminDashboard");
                availableScreenCodes.Add("Community.ReferenceData.ReferenceDataEdit");
            }

            return availableScreenCodes;
        }
        
        /// <summary>
        /// Root of the element tree; it builds the container table, and through it every other
        /// element, before it adds the table as the form's only child.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm(null);
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The form field is assigned before this call because the table builder reads it
                // as its ParentElement; calling the child builders first would leave their parents
                // null.
                InitializeMainFormContainerTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblContainerTable);

                // ViewData receives the form only when it is first built; a repeat call while the
                // form field is still set leaves ViewData as it was.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        /// <summary>
        /// Builds the single table under the form and adds its two rows in order: row 1 with the
        /// message, then row 2 with the buttons.
        /// </summary>
        public virtual void InitializeMainFormContainerTableElement()
        {
            if (_frmMainFormTblContainerTable == null)
            {
                _frmMainFormTblContainerTable = new MVCViewTable(null);
                _frmMainFormTblContainerTable.Controller = this;
                _frmMainFormTblContainerTable.Id = "frmMainForm_tblContainerTable";
                // Parent links rely on call order: this reads _frmMainForm at build time, so the
                // table has a null parent if this method is called directly before
                // InitializeMainFormElement.
                _frmMainFormTblContainerTable.ParentElement = _frmMainForm;
                _frmMainFormTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormContainerTableRow1Element();
                _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1);
                InitializeMainFormContainerTableRow2Element();
                _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow2);
            }
        }
        /// <summary>
        /// Builds the first table row and adds its one cell; unlike forms and divs, rows keep their
        /// children in a Cells collection.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1 == null)
            {
                _frmMainFormTblContainerTableTrRow1 = new MVCViewTableRow(null);
                _frmMainFormTblContainerTableTrRow1.Controller = this;
                _frmMainFormTblContainerTableTrRow1.Id = "frmMainForm_tblContainerTable_trRow1";
                _frmMainFormTblContainerTableTrRow1.ParentElement = _frmMainFormTblContainerTable;
                _frmMainFormTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerTableRow1Cell1Element();
                _frmMainFormTblContainerTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1);
            }
        }
        /// <summary>
        /// Builds the cell that holds the confirmation label and links it to row 1.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1 = new MVCViewTableCell(null);
                _frmMainFormTblContainerTableTrRow1TdCell1.Controller = this;
                _frmMainFormTblContainerTableTrRow1TdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1";
                _frmMainFormTblContainerTableTrRow1TdCell1.ParentElement = _frmMainFormTblContainerTableTrRow1;
                _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeConfirmMessageLabelElement();
                _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_lblConfirmMessageLabel);
            }
        }
        /// <summary>
        /// Builds the confirmation label; its sentence code is passed to the constructor, while
        /// help text, title and text all come from the English message below.
        /// </summary>
        public virtual void InitializeConfirmMessageLabelElement()
        {
            if (_lblConfirmMessageLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same message.
                IValueWrapper<string> wrapper = new StringValueWrapper("Changes made to this item will be lost. Do you really want to leave this page without saving them?");
                _lblConfirmMessageLabel = new MVCViewLabel("Community.ReferenceData.ConfirmCancel.lblConfirmMessageLabel");
                _lblConfirmMessageLabel.Controller = this;
                _lblConfirmMessageLabel.Id = "lblConfirmMessageLabel";
                _lblConfirmMessageLabel.CssClass = "FontSize12";
                _lblConfirmMessageLabel.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1;
                _lblConfirmMessageLabel.HelpText = wrapper;
                _lblConfirmMessageLabel.Title = wrapper;
                _lblConfirmMessageLabel.Text = wrapper;
                // Only when the text is a format wrapper does this block run: it turns each format
                // value into a pair of an empty string and the value, using an empty string when
                // the value has none, and stores the list as JSON in the data-sentencevalues
                // attribute.
                if(_lblConfirmMessageLabel.Text is StringFormatValueWrapper)
                {
                    List<object> resultsToAdd = new List<object>();
                    StringFormatValueWrapper swrapper = _lblConfirmMessageLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in swrapper.Values)
                    {
                        resultsToAdd.Add(new Tuple<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                    }
                    _lblConfirmMessageLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(resultsToAdd);
                }
                
            }
        }
        /// <summary>
        /// Builds the second table row, which holds the button line, and links it to the container
        /// table.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow2Element()
        {
            if (_frmMainFormTblContainerTableTrRow2 == null)
            {
                _frmMainFormTblContainerTableTrRow2 = new MVCViewTableRow(null);
                _frmMainFormTblContainerTableTrRow2.Controller = this;
                _frmMainFormTblContainerTableTrRow2.Id = "frmMainForm_tblContainerTable_trRow2";
                _frmMainFormTblContainerTableTrRow2.ParentElement = _frmMainFormTblContainerTable;
                _frmMainFormTblContainerTableTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerTableRow2Cell1Element();
                _frmMainFormTblContainerTableTrRow2.Cells.Add(_frmMainFormTblContainerTableTrRow2TdCell1);
            }
        }
        /// <summary>
        /// Builds the cell of row 2 and adds the button div as its only child.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow2Cell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow2TdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow2TdCell1 = new MVCViewTableCell(null);
                _frmMainFormTblContainerTableTrRow2TdCell1.Controller = this;
                _frmMainFormTblContainerTableTrRow2TdCell1.Id = "frmMainForm_tblContainerTable_trRow2_tdCell1";
                _frmMainFormTblContainerTableTrRow2TdCell1.ParentElement = _frmMainFormTblContainerTableTrRow2;
                _frmMainFormTblContainerTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormContainerTableRow2Cell1ButtonsElement();
                _frmMainFormTblContainerTableTrRow2TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow2TdCell1DivButtons);
            }
        }
        /// <summary>
        /// Builds the div holding both buttons; OK is added before Cancel, so that is their order
        /// in the child collection.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow2Cell1ButtonsElement()
        {
            if (_frmMainFormTblContainerTableTrRow2TdCell1DivButtons == null)
            {
                _frmMainFormTblContainerTableTrRow2TdCell1DivButtons = new MVCViewDiv(null);
                _frmMainFormTblContainerTableTrRow2TdCell1DivButtons.Controller = this;
                _frmMainFormTblContainerTableTrRow2TdCell1DivButtons.Id = "frmMainForm_tblContainerTable_trRow2_tdCell1_divButtons";
                // The FenlalioButtonLine class is set only on this div; the buttons themselves get
                // no CSS class here.
                _frmMainFormTblContainerTableTrRow2TdCell1DivButtons.CssClass = "FenlalioButtonLine";
                _frmMainFormTblContainerTableTrRow2TdCell1DivButtons.ParentElement = _frmMainFormTblContainerTableTrRow2TdCell1;
                _frmMainFormTblContainerTableTrRow2TdCell1DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializebtnOKElement();
                _frmMainFormTblContainerTableTrRow2TdCell1DivButtons.ChildElements.Add(_btnbtnOK);
                InitializebtnCancelElement();
                _frmMainFormTblContainerTableTrRow2TdCell1DivButtons.ChildElements.Add(_btnbtnCancel);
            }
        }
        /// <summary>
        /// Builds the discard button, which posts to ConfirmOK; its texts are set the same way as
        /// the label's.
        /// </summary>
        public virtual void InitializebtnOKElement()
        {
            if (_btnbtnOK == null)
            {
                IValueWrapper<string> wrapper = new StringValueWrapper("Ok, discard changes");
                _btnbtnOK = new MVCViewButton("Community.ReferenceData.ConfirmCancel.btnbtnOK");
                _btnbtnOK.Controller = this;
                _btnbtnOK.Id = "btnbtnOK";
                _btnbtnOK.ParentElement = _frmMainFormTblContainerTableTrRow2TdCell1DivButtons;
                _btnbtnOK.HelpText = wrapper;
                _btnbtnOK.Title = wrapper;
                _btnbtnOK.Text = wrapper;
                if(_btnbtnOK.Text is StringFormatValueWrapper)
                {
                    List<object> resultsToAdd = new List<object>();
                    StringFormatValueWrapper swrapper = _btnbtnOK.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in swrapper.Values)
                    {
                        resultsToAdd.Add(new Tuple<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                    }
                    _btnbtnOK.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(resultsToAdd);
                }
                // A full, non-ajax post of the form to ConfirmOK on this same area and controller,
                // with the form blocked while the post runs.
                _btnbtnOK.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "ConfirmOK", UseAjax = false, BlockForm = true });
                // The action key given here matches the one ConfirmOK checks for credits, which
                // ties the button to that action's service configuration.
                GetServiceActionConfiguration(new string[]
{ 
"ConfirmCancelSupport.ConfirmOK"
},
 _btnbtnOK);
            }
        }
        /// <summary>
        /// Builds the review button, which posts to ConfirmCancel; apart from its text, id,
        /// sentence code and action it is built the same way as the OK button.
        /// </summary>
        public virtual void InitializebtnCancelElement()
        {
            if (_btnbtnCancel == null)
            {
                IValueWrapper<string> wrapper = new StringValueWrapper("Review changes");
                _btnbtnCancel = new MVCViewButton("Community.ReferenceData.ConfirmCancel.btnbtnCancel");
                _btnbtnCancel.Controller = this;
                _btnbtnCancel.Id = "btnbtnCancel";
                _btnbtnCancel.ParentElement = _frmMainFormTblContainerTableTrRow2TdCell1DivButtons;
                _btnbtnCancel.HelpText = wrapper;
                _btnbtnCancel.Title = wrapper;
                _btnbtnCancel.Text = wrapper;
                if(_btnbtnCancel.Text is StringFormatValueWrapper)
                {
                    List<object> resultsToAdd = new List<object>();
                    StringFormatValueWrapper swrapper = _btnbtnCancel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in swrapper.Values)
                    {
                        resultsToAdd.Add(new Tuple<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                    }
                    _btnbtnCancel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(resultsToAdd);
                }
                // Same trigger settings as the OK button, but pointing at ConfirmCancel, so the
                // choice between the two actions comes only from which button is clicked.
                _btnbtnCancel.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "ConfirmCancel", UseAjax = false, BlockForm = true });
                GetServiceActionConfiguration(new string[]
{ 
"ConfirmCancelSupport.ConfirmCancel"
},
 _btnbtnCancel);
            }
        }
        /// <summary>
        /// Base elements come first, then this screen's tree, then the OnAfterInitializeElements
        /// hook, so that hook can rely on every element field being set.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }
        /// <summary>
        /// Returns the placeholder text for a key under the model's current confirm-cancel
        /// perspective and, when an element is given, sets its sentence code. Only "TitleElement"
        /// and "Save" are known keys; for example Edit with "Save" gives "Confirm" and code
        /// "Community.ReferenceData.ConfirmCancel.Edit_Save". Any other key or perspective returns
        /// null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> wrapper = null;
            // The perspective is set by the Edit and Add actions, but only when model storage is
            // on and a model exists.
            switch (Model.CurrentPerspective_ConfirmCancel) 
            {
                case AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditConfirmCancelPerspectiveEnum.Add:
                if(key == "TitleElement")
                {
                    wrapper = new StringValueWrapper("Add Element");
                    if (element != null)
                        element.SetSentenceCode("Community.ReferenceData.ConfirmCancel.Add_TitleElement");
                    
                    // This break inside the if leaves the whole switch, so the "Save" test below
                    // is skipped once the title has matched.
                    break;
                }
                if(key == "Save")
                {
                    wrapper = new StringValueWrapper("Add");
                    if (element != null)
                        element.SetSentenceCode("Community.ReferenceData.ConfirmCancel.Add_Save");
                    
                    break;
                }

                // Reached when an Add key matched neither name; the wrapper stays null.
                break;
                case AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditConfirmCancelPerspectiveEnum.Edit:
                if(key == "TitleElement")
                {
                    wrapper = new StringValueWrapper("Edit Element");
                    if (element != null)
                        element.SetSentenceCode("Community.ReferenceData.ConfirmCancel.Edit_TitleElement");
                    
                    break;
                }
                if(key == "Save")
                {
                    wrapper = new StringValueWrapper("Confirm");
                    if (element != null)
                        element.SetSentenceCode("Community.ReferenceData.ConfirmCancel.Edit_Save");
                    
                    break;
                }

                break;
                // Perspectives other than Add and Edit produce no placeholder, so callers must
                // handle a null result.
                default:
                break;
            }
            return wrapper;
        }
        /// <summary>
        /// Help text counterpart of the value method: an empty-string wrapper for the two known
        /// keys in either perspective, null otherwise; no sentence code is set.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> wrapper = null;
            switch (Model.CurrentPerspective_ConfirmCancel) 
            {
                case AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditConfirmCancelPerspectiveEnum.Add:
                if(key == "TitleElement")
                {
                    wrapper = new StringValueWrapper("");
                    break;
                }
                if(key == "Save")
                {
                    wrapper = new StringValueWrapper("");
                    break;
                }

                break;
                case AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditConfirmCancelPerspectiveEnum.Edit:
                if(key == "TitleElement")
                {
                    wrapper = new StringValueWrapper("");
                    break;
                }
                if(key == "Save")
                {
                    wrapper = new StringValueWrapper("");
                    break;
                }

                break;
                default:
                break;
            }
            return wrapper;
        }
        /// <summary>
        /// Tooltip counterpart with the same rules as the help text method: an empty-string wrapper
        /// for "TitleElement" or "Save" under Add or Edit, null for anything else.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> wrapper = null;
            switch (Model.CurrentPerspective_ConfirmCancel) 
            {
                case AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditConfirmCancelPerspectiveEnum.Add:
                if(key == "TitleElement")
                {
                    wrapper = new StringValueWrapper("");
                    break;
                }
                if(key == "Save")
                {
                    wrapper = new StringValueWrapper("");
                    break;
                }

                break;
                case AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditConfirmCancelPerspectiveEnum.Edit:
                if(key == "TitleElement")
                {
                    wrapper = new StringValueWrapper("");
                    break;
                }
                if(key == "Save")
                {
                    wrapper = new StringValueWrapper("");
                    break;
                }

                break;
                default:
                break;
            }
            return wrapper;
        }
        /// <summary>
        /// Resets every element field to null so the next InitializeElements builds a new tree;
        /// ViewData is not touched here and keeps any form stored earlier.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormTblContainerTable = null;
            _frmMainFormTblContainerTableTrRow1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1 = null;
            _lblConfirmMessageLabel = null;
            _frmMainFormTblContainerTableTrRow2 = null;
            _frmMainFormTblContainerTableTrRow2TdCell1 = null;
            _frmMainFormTblContainerTableTrRow2TdCell1DivButtons = null;
            _btnbtnOK = null;
            _btnbtnCancel = null;
        }
        protected override void SetModelDefaultValues()
        {
        }
        /// <summary>
        /// Runs per model setup: the selected language always follows the current culture, while
        /// the language list is filled only once.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.MultiLanguageSelected.Value = MvcCultureHelper.CurrentLanguage.Name;
            // The HasValue test stops a second call from adding every allowed language code again.
            if (!Model.MultiLanguages.HasValue)
            {
                Model.MultiLanguages.Value = new NodeBase<StringValueNode>();
                // One StringValueNode per allowed language code, in the order the helper lists
                // them.
                foreach (string languageCode in Fenlalio.CommonLibrary.Helpers.CommonCultureHelper.AllowedLanguageCodes)
                {
                    Model.MultiLanguages.Value.AddChildNode(new StringValueNode(languageCode));
                }
            }
        }

        /// <summary>
        /// Handles the discard button's post; the result depends on the checks below, and an ajax
        /// request that fails a check gets an empty result.
        /// </summary>
        public ActionResult ConfirmOK(FormCollection frmData)
        {
            // A model is created here only when model storage is off; with storage on, a missing
            // model is left as it is.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            // Posted values go to UpdateValueNodes before the credit check, so this step runs even
            // when the action is then refused.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult resultExecute = new EmptyResult();
            // The credit key is the controller and action name joined by a dot; it must match the
            // key passed to GetServiceActionConfiguration for the OK button.
            if (HasCreditsToPerformAction("ConfirmCancelSupport.ConfirmOK"))
            {
                if(ExecuteBeforeActionMetaAction("ConfirmOK"))
                {
                    resultExecute = ConfirmOKInternal(frmData);
                    ExecuteAfterActionMetaAction("ConfirmOK");
                    // Credits are charged only after the after-meta-action has run and only when
                    // IsActionSuccesful reports success; refused paths below are never charged.
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this,
                            this.ScreenCode + "." + "ConfirmCancelSupport" + "." + "ConfirmOK",
                            CONTROLLER_NAME,
                            "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ConfirmOK");
                    // On a failed check, a non-ajax request re-renders the dialog with the message
                    // just added; an ajax request keeps the EmptyResult.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        resultExecute = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Reached when credits are short; the before-meta-action is then never called.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultExecute = View(ViewName, Model);
                }
            }

            return resultExecute;
        }
        /// <summary>
        /// Default OK behaviour rebuilds the elements and renders the same view again; a subclass
        /// overrides this to act on the confirmation.
        /// </summary>
        protected virtual ActionResult ConfirmOKInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Handles the review button's post with the same order of steps as ConfirmOK, using the
        /// ConfirmCancel names for the credit key and the meta-actions.
        /// </summary>
        public ActionResult ConfirmCancel(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult resultExecute = new EmptyResult();
            if (HasCreditsToPerformAction("ConfirmCancelSupport.ConfirmCancel"))
            {
                if(ExecuteBeforeActionMetaAction("ConfirmCancel"))
                {
                    resultExecute = ConfirmCancelInternal(frmData);
                    ExecuteAfterActionMetaAction("ConfirmCancel");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this,
                            this.ScreenCode + "." + "ConfirmCancelSupport" + "." + "ConfirmCancel",
                            CONTROLLER_NAME,
                            "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ConfirmCancel");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        resultExecute = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultExecute = View(ViewName, Model);
                }
            }

            return resultExecute;
        }
        /// <summary>
        /// Default review behaviour, like ConfirmOKInternal, only rebuilds the elements and
        /// re-renders the dialog.
        /// </summary>
        protected virtual ActionResult ConfirmCancelInternal(FormCollection frmData)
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
        /// GET entry that opens the dialog in the Edit perspective, recording the type and code
        /// before any check runs.
        /// </summary>
        [HttpGet]
        public ActionResult Edit(ReferenceDataTypeDataContract? refenceDataType, string code)
        {
            _editRefenceDataType = refenceDataType;
            _editCode = code;
            // The perspective, the argument hook and the context URL update all need model storage
            // and an existing model; otherwise the perspective keeps its previous value.
            if (ModelStorageEnabled && Model != null)
            {
                Model.CurrentPerspective_ConfirmCancel = AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditConfirmCancelPerspectiveEnum.Edit;
                ProcessEditBoundArguments();
                UpdateCurrentContextUrl();
            }
            // Without a model the dialog is closed through CloseModal instead of rendered, and no
            // credit check takes place.
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult resultExecute = new EmptyResult();
            // From here on Edit runs the same gate as the post actions, keyed on
            // "ConfirmCancelSupport.Edit".
            if (HasCreditsToPerformAction("ConfirmCancelSupport.Edit"))
            {
                if(ExecuteBeforeActionMetaAction("Edit"))
                {
                    resultExecute = EditInternal();
                    ExecuteAfterActionMetaAction("Edit");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this,
                            this.ScreenCode + "." + "ConfirmCancelSupport" + "." + "Edit",
                            CONTROLLER_NAME,
                            "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Edit");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        resultExecute = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultExecute = View(ViewName, Model);
                }
            }

            return resultExecute;
        }
        /// <summary>
        /// Opening paths also call InitializeViewActions after building the elements, which the two
        /// post actions' Internal methods do not.
        /// </summary>
        protected virtual ActionResult EditInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Hook run after the Edit perspective is set and before UpdateCurrentContextUrl; a
        /// subclass can use the stored edit fields here.
        /// </summary>
        protected virtual void ProcessEditBoundArguments()
        {
        }

        /// <summary>
        /// GET entry that opens the dialog in the Add perspective; it mirrors Edit but takes no
        /// code argument.
        /// </summary>
        [HttpGet]
        public ActionResult Add(ReferenceDataTypeDataContract? refenceDataType)
        {
            _addRefenceDataType = refenceDataType;
            // As in Edit, the Add perspective is applied only when model storage is on and a model
            // already exists.
            if (ModelStorageEnabled && Model != null)
            {
                Model.CurrentPerspective_ConfirmCancel = AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditConfirmCancelPerspectiveEnum.Add;
                ProcessAddBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult resultExecute = new EmptyResult();
            if (HasCreditsToPerformAction("ConfirmCancelSupport.Add"))
            {
                if(ExecuteBeforeActionMetaAction("Add"))
                {
                    resultExecute = AddInternal();
                    ExecuteAfterActionMetaAction("Add");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this,
                            this.ScreenCode + "." + "ConfirmCancelSupport" + "." + "Add",
                            CONTROLLER_NAME,
                            "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Add");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        resultExecute = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultExecute = View(ViewName, Model);
                }
            }

            return resultExecute;
        }
        protected virtual ActionResult AddInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Hook run after the Add perspective is set and before UpdateCurrentContextUrl.
        /// </summary>
        protected virtual void ProcessAddBoundArguments()
        {
        }

        /// <summary>
        /// GET action with no arguments; it leaves the perspective untouched and passes the same
        /// credit and meta-action gate under the CloseAux names.
        /// </summary>
        [HttpGet]
        public ActionResult CloseAux()
        {
            // A missing model leads to CloseModal here as well, before any credit check.
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult resultExecute = new EmptyResult();
            if (HasCreditsToPerformAction("ConfirmCancelSupport.CloseAux"))
            {
                if(ExecuteBeforeActionMetaAction("CloseAux"))
                {
                    resultExecute = CloseAuxInternal();
                    ExecuteAfterActionMetaAction("CloseAux");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this,
                            this.ScreenCode + "." + "ConfirmCancelSupport" + "." + "CloseAux",
                            CONTROLLER_NAME,
                            "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CloseAux");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        resultExecute = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultExecute = View(ViewName, Model);
                }
            }

            return resultExecute;
        }
        /// <summary>
        /// Default behaviour rebuilds the elements, sets up the view actions and re-renders the
        /// dialog rather than closing it; a subclass overrides this for other behaviour.
        /// </summary>
        protected virtual ActionResult CloseAuxInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Marks this controller as a support controller for the base class.
        /// </summary>
        public override bool IsSupportController { get { return true; } }
    }
}
