/*
 * Builds and serves the screen that creates, updates or shows one company type profile; it is an
 * abstract controller over CompanyTypeProfileEditModel. When model storage is enabled, the Create,
 * Update and Detail GET actions build a model with a matching init action and perspective; each
 * action then checks credits and a before-action hook and calls InitModel. InitModelInternal asks
 * the companies service for the profile and the available states and copies them into the model.
 * InitializeElements builds a tree of view elements held in protected fields: a form of nested
 * tables, a top toolbar, a fieldset with Reference, Name, Description and State rows, and a bottom
 * toolbar that shares the top one's selection. Save posts the form by Ajax, validates the
 * Reference and Name nodes, then calls SaveInternal, and the current perspective decides which
 * fields are enabled, which buttons show and which texts are used.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web.Mvc.Ajax;
using Fenlalio.Receiver.Services.Contracts;
using System.Text; 
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated {
    // *** Namespace Alias ***
using ComService=AlneDex.Services.Community.Contracts.Companies;
    
    /// <summary>
    /// Every element field is protected and every Initialize method is virtual, so a derived
    /// controller can replace one node of the tree or adjust it after it is built. Each Initialize
    /// method builds its node only while the field is null, so repeated calls within one request
    /// reuse the same objects until CleanElements resets them.
    /// </summary>
    public abstract class CompanyTypeProfileEditControllerGenerated : CommunityControllerBase<CompanyTypeProfileEditModel> {
        
        private const string AREA_NAME = "Companies";
        
        private const string CONTROLLER_NAME = "CompanyTypeProfileEdit";
        
        private const string VIEW_NAME = "CompanyTypeProfileEdit";
        
        /// <summary>
        /// Read by CreateModel and by Create, Update and Detail; when it has a value it replaces
        /// the perspective each action would pick on its own, for example Update uses it instead of
        /// UpdateCompanyTypeProfile.
        /// </summary>
        private CompanyTypeProfileEditPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Passed with _currentPerspective to the model constructor in CreateModel, which is the
        /// path used when an action does not build the model itself.
        /// </summary>
        private CompanyTypeProfileEditInitActionEnum? _currentInitAction;
        
        /// <summary>
        /// Root of the view tree; it is stored in ViewData under "frmMainForm", and its descendants
        /// set ParentElement to the field of the node above, so a parent must be assigned before
        /// its children are built.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        protected MVCViewTable _frmMainFormTblContainer;
        
        protected MVCViewTableRow _frmMainFormTblContainerTrRow1;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1;
        
        /// <summary>
        /// Top toolbar. The bottom toolbar copies its DefaultSelected and Selected, so this one has
        /// to exist before InitializeMainFormContainerButtonRowCell1ToolBarPlaceholderElement runs.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblContainerTrRow1TdCell1TbToolBar;
        
        protected MVCViewButton _btnSave;
        
        protected MVCViewButton _frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp;
        
        protected MVCViewLink _frmMainFormTblContainerTrRow1TdCell1TbToolBarLnkBack;

        protected MVCViewTableRow _frmMainFormTblContainerTrRow2;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1;
        
        protected MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblForm;
        
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1;
        
        protected MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1;
        
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1;
        
        protected MVCViewSpan _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle;
        
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1;
        
        protected MVCViewFieldSet _fdsDetailsP2Gen;
        
        protected MVCViewTable _fdsDetailsP2GenTblHeaderTable;
        
        protected MVCViewTableRow _trRowReference;
        
        protected MVCViewTableCell _trRowReferenceTdCell1;
        
        protected MVCViewLabel _lblReferenceGen;
        
        protected MVCViewTableCell _trRowReferenceTdCell2;
        
        protected MVCViewTextBox _txtTxtReference;
        
        protected MVCViewTableCell _trRowReferenceTdCell3;
        
        protected MVCViewTableRow _trRowName;
        
        protected MVCViewTableCell _trRowNameTdCell1;
        
        protected MVCViewLabel _lblNameGen;
        
        protected MVCViewTableCell _trRowNameTdCell2;
        
        protected MVCViewTextBox _txtName1Gen;
        
        protected MVCViewTableCell _trRowNameTdCell3;
        
        protected MVCViewTableRow _trRowDescription;
        
        protected MVCViewTableCell _trRowDescriptionTdCell1;
        
        protected MVCViewLabel _lblDescriptionGen;
        
        protected MVCViewTableCell _trRowDescriptionTdCell2;
        
        protected MVCViewTextBox _txtDescription1Gen;
        
        protected MVCViewTableCell _trRowDescriptionTdCell3;
        
        protected MVCViewTableRow _trRowState;
        
        protected MVCViewTableCell _trRowStateTdCell1;
        
        protected MVCViewLabel _lblStateGen;
        
        protected MVCViewTableCell _trRowStateTdCell2;
        
        protected MVCViewSelect _selselState;
        
        protected MVCViewTableCell _trRowStateTdCell3;

        protected MVCViewTableRow _frmMainFormTblContainerTrButtonRow;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrButtonRowTdCell1;
        
        /// <summary>
        /// Bottom toolbar, holding its own Back link, Save button and Close button, which mirror
        /// the top toolbar's controls with their own ids.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholder;
        
        protected MVCViewButton _frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholderBtnSave;
        
        protected MVCViewButton _frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholderBtnClosePopUp;
        
        protected MVCViewLink _frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholderLnkBack;
        
        /// <summary>
        /// Id from the Update action's route value; ProcessUpdateBoundArguments copies it into the
        /// model, and FillInitModelRequestMessage sends it to the service as CompanyTypeProfileId.
        /// </summary>
        private long? _updateId;
        
        /// <summary>
        /// Id from the Detail action, used the same way as _updateId but only when the model's init
        /// action is Detail.
        /// </summary>
        private long? _detailId;
                
        
        /// <summary>
        /// Filled lazily on the first call of BreadCrumbAvailabledScreenCodes and returned as the
        /// same list afterwards; CleanElements does not reset it.
        /// </summary>
        private List<string> availableScreenCodes;
        
        /// <summary>
        /// Feeds the Selected delegate of both toolbars; returning null here leaves the choice to
        /// DefaultSelected, which is Save on the top toolbar. An override can return another
        /// ToolBarEnum value to mark a different item.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem() {
            return null;
        }
        
        public override string ReleaseName {
            get {
                return "Community";
            }
        }
        
        public override string AreaName {
            get {
                return AREA_NAME;
            }
        }
        
        public override string ControllerName {
            get {
                return CONTROLLER_NAME;
            }
        }
        
        public override string ViewName {
            get {
                return VIEW_NAME;
            }
        }
        
        /// <summary>
        /// Used as a prefix in the credit names recorded after successful actions and as the key
        /// for the page label in InitModelInternal.
        /// </summary>
        public override string ScreenCode {
            get {
                return "Community.Companies.CompanyTypeProfileEdit";
            }
        }
        
        // *** Breadcrumb ***
        public override void InitializeBreadCrumbElement() {
            // The whole breadcrumb is built once; later calls find _breadcrumb set and do nothing,
            // and CleanElements does not clear it.
            if (_breadcrumb == null) {
                _breadcrumb = new MVCViewBreadCrumb(null) {
                                        Id="breadcrumb",
                    Controller=this,
                    _list = new List<MVCViewElement>(),
                };
                {
                    // The label id joins the perspective name into the text, so in the Update
                    // perspective it becomes
                    // "Community.Companies.CompanyTypeProfileEdit.UpdateCompanyTypeProfile_Title",
                    // the same code SetSentenceCode assigns for that title.
                    var breadcrumbLink = new MVCViewLabel("Community.Companies.CompanyTypeProfileEdit."+Model.CurrentPerspective+"_Title") {
                                                                        Controller=this,
                        CssClass="BreadCrumbLabel",
                    };
                    // Text is a delegate, so the title is looked up each time the value is read,
                    // and each lookup sets the label's sentence code again. The placeholder method
                    // returns null for the Default perspective, so this lambda needs a perspective
                    // that has a Title entry.
                    breadcrumbLink.Text = new DelegateValueWrapper<string>(() => {
                        return InitializePerspectivePlaceholderValue("Title", breadcrumbLink).Value; });
                    _breadcrumb._list.Add(breadcrumbLink);
                }
                {
                    // Second entry: a link back to the management screen, with fixed English text
                    // and a redirect trigger added below.
                    var breadcrumbLink = new MVCViewLink("Community.Companies.CompanyTypeProfileManagement.BreadCrumb") {
                        Controller=this,
                        Text=new StringValueWrapper("Company Type Profile Management"),
                        CssClass="BreadCrumbLink",
                    };
                    _breadcrumb._list.Add(breadcrumbLink);
                    {
                        // Clicking the link redirects to the Index action of
                        // CompanyTypeProfileManagement in the Companies area of the Community
                        // release.
                        var OnClickTriggerRedirCtoActionTrigger = new MVCViewElementRedirectToActionTrigger {
                            Controller=this,
                            ActionName="Index",
                            AreaName="Companies",
                            ControllerName="CompanyTypeProfileManagement",
                            ReleaseName="Community",
                        };
                        breadcrumbLink.OnClick.Add(OnClickTriggerRedirCtoActionTrigger);
                        // ScreenCodes gets the target screen of each link, in the order the links
                        // are added: management first, then the admin dashboard.
                        _breadcrumb.ScreenCodes.Add("Community.Companies.CompanyTypeProfileManagement");
                        {
                            // Third entry, built inside the block of the second one; since these
                            // inner blocks have no conditions, all three entries are added
                            // whenever the breadcrumb is first built.
                            var breadcrumbLink2 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb") {
                                Controller=this,
                                Text=new StringValueWrapper("Admin Dashboard"),
                                CssClass="BreadCrumbLink",
                            };
                            _breadcrumb._list.Add(breadcrumbLink2);
                            {
                                var OnClickTriggerRedirCtoActionTrigger2 = new MVCViewElementRedirectToActionTrigger {
                                    Controller=this,
                                    ActionName="Index",
                                    AreaName="Common",
                                    ControllerName="AdminDashboard",
                                    ReleaseName="Community",
                                };
                                breadcrumbLink2.OnClick.Add(OnClickTriggerRedirCtoActionTrigger2);
                                _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                                // The finished breadcrumb is published to the view under
                                // "breadcrumbKey"; this is the only place it is stored in
                                // ViewData.
                                this.ViewData["breadcrumbKey"] = _breadcrumb;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns the same two screen codes that InitializeBreadCrumbElement adds to
        /// _breadcrumb.ScreenCodes, in the same order, without building the breadcrumb.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes() {
            if (availableScreenCodes == null) {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Community.Companies.CompanyTypeProfileManagement");
                availableScreenCodes.Add("Community.Common.AdminDashboard");
            }
            return availableScreenCodes;
        }
        
        // *** Main Form ***
        public virtual void InitializeMainFormElement() {
            // Entry point of the element tree; InitializeElements calls it, and it in turn
            // triggers every other element initializer through the chain of container methods.
            if (_frmMainForm == null) {
                _frmMainForm = new MVCViewForm(null) {
                                        Controller=this,
                    Id="frmMainForm",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                {
                    // The container table is built first so that its field is set when it is added
                    // to the form's children on the next line.
                    this.InitializeMainFormContainerElement();
                    _frmMainForm.ChildElements.Add(_frmMainFormTblContainer);
                }
                // Stored in ViewData only when the form is first built; a second call within the
                // same request leaves ViewData as it was.
                this.ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        
        public virtual void InitializeMainFormContainerElement() {
            // The container table holds three rows: the top toolbar row, the row with the form
            // content and the bottom button row.
            if (_frmMainFormTblContainer == null) {
                _frmMainFormTblContainer = new MVCViewTable(null) {
                                        Controller=this,
                    Id="frmMainForm_tblContainer",
                    CssClass="FormContainer",
                    ParentElement=_frmMainForm,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                {
                    // Row 1 has to come before the button row, because the bottom toolbar copies
                    // DefaultSelected and Selected from the top toolbar created inside row 1.
                    this.InitializeMainFormContainerRow1Element();
                    _frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow1);
                    this.InitializeMainFormContainerRow2Element();
                    _frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow2);
                    // Built last, so the bottom toolbar finds the top toolbar already initialized.
                    this.InitializeMainFormContainerButtonRowElement();
                    _frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrButtonRow);
                }
            }
        }
        
        public virtual void InitializeMainFormContainerRow1Element() {
            if (_frmMainFormTblContainerTrRow1 == null) {
                _frmMainFormTblContainerTrRow1 = new MVCViewTableRow(null) {
                                        Controller=this,
                    Id="frmMainForm_tblContainer_trRow1",
                    ParentElement=_frmMainFormTblContainer,
                    Cells = new MVCViewTableCellCollection(),
                };
                {
                    this.InitializeMainFormContainerRow1Cell1Element();
                    _frmMainFormTblContainerTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell1);
                }
            }
        }

        public virtual void InitializeMainFormContainerRow1Cell1Element() {
            if (_frmMainFormTblContainerTrRow1TdCell1 == null) {
                _frmMainFormTblContainerTrRow1TdCell1 = new MVCViewTableCell(null) {
                                        Controller=this,
                    Id="frmMainForm_tblContainer_trRow1_tdCell1",
                    ParentElement=_frmMainFormTblContainerTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                {
                    this.InitializeMainFormContainerRow1Cell1ToolBarElement();
                    _frmMainFormTblContainerTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell1TbToolBar);
                }
            }
        }

        public virtual void InitializeMainFormContainerRow1Cell1ToolBarElement() {
            if (_frmMainFormTblContainerTrRow1TdCell1TbToolBar == null) {
                // The empty string is passed as the toolbar's constructor argument, unlike the
                // other elements, which pass null or a sentence code.
                _frmMainFormTblContainerTrRow1TdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("") {
                    Controller=this,
                    Id="frmMainForm_tblContainer_trRow1_tdCell1_tbToolBar",
                    ParentElement=_frmMainFormTblContainerTrRow1TdCell1,
                    DefaultSelected=ToolBarEnum.Save,
                    Selected=() => { return GetToolBarSelectedItem(); },
                    ReleaseName="Community",
                    TranslatedTextFunction=(folderName, folderLabel) => {
                        return new StringValueWrapper(folderLabel); },
                    LeftElements = new MVCViewElementCollection(),
                };
                {
                    this.InitializeMainFormContainerRow1Cell1ToolBarBackElement();
                    _frmMainFormTblContainerTrRow1TdCell1TbToolBar.LeftElements.Add(_frmMainFormTblContainerTrRow1TdCell1TbToolBarLnkBack);
                }
                // A client-side script hides the top Back link when the browser history holds one
                // entry, since there is nothing to go back to. It targets only the top link's id;
                // the bottom toolbar gets no such script.
                _frmMainFormTblContainerTrRow1TdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement(null) {
                                        Content="<script> if(history.length == 1) $(\'#frmMainForm_tblContainer_trRow1_tdCell1_tbToolBar_lnkBack\').hide(); </script>",
                });
                // RightElements is created here, after the object initializer, and gets Save first
                // and then Close.
                _frmMainFormTblContainerTrRow1TdCell1TbToolBar.RightElements = new MVCViewElementCollection();
                {
                    this.InitializeSaveElement();
                    _frmMainFormTblContainerTrRow1TdCell1TbToolBar.RightElements.Add(_btnSave);
                    this.InitializeMainFormContainerRow1Cell1ToolBarClosePopUpElement();
                    _frmMainFormTblContainerTrRow1TdCell1TbToolBar.RightElements.Add(_frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp);
                }
                // Hook from the base class, called after Back, Save and Close are all in place, so
                // an override sees the complete toolbar.
                OnPageToolBarInitialize(_frmMainFormTblContainerTrRow1TdCell1TbToolBar);
            }
        }
        
        public virtual void InitializeSaveElement() {
            if (_btnSave == null) {
                // The top Save button. It has the plain id "btnSave", unlike the bottom one, which
                // has the long path-style id.
                _btnSave = new MVCViewButton(null) {
                                        Controller=this,
                    Id="btnSave",
                    CssClass="btn btn-secondary btn-sm",
                    IsVisible=new DelegateValueWrapper<bool?>(() => { return !(Model.CurrentPerspective.Equals(CompanyTypeProfileEditPerspectiveEnum.DetailCompanyTypeProfile)); }),
                    ParentElement=_frmMainFormTblContainerTrRow1TdCell1TbToolBar,
                    HelpText=InitializePerspectivePlaceholderHelpText("SaveButton"),
                    Title=InitializePerspectivePlaceholderToolTip("SaveButton"),
                };
                // _btnSave is already assigned here, so the placeholder method sets the button's
                // sentence code as well as returning the text, e.g. "Create" in the Create
                // perspective and "Update" in the Update perspective.
                _btnSave.Text = InitializePerspectivePlaceholderValue("SaveButton", _btnSave);
                InitializePerspectivePlaceholderValue("SaveButton",_btnSave);
                // Clicking posts the form to this controller's Save action by Ajax, blocking the
                // form while the request runs; BypassFormSubmit false means the form fields are
                // sent.
                _btnSave.OnClick.Add(new MVCViewElementPostBackTrigger() {
                    AreaName=this.AreaName,
                    ControllerName=this.ControllerName,
                    BypassFormSubmit=false,
                    ActionName="Save",
                    UseAjax=true,
                    BlockForm=true,
                });
                // Passes the service action name "CompanyTypeProfileEdit.Save" and the button to
                // the base class, the same name Save checks for credits.
                this.GetServiceActionConfiguration(new string[] {
                            "CompanyTypeProfileEdit.Save",
                        }, _btnSave);
            }
        }

        public virtual void InitializeMainFormContainerRow1Cell1ToolBarClosePopUpElement() {
            // Both Close buttons use the same fixed "Close" wrapper for text, help text and title.
            if (_frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp == null) {
                var CloseText=new StringValueWrapper("Close");
                _frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp = new MVCViewButton("Community.Companies.CompanyTypeProfileEdit.frmMainForm_tblContainer_trRow1_tdCell1_tbToolBar_btnClosePopUp") {
                    Controller=this,
                    Id="frmMainForm_tblContainer_trRow1_tdCell1_tbToolBar_btnClosePopUp",
                    IsVisible=new DelegateValueWrapper<bool?>(() => { return Model.DisplayViewAsPopup.Value.Value || this.IsSupportController; }),
                    ParentElement=_frmMainFormTblContainerTrRow1TdCell1TbToolBar,
                    HelpText=CloseText,
                    Text=CloseText,
                    Title=CloseText,
                };
                // Only when the text is a StringFormatValueWrapper: each of its values is written
                // as an object with a "value" key, missing values become the empty string, and the
                // list is serialized into the data-sentencevalues attribute. For two values "a"
                // and a missing one, the list holds {value:"a"} and {value:""}.
                if (_frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)  {
                    var dataObject = new List<Object>();
                    var hrefSentenceWrapper = _frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> val in hrefSentenceWrapper.Values)
                    {
                        dataObject.Add(new Dictionary<string, string>(){
                            { "value", val.HasValue ? val.Value : string.Empty}
                        });
                    }

                    _frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataObject);
                }
                // Clicking calls the client-side function CloseModalSupportView instead of posting
                // back.
                _frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                                        MethodName="CloseModalSupportView",
                });
            }
        }
        
        public virtual void InitializeMainFormContainerRow1Cell1ToolBarBackElement() {
            if (_frmMainFormTblContainerTrRow1TdCell1TbToolBarLnkBack == null) {
                // Inside this object initializer the field is still null, so the Text lookup
                // passes a null element and no sentence code is set; the call after the
                // initializer sets it on the finished link.
                _frmMainFormTblContainerTrRow1TdCell1TbToolBarLnkBack = new MVCViewLink(null) {
                                        Controller=this,
                    Id="frmMainForm_tblContainer_trRow1_tdCell1_tbToolBar_lnkBack",
                    CssClass="LinkBack",
                    ParentElement=_frmMainFormTblContainerTrRow1TdCell1TbToolBar,
                    Text=InitializePerspectivePlaceholderValue("CancelAndBack", _frmMainFormTblContainerTrRow1TdCell1TbToolBarLnkBack),
                    OpenInNewWindow=new DelegateValueWrapper<bool>(() => { return false; }),
                    HelpText=InitializePerspectivePlaceholderHelpText("CancelAndBack"),
                    Title=InitializePerspectivePlaceholderToolTip("CancelAndBack"),
                };
				// The placeholder call now has the assigned link and sets its sentence code, e.g.
				// the CreateCompanyTypeProfile_CancelAndBack code in Create. The click trigger
				// then redirects to Model.PreviousContextUrl, read when the trigger fires rather
				// than at build time.
				InitializePerspectivePlaceholderValue("CancelAndBack",_frmMainFormTblContainerTrRow1TdCell1TbToolBarLnkBack);_frmMainFormTblContainerTrRow1TdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() {
                                        Controller=this,
                    Referer=() => { return Model.PreviousContextUrl; },
                });
            }
        }

        /// <summary>
        /// Row 2 holds the form content in several levels of nested tables and cells, each built by
        /// its own Initialize method.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Element() {
            if (_frmMainFormTblContainerTrRow2 == null) {
                _frmMainFormTblContainerTrRow2 = new MVCViewTableRow(null) {
                                        Controller=this,
                    Id="frmMainForm_tblContainer_trRow2",
                    ParentElement=_frmMainFormTblContainer,
                    Cells = new MVCViewTableCellCollection(),
                };
                {
                    this.InitializeMainFormContainerRow2Cell1Element();
                    _frmMainFormTblContainerTrRow2.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1);
                }
            }
        }

        public virtual void InitializeMainFormContainerRow2Cell1Element() {
            if (_frmMainFormTblContainerTrRow2TdCell1 == null) {
                _frmMainFormTblContainerTrRow2TdCell1 = new MVCViewTableCell(null) {
                                        Controller=this,
                    Id="frmMainForm_tblContainer_trRow2_tdCell1",
                    ParentElement=_frmMainFormTblContainerTrRow2,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                {
                    this.InitializeMainFormContainerRow2Cell1FormElement();
                    _frmMainFormTblContainerTrRow2TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblForm);
                }
            }
        }

        /// <summary>
        /// The inner form table holds a single row, trRow4, which in turn holds the table with the
        /// title and the detail fieldset.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormElement() {
            if (_frmMainFormTblContainerTrRow2TdCell1TblForm == null) {
                _frmMainFormTblContainerTrRow2TdCell1TblForm = new MVCViewTable(null) {
                                        Controller=this,
                    Id="frmMainForm_tblContainer_trRow2_tdCell1_tblForm",
                    CssClass="FormContainer",
                    ParentElement=_frmMainFormTblContainerTrRow2TdCell1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                {
                    this.InitializeMainFormContainerRow2Cell1FormRow4Element();
                    _frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4);
                }
            }
        }

        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Element() {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 == null) {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 = new MVCViewTableRow(null) {
                                        Controller=this,
                    Id="frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4",
                    ParentElement=_frmMainFormTblContainerTrRow2TdCell1TblForm,
                    Cells = new MVCViewTableCellCollection(),
                };
                {
                    this.InitializeMainFormContainerRow2Cell1FormRow4Cell1Element();
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1);
                }
            }
        }

        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Element() {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 == null) {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 = new MVCViewTableCell(null) {
                                        Controller=this,
                    Id="frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1",
                    ParentElement=_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                {
                    this.InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Element();
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1);
                }
            }
        }

        /// <summary>
        /// This table gets the title row first and the fieldset row second, so the title appears
        /// above the fields.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Element() {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 == null) {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 = new MVCViewTable(null) {
                                        Controller=this,
                    Id="frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1",
                    CssClass="Form",
                    ParentElement=_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                {
                    // The title row has to be added before row 1 for the page title to come first
                    // among the table's children.
                    this.InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleElement();
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle);
                    this.InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Element();
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1);
                }
            }
        }

        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleElement() {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle == null) {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle = new MVCViewTableRow(null) {
                                        Controller=this,
                    Id="frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRowTitle",
                    ParentElement=_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1,
                    Cells = new MVCViewTableCellCollection(),
                };
                {
                    this.InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleCell1Element();
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1);
                }
            }
        }

        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleCell1Element() {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1 == null) {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1 = new MVCViewTableCell(null) {
                                        Controller=this,
                    Id="frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRowTitle_tdCell1",
                    CssClass="PageTitle",
                    ParentElement=_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                {
                    this.InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleCell1PageTitleElement();
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle);
                }
            }
        }

        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleCell1PageTitleElement() {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle == null) {
                // The page title span; HelpText and Title come from the placeholder methods, which
                // return empty wrappers for Title in Create, Update and Detail and null in
                // Default.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle = new MVCViewSpan(null) {
                                        Controller=this,
                    Id="frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRowTitle_tdCell1_spnPageTitle",
                    ParentElement=_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1,
                    HelpText=InitializePerspectivePlaceholderHelpText("Title"),
                    Title=InitializePerspectivePlaceholderToolTip("Title"),
                };
                // The span field is assigned by now, so this call also sets the span's sentence
                // code, e.g. the DetailCompanyTypeProfile_Title code with text "Company Type
                // Profile Details" in Detail.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue("Title",_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle);
                InitializePerspectivePlaceholderValue("Title",_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle);            }
        }

        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Element() {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 == null) {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 = new MVCViewTableRow(null) {
                                        Controller=this,
                    Id="frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1",
                    ParentElement=_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1,
                    Cells = new MVCViewTableCellCollection(),
                };
                {
                    this.InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Cell1Element();
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1);
                }
            }
        }

        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Cell1Element() {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 == null) {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 = new MVCViewTableCell(null) {
                                        Controller=this,
                    Id="frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1_tdCell1",
                    ParentElement=_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                {
                    this.InitializeDetailsP2GenElement();
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements.Add(_fdsDetailsP2Gen);
                }
            }
        }

        /// <summary>
        /// The fieldset wraps the four field rows; its legend, title and help text share one fixed
        /// English wrapper, with the sentence code for help text given separately.
        /// </summary>
        public virtual void InitializeDetailsP2GenElement() {
            if (_fdsDetailsP2Gen == null) {
                var legendText = new StringValueWrapper("Company Type Profile Details");
                _fdsDetailsP2Gen = new MVCViewFieldSet("Community.Companies.CompanyTypeProfileEdit.fdsDetailsP2Gen") {
                    Controller=this,
                    Id="fdsDetailsP2Gen",
                    ParentElement=_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1,
                    HelpText=legendText,
                    Title=legendText,
                    Legend=legendText,
                    SentenceCode="Community.Companies.CompanyTypeProfileEdit.fdsDetailsP2Gen.ScreenElementHelpText",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                {
                    this.InitializeDetailsP2GenHeaderTableElement();
                    _fdsDetailsP2Gen.ChildElements.Add(_fdsDetailsP2GenTblHeaderTable);                }
            }
        }
        
        public virtual void InitializeDetailsP2GenHeaderTableElement() {
            if (_fdsDetailsP2GenTblHeaderTable == null) {
                _fdsDetailsP2GenTblHeaderTable = new MVCViewTable(null) {
                                        Controller=this,
                    Id="fdsDetailsP2Gen_tblHeaderTable",
                    CssClass="Form",
                    ParentElement=_fdsDetailsP2Gen,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                {
                    // Rows are added in this order: Reference, Name, Description, State; each row
                    // method builds its three cells, label, field and an empty validation cell.
                    this.InitializeRowReferenceElement();
                    _fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_trRowReference);
                    this.InitializeRowNameElement();
                    _fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_trRowName);
                    this.InitializeRowDescriptionElement();
                    _fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_trRowDescription);
                    this.InitializeRowStateElement();
                    _fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_trRowState);
                }
            }
        }
        
        public virtual void InitializeRowReferenceElement() {
            if (_trRowReference == null) {
                _trRowReference = new MVCViewTableRow(null) {
                                        Controller=this,
                    Id="trRowReference",
                    ParentElement=_fdsDetailsP2GenTblHeaderTable,
                    Cells = new MVCViewTableCellCollection(),
                };
                {
                    this.InitializeRowReferenceCell1Element();
                    _trRowReference.Cells.Add(_trRowReferenceTdCell1);
                    this.InitializeRowReferenceCell2Element();
                    _trRowReference.Cells.Add(_trRowReferenceTdCell2);
                    this.InitializeRowReferenceCell3Element();
                    _trRowReference.Cells.Add(_trRowReferenceTdCell3);
                }
            }
        }
        
        public virtual void InitializeRowReferenceCell1Element() {
            if (_trRowReferenceTdCell1 == null) {
                _trRowReferenceTdCell1 = new MVCViewTableCell(null) {
                                        Controller=this,
                    Id="trRowReference_tdCell1",
                    CssClass="Label",
                    ParentElement=_trRowReference,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                {
                    this.InitializeReferenceGenElement();
                    _trRowReferenceTdCell1.ChildElements.Add(_lblReferenceGen);
                }
            }
        }

        public virtual void InitializeReferenceGenElement() {
            if (_lblReferenceGen == null) {
                var labelText = new StringValueWrapper("Reference");
                // AssociatedElementId points the label at the Reference text box by its id,
                // "txtTxtReference".
                _lblReferenceGen = new MVCViewLabel("Community.Companies.CompanyTypeProfileEdit.lblReferenceGen") {
                    Controller=this,
                    Id="lblReferenceGen",
                    ParentElement=_trRowReferenceTdCell1,
                    HelpText=labelText,
                    Title=labelText,
                    Text=labelText,
                    AssociatedElementId="txtTxtReference",
                };
                // Same serialization as for the Close button, done only when the label text is a
                // StringFormatValueWrapper.
                if (_lblReferenceGen.Text is StringFormatValueWrapper) {
                    var dataObject = new List<Object>();
                    var hrefSentenceWrapper = _lblReferenceGen.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> val in hrefSentenceWrapper.Values)
                    {
                        dataObject.Add(new Dictionary<string, string>(){
                            { "value", val.HasValue ? val.Value : string.Empty}
                        });
                    }

                    _lblReferenceGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataObject);
                }
            }
        }
        
        public virtual void InitializeRowReferenceCell2Element() {
            if (_trRowReferenceTdCell2 == null) {
                _trRowReferenceTdCell2 = new MVCViewTableCell(null) {
                                        Controller=this,
                    Id="trRowReference_tdCell2",
                    CssClass="Field",
                    ParentElement=_trRowReference,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                {
                    this.InitializeTxtReferenceElement();
                    _trRowReferenceTdCell2.ChildElements.Add(_txtTxtReference);
                }
            }
        }
        
        public virtual void InitializeTxtReferenceElement() {
            if (_txtTxtReference == null) {
                var placeholderText = new StringValueWrapper("");
                // All text boxes read Model.CurrentProfile.Value at build time, so CurrentProfile
                // must hold a profile model first; InitializeModelAttributes sets one in the
                // Create, Update and Detail paths.
                _txtTxtReference = new MVCViewTextBox("Community.Companies.CompanyTypeProfileEdit.txtTxtReference") {
                    Controller=this,
                    Id="txtTxtReference",
                    Name="txtTxtReference",
                    ValueNode=() => { return Model.CurrentProfile.Value.Reference; },
                    IsEnabled=Model.CurrentPerspective.Equals(CompanyTypeProfileEditPerspectiveEnum.CreateCompanyTypeProfile),
                    ParentElement=_trRowReferenceTdCell2,
                    HelpText=placeholderText,
                    Title=placeholderText,
                    Value=Model.CurrentProfile.Value.Reference,
                    MaxLength=50,
                };
                // The link from text box to label is set after construction, because the label is
                // built in an earlier cell and already exists here.
                _txtTxtReference.AssociatedLabel = _lblReferenceGen;
                // Only when the Reference node exists and is enabled, the node gets an identifier
                // naming this field, its label text and its sentence code, so the node knows which
                // page element it belongs to.
                if (Model.CurrentProfile.HasValue && Model.CurrentProfile.Value.Reference != null && Model.CurrentProfile.Value.Reference.IsEnabled) {
                    var singleVariableReplacementNodeId = new MVCViewElementNodeIdentifier(Model.CurrentProfile.Value.Reference);
                    singleVariableReplacementNodeId.Name = "txtTxtReference";
                    singleVariableReplacementNodeId.Label = new StringValueWrapper("Reference");
                    singleVariableReplacementNodeId.SentenceCode = new StringValueWrapper("Community.Companies.CompanyTypeProfileEdit.lblReferenceGen");
                    Model.CurrentProfile.Value.Reference.NodeId = singleVariableReplacementNodeId;
                }
                
            }
        }
        
        /// <summary>
        /// An empty cell with the Validation style, kept as the third column of the row.
        /// </summary>
        public virtual void InitializeRowReferenceCell3Element() {
            if (_trRowReferenceTdCell3 == null) {
                _trRowReferenceTdCell3 = new MVCViewTableCell(null) {
                                        Controller=this,
                    Id="trRowReference_tdCell3",
                    CssClass="Validation",
                    ParentElement=_trRowReference,
                };
            }
        }
        
        public virtual void InitializeRowNameElement() {
            if (_trRowName == null) {
                _trRowName = new MVCViewTableRow(null) {
                                        Controller=this,
                    Id="trRowName",
                    ParentElement=_fdsDetailsP2GenTblHeaderTable,
                    Cells = new MVCViewTableCellCollection(),
                };
                {
                    this.InitializeRowNameCell1Element();
                    _trRowName.Cells.Add(_trRowNameTdCell1);
                    this.InitializeRowNameCell2Element();
                    _trRowName.Cells.Add(_trRowNameTdCell2);
                    this.InitializeRowNameCell3Element();
                    _trRowName.Cells.Add(_trRowNameTdCell3);
                }
            }
        }
        
        public virtual void InitializeRowNameCell1Element() {
            if (_trRowNameTdCell1 == null) {
                _trRowNameTdCell1 = new MVCViewTableCell(null) {
                                        Controller=this,
                    Id="trRowName_tdCell1",
                    CssClass="Label",
                    ParentElement=_trRowName,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                {
                    this.InitializeNameGenElement();
                    _trRowNameTdCell1.ChildElements.Add(_lblNameGen);
                }
            }
        }

        public virtual void InitializeNameGenElement() {
            if (_lblNameGen == null) {
                var labelText = new StringValueWrapper("Name");
                _lblNameGen = new MVCViewLabel("Community.Companies.CompanyTypeProfileEdit.lblNameGen") {
                    Controller=this,
                    Id="lblNameGen",
                    ParentElement=_trRowNameTdCell1,
                    HelpText=labelText,
                    Title=labelText,
                    Text=labelText,
                    AssociatedElementId="txtName1Gen",
                };
                if (_lblNameGen.Text is StringFormatValueWrapper) {
                    var dataObject = new List<Object>();
                    var hrefSentenceWrapper = _lblNameGen.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> val in hrefSentenceWrapper.Values)
                    {
                        dataObject.Add(new Dictionary<string, string>(){
                            { "value", val.HasValue ? val.Value : string.Empty}
                        });
                    }

                    _lblNameGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataObject);
                }
            }
        }
        
        public virtual void InitializeRowNameCell2Element() {
            if (_trRowNameTdCell2 == null) {
                _trRowNameTdCell2 = new MVCViewTableCell(null) {
                                        Controller=this,
                    Id="trRowName_tdCell2",
                    CssClass="Field",
                    ParentElement=_trRowName,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                {
                    this.InitializeName1GenElement();
                    _trRowNameTdCell2.ChildElements.Add(_txtName1Gen);
                }
            }
        }
        
        public virtual void InitializeName1GenElement() {
            if (_txtName1Gen == null) {
                var placeholderText = new StringValueWrapper("");
                // Name box: same pattern as Reference, but enabled in every perspective except
                // Detail, so it can be edited in Create and Update.
                _txtName1Gen = new MVCViewTextBox("Community.Companies.CompanyTypeProfileEdit.txtName1Gen") {
                    Controller=this,
                    Id="txtName1Gen",
                    Name="txtName1Gen",
                    ValueNode=() => { return Model.CurrentProfile.Value.Name; },
                    IsEnabled=!(Model.CurrentPerspective.Equals(CompanyTypeProfileEditPerspectiveEnum.DetailCompanyTypeProfile)),
                    ParentElement=_trRowNameTdCell2,
                    HelpText=placeholderText,
                    Title=placeholderText,
                    Value=Model.CurrentProfile.Value.Name,
                    MaxLength=70,
                };
                _txtName1Gen.AssociatedLabel = _lblNameGen;
                // Same identifier setup as for Reference, with the Name field's name, label and
                // sentence code.
                if (Model.CurrentProfile.HasValue && Model.CurrentProfile.Value.Name != null && Model.CurrentProfile.Value.Name.IsEnabled) {
                    var singleVariableReplacementNodeId = new MVCViewElementNodeIdentifier(Model.CurrentProfile.Value.Name);
                    singleVariableReplacementNodeId.Name = "txtName1Gen";
                    singleVariableReplacementNodeId.Label = new StringValueWrapper("Name");
                    singleVariableReplacementNodeId.SentenceCode = new StringValueWrapper("Community.Companies.CompanyTypeProfileEdit.lblNameGen");
                    Model.CurrentProfile.Value.Name.NodeId = singleVariableReplacementNodeId;
                }
                
            }
        }
        
        public virtual void InitializeRowNameCell3Element() {
            if (_trRowNameTdCell3 == null) {
                _trRowNameTdCell3 = new MVCViewTableCell(null) {
                                        Controller=this,
                    Id="trRowName_tdCell3",
                    CssClass="Validation",
                    ParentElement=_trRowName,
                };
            }
        }
        
        public virtual void InitializeRowDescriptionElement() {
            if (_trRowDescription == null) {
                _trRowDescription = new MVCViewTableRow(null) {
                                        Controller=this,
                    Id="trRowDescription",
                    ParentElement=_fdsDetailsP2GenTblHeaderTable,
                    Cells = new MVCViewTableCellCollection(),
                };
                {
                    this.InitializeRowDescriptionCell1Element();
                    _trRowDescription.Cells.Add(_trRowDescriptionTdCell1);
                    this.InitializeRowDescriptionCell2Element();
                    _trRowDescription.Cells.Add(_trRowDescriptionTdCell2);
                    this.InitializeRowDescriptionCell3Element();
                    _trRowDescription.Cells.Add(_trRowDescriptionTdCell3);
                }
            }
        }
        
        public virtual void InitializeRowDescriptionCell1Element() {
            if (_trRowDescriptionTdCell1 == null) {
                _trRowDescriptionTdCell1 = new MVCViewTableCell(null) {
                                        Controller=this,
                    Id="trRowDescription_tdCell1",
                    CssClass="Label",
                    ParentElement=_trRowDescription,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                {
                    this.InitializeDescriptionGenElement();
                    _trRowDescriptionTdCell1.ChildElements.Add(_lblDescriptionGen);
                }
            }
        }

        public virtual void InitializeDescriptionGenElement() {
            if (_lblDescriptionGen == null) {
                var labelText = new StringValueWrapper("Description");
                _lblDescriptionGen = new MVCViewLabel("Community.Companies.CompanyTypeProfileEdit.lblDescriptionGen") {
                    Controller=this,
                    Id="lblDescriptionGen",
                    ParentElement=_trRowDescriptionTdCell1,
                    HelpText=labelText,
                    Title=labelText,
                    Text=labelText,
                };
                if (_lblDescriptionGen.Text is StringFormatValueWrapper) {
                    var dataObject = new List<Object>();
                    var hrefSentenceWrapper = _lblDescriptionGen.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> val in hrefSentenceWrapper.Values)
                    {
                        dataObject.Add(new Dictionary<string, string>(){
                            { "value", val.HasValue ? val.Value : string.Empty}
                        });
                    }

                    _lblDescriptionGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataObject);
                }
            }
        }
        
        public virtual void InitializeRowDescriptionCell2Element() {
            if (_trRowDescriptionTdCell2 == null) {
                _trRowDescriptionTdCell2 = new MVCViewTableCell(null) {
                                        Controller=this,
                    Id="trRowDescription_tdCell2",
                    CssClass="Field",
                    ParentElement=_trRowDescription,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                {
                    this.InitializeDescription1GenElement();
                    _trRowDescriptionTdCell2.ChildElements.Add(_txtDescription1Gen);
                }
            }
        }
        
        public virtual void InitializeDescription1GenElement() {
            if (_txtDescription1Gen == null) {
                var placeholderText = new StringValueWrapper("");
                // Description box: enabled except in Detail, limited to 100 characters, and,
                // unlike Reference and Name, it sets no AssociatedLabel.
                _txtDescription1Gen = new MVCViewTextBox("Community.Companies.CompanyTypeProfileEdit.txtDescription1Gen") {
                    Controller=this,
                    Id="txtDescription1Gen",
                    Name="txtDescription1Gen",
                    ValueNode=() => { return Model.CurrentProfile.Value.Description; },
                    IsEnabled=!(Model.CurrentPerspective.Equals(CompanyTypeProfileEditPerspectiveEnum.DetailCompanyTypeProfile)),
                    ParentElement=_trRowDescriptionTdCell2,
                    HelpText=placeholderText,
                    Title=placeholderText,
                    Value=Model.CurrentProfile.Value.Description,
                    MaxLength=100,
                };
                // Here the identifier carries only the field name; no label or sentence code is
                // set for Description.
                if (Model.CurrentProfile.HasValue && Model.CurrentProfile.Value.Description != null && Model.CurrentProfile.Value.Description.IsEnabled) {
                    var singleVariableReplacementNodeId = new MVCViewElementNodeIdentifier(Model.CurrentProfile.Value.Description);
                    singleVariableReplacementNodeId.Name = "txtDescription1Gen";
                    Model.CurrentProfile.Value.Description.NodeId = singleVariableReplacementNodeId;
                }
                
            }
        }
        
        public virtual void InitializeRowDescriptionCell3Element() {
            if (_trRowDescriptionTdCell3 == null) {
                _trRowDescriptionTdCell3 = new MVCViewTableCell(null) {
                                        Controller=this,
                    Id="trRowDescription_tdCell3",
                    CssClass="Validation",
                    ParentElement=_trRowDescription,
                };
            }
        }
        
        public virtual void InitializeRowStateElement() {
            if (_trRowState == null) {
                // The State row is shown only in the Detail perspective; the check is a delegate
                // evaluated at render time.
                _trRowState = new MVCViewTableRow(null) {
                                        Controller=this,
                    Id="trRowState",
                    IsVisible=new DelegateValueWrapper<bool?>(() => { return Model.CurrentPerspective.Equals(CompanyTypeProfileEditPerspectiveEnum.DetailCompanyTypeProfile); }),
                    ParentElement=_fdsDetailsP2GenTblHeaderTable,
                    Cells = new MVCViewTableCellCollection(),
                };
                {
                    this.InitializeRowStateCell1Element();
                    _trRowState.Cells.Add(_trRowStateTdCell1);
                    this.InitializeRowStateCell2Element();
                    _trRowState.Cells.Add(_trRowStateTdCell2);
                    this.InitializeRowStateCell3Element();
                    _trRowState.Cells.Add(_trRowStateTdCell3);
                }
            }
        }
        
        public virtual void InitializeRowStateCell1Element() {
            if (_trRowStateTdCell1 == null) {
                _trRowStateTdCell1 = new MVCViewTableCell(null) {
                                        Controller=this,
                    Id="trRowState_tdCell1",
                    CssClass="Label",
                    ParentElement=_trRowState,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                {
                    this.InitializeStateGenElement();
                    _trRowStateTdCell1.ChildElements.Add(_lblStateGen);
                }
            }
        }

        public virtual void InitializeStateGenElement() {
            if (_lblStateGen == null) {
                var labelText = new StringValueWrapper("State");
                _lblStateGen = new MVCViewLabel("Community.Companies.CompanyTypeProfileEdit.lblStateGen") {
                    Controller=this,
                    Id="lblStateGen",
                    ParentElement=_trRowStateTdCell1,
                    HelpText=labelText,
                    Title=labelText,
                    Text=labelText,
                };
                if (_lblStateGen.Text is StringFormatValueWrapper) {
                    var dataObject = new List<Object>();
                    var hrefSentenceWrapper = _lblStateGen.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> val in hrefSentenceWrapper.Values)
                    {
                        dataObject.Add(new Dictionary<string, string>(){
                            { "value", val.HasValue ? val.Value : string.Empty}
                        });
                    }

                    _lblStateGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataObject);
                }
            }
        }
        
        public virtual void InitializeRowStateCell2Element() {
            if (_trRowStateTdCell2 == null) {
                _trRowStateTdCell2 = new MVCViewTableCell(null) {
                                        Controller=this,
                    Id="trRowState_tdCell2",
                    CssClass="Field",
                    ParentElement=_trRowState,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                {
                    this.InitializeselStateElement();
                    _trRowStateTdCell2.ChildElements.Add(_selselState);
                }
            }
        }
        
        public virtual void InitializeselStateElement() {
            if (_selselState == null) {
                var placeholderText = new StringValueWrapper("");
                // The state drop-down is always disabled, so it only shows the profile's state and
                // cannot change it.
                _selselState = new MVCViewSelect("Community.Companies.CompanyTypeProfileEdit.selselState") {
                    Controller=this,
                    Id="selselState",
                    Name="selselState",
                    ValueNode=() => { return Model.CurrentProfile.Value.ActivationState; },
                    IsEnabled=false,
                    ParentElement=_trRowStateTdCell2,
                    HelpText=placeholderText,
                    Title=placeholderText,
                    LoadMSDropdownScript=false,
                    DropDownOrientation=default(MVCViewEnumDropDownOrientation),
                    ItemCreator= new MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, global::Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?>(Model.States, (BaseStateValueNode itemState) => {
                        return new MVCViewOption("CommonLibrary.Common.BaseState." + itemState.Value.ToString()){
                            Text = new StringValueWrapper(itemState.Value.ToString()),
                            Value = new StringValueWrapper(((int)itemState.Value.Value).ToString()),
                            Selected = (Model.CurrentProfile.Value.ActivationState.HasValue && Model.CurrentProfile.Value.ActivationState.Value.Equals(itemState.Value)),
                        };
                    })
                };
                // AddIfNew keeps the screen code list free of duplicates when the elements are
                // built more than once.
                this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
                // Identifier setup for the state node, with only the field name "selselState".
                if (Model.CurrentProfile.HasValue && Model.CurrentProfile.Value.ActivationState != null && Model.CurrentProfile.Value.ActivationState.IsEnabled) {
                    var singleVariableReplacementNodeId = new MVCViewElementNodeIdentifier(Model.CurrentProfile.Value.ActivationState);
                    singleVariableReplacementNodeId.Name = "selselState";
                    Model.CurrentProfile.Value.ActivationState.NodeId = singleVariableReplacementNodeId;
                }
                
            }
        }
        
        public virtual void InitializeRowStateCell3Element() {
            if (_trRowStateTdCell3 == null) {
                _trRowStateTdCell3 = new MVCViewTableCell(null) {
                                        Controller=this,
                    Id="trRowState_tdCell3",
                    CssClass="Validation",
                    ParentElement=_trRowState,
                };
            }
        }

        public virtual void InitializeMainFormContainerButtonRowElement() {
            if (_frmMainFormTblContainerTrButtonRow == null) {
                _frmMainFormTblContainerTrButtonRow = new MVCViewTableRow(null) {
                                        Controller=this,
                    Id="frmMainForm_tblContainer_trButtonRow",
                    ParentElement=_frmMainFormTblContainer,
                    Cells = new MVCViewTableCellCollection(),
                };
                {
                    this.InitializeMainFormContainerButtonRowCell1Element();
                    _frmMainFormTblContainerTrButtonRow.Cells.Add(_frmMainFormTblContainerTrButtonRowTdCell1);
                }
            }
        }
        
        public virtual void InitializeMainFormContainerButtonRowCell1Element() {
            if (_frmMainFormTblContainerTrButtonRowTdCell1 == null) {
                _frmMainFormTblContainerTrButtonRowTdCell1 = new MVCViewTableCell(null) {
                                        Controller=this,
                    Id="frmMainForm_tblContainer_trButtonRow_tdCell1",
                    ParentElement=_frmMainFormTblContainerTrButtonRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                {
                    this.InitializeMainFormContainerButtonRowCell1ToolBarPlaceholderElement();
                    _frmMainFormTblContainerTrButtonRowTdCell1.ChildElements.Add(_frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholder);
                }
            }
        }
        
        public virtual void InitializeMainFormContainerButtonRowCell1ToolBarPlaceholderElement() {
            if (_frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholder == null) {
                // The bottom toolbar is a second instance with its own ids, but its
                // DefaultSelected and Selected are taken from the top toolbar, so both show the
                // same selected item.
                _frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholder = new MVCViewToolBarWidget<ToolBarEnum>("") {
                    Controller=this,
                    Id="frmMainForm_tblContainer_trButtonRow_tdCell1_tbToolBarPlaceholder",
                    CssClass="ToolBarPlaceHolder",
                    ParentElement=_frmMainFormTblContainerTrButtonRowTdCell1,
                    DefaultSelected=_frmMainFormTblContainerTrRow1TdCell1TbToolBar.DefaultSelected,
                    Selected=_frmMainFormTblContainerTrRow1TdCell1TbToolBar.Selected,
                    ReleaseName="Community",
                    TranslatedTextFunction=(folderName, folderLabel) => {
                        return new StringValueWrapper(folderLabel); },
                    LeftElements = new MVCViewElementCollection(),
                };
                {
                    this.InitializeMainFormContainerButtonRowCell1ToolBarPlaceholderBackElement();
                    _frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholder.LeftElements.Add(_frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholderLnkBack);
                }
                _frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholder.RightElements = new MVCViewElementCollection();
                {
                    this.InitializeMainFormContainerButtonRowCell1ToolBarPlaceholderSaveElement();
                    _frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholder.RightElements.Add(_frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholderBtnSave);
                    this.InitializeMainFormContainerButtonRowCell1ToolBarPlaceholderClosePopUpElement();
                    _frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholder.RightElements.Add(_frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholderBtnClosePopUp);
                }
                // The same base hook as for the top toolbar runs once for each toolbar, so an
                // override is called twice per build.
                OnPageToolBarInitialize(_frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholder);
            }
        }

        public virtual void InitializeMainFormContainerButtonRowCell1ToolBarPlaceholderSaveElement() {
            if (_frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholderBtnSave == null) {
                // Bottom Save button: the same perspective-based visibility, text, Ajax postback
                // to Save and service action configuration as the top one.
                _frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholderBtnSave = new MVCViewButton(null) {
                                        Controller=this,
                    Id="frmMainForm_tblContainer_trButtonRow_tdCell1_tbToolBarPlaceholder_btnSave",
                    CssClass="btn btn-secondary btn-sm",
                    IsVisible=new DelegateValueWrapper<bool?>(() => { return !(Model.CurrentPerspective.Equals(CompanyTypeProfileEditPerspectiveEnum.DetailCompanyTypeProfile)); }),
                    ParentElement=_frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholder,
                    HelpText=InitializePerspectivePlaceholderHelpText("SaveButton"),
                    Title=InitializePerspectivePlaceholderToolTip("SaveButton"),
                };
                _frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholderBtnSave.Text = InitializePerspectivePlaceholderValue("SaveButton", _frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholderBtnSave);
                InitializePerspectivePlaceholderValue("SaveButton",_frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholderBtnSave);
                _frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholderBtnSave.OnClick.Add(new MVCViewElementPostBackTrigger() {
                    AreaName=this.AreaName,
                    ControllerName=this.ControllerName,
                    BypassFormSubmit=false,
                    ActionName="Save",
                    UseAjax=true,
                    BlockForm=true,
                });
                this.GetServiceActionConfiguration(new string[] {
                            "CompanyTypeProfileEdit.Save",
                        }, _frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholderBtnSave);
            }
        }

        public virtual void InitializeMainFormContainerButtonRowCell1ToolBarPlaceholderClosePopUpElement() {
            if (_frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholderBtnClosePopUp == null) {
                var CloseText=new StringValueWrapper("Close");
                // It reuses the sentence code of the top toolbar's Close button, so both Close
                // buttons share one translated text.
                _frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholderBtnClosePopUp = new MVCViewButton("Community.Companies.CompanyTypeProfileEdit.frmMainForm_tblContainer_trRow1_tdCell1_tbToolBar_btnClosePopUp") {
                    Controller=this,
                    Id="frmMainForm_tblContainer_trButtonRow_tdCell1_tbToolBarPlaceholder_btnClosePopUp",
                    IsVisible=new DelegateValueWrapper<bool?>(() => { return Model.DisplayViewAsPopup.Value.Value || this.IsSupportController; }),
                    ParentElement=_frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholder,
                    HelpText=CloseText,
                    Text=CloseText,
                };
                if (_frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholderBtnClosePopUp.Text is StringFormatValueWrapper)  {
                    var dataObject = new List<Object>();
                    var hrefSentenceWrapper = _frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholderBtnClosePopUp.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> val in hrefSentenceWrapper.Values)
                    {
                        dataObject.Add(new Dictionary<string, string>(){
                            { "value", val.HasValue ? val.Value : string.Empty}
                        });
                    }

                    _frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataObject);
                }
                _frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                                        MethodName="CloseModalSupportView",
                });
            }
        }
        
        public virtual void InitializeMainFormContainerButtonRowCell1ToolBarPlaceholderBackElement() {
            if (_frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholderLnkBack == null) {
                // As with the top Back link, the Text lookup here passes a still-null field, so no
                // sentence code is set until the call after the initializer.
                _frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholderLnkBack = new MVCViewLink(null) {
                                        Controller=this,
                    Id="frmMainForm_tblContainer_trButtonRow_tdCell1_tbToolBarPlaceholder_lnkBack",
                    CssClass="LinkBack",
                    ParentElement=_frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholder,
                    Text=InitializePerspectivePlaceholderValue("CancelAndBack", _frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholderLnkBack),
                    OpenInNewWindow=new DelegateValueWrapper<bool>(() => { return false; }),
                    HelpText=InitializePerspectivePlaceholderHelpText("CancelAndBack"),
                    Title=InitializePerspectivePlaceholderToolTip("CancelAndBack"),
                };
				// Sets the sentence code on the now-assigned bottom link and adds a redirect to
				// Model.PreviousContextUrl, read when the click is handled.
				InitializePerspectivePlaceholderValue("CancelAndBack",_frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholderLnkBack);_frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() {
                                        Controller=this,
                    Referer=() => { return Model.PreviousContextUrl; },
                });
            }
        }
        
        /// <summary>
        /// The base elements are built first, then the whole form tree through
        /// InitializeMainFormElement, and then OnAfterInitializeElements, so that hook sees every
        /// element in place.
        /// </summary>
        public override void InitializeElements() {
            base.InitializeElements();
            this.InitializeMainFormElement();
            OnAfterInitializeElements();
        }
        
        // *** Initialization Methods for Placeholders based on Perspective ***
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element) {
            // Returns the visible text for a placeholder key in the current perspective and, when
            // an element is given, sets its sentence code to
            // "Community.Companies.CompanyTypeProfileEdit." plus the perspective and key. For
            // example, Update with "SaveButton" returns "Update" and sets the
            // UpdateCompanyTypeProfile_SaveButton code. Unknown keys, "SaveButton" in Detail and
            // every key in Default return null and set nothing.
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective) {
                case CompanyTypeProfileEditPerspectiveEnum.CreateCompanyTypeProfile:
                    if(key == "Title") {
                        result = new StringValueWrapper("Create New Company Type Profile");
                        if (element != null) { element.SetSentenceCode("Community.Companies.CompanyTypeProfileEdit.CreateCompanyTypeProfile_Title"); }
                    }
                    else if(key == "CancelAndBack") {
                        result = new StringValueWrapper("Cancel");
                        if (element != null) { element.SetSentenceCode("Community.Companies.CompanyTypeProfileEdit.CreateCompanyTypeProfile_CancelAndBack"); }
                    }
                    else if(key == "SaveButton") {
                        result = new StringValueWrapper("Create");
                        if (element != null) { element.SetSentenceCode("Community.Companies.CompanyTypeProfileEdit.CreateCompanyTypeProfile_SaveButton"); }
                    }
                    break;
                case CompanyTypeProfileEditPerspectiveEnum.UpdateCompanyTypeProfile:
                    if(key == "Title") {
                        result = new StringValueWrapper("Update Company Type Profile");
                        if (element != null) { element.SetSentenceCode("Community.Companies.CompanyTypeProfileEdit.UpdateCompanyTypeProfile_Title"); }
                    }
                    else if(key == "CancelAndBack") {
                        result = new StringValueWrapper("Cancel");
                        if (element != null) { element.SetSentenceCode("Community.Companies.CompanyTypeProfileEdit.UpdateCompanyTypeProfile_CancelAndBack"); }
                    }
                    else if(key == "SaveButton") {
                        result = new StringValueWrapper("Update");
                        if (element != null) { element.SetSentenceCode("Community.Companies.CompanyTypeProfileEdit.UpdateCompanyTypeProfile_SaveButton"); }
                    }
                    break;
                case CompanyTypeProfileEditPerspectiveEnum.DetailCompanyTypeProfile:
                    if(key == "Title") {
                        result = new StringValueWrapper("Company Type Profile Details");
                        if (element != null) { element.SetSentenceCode("Community.Companies.CompanyTypeProfileEdit.DetailCompanyTypeProfile_Title"); }
                    }
                    else if(key == "CancelAndBack") {
                        result = new StringValueWrapper("Back");
                        if (element != null) { element.SetSentenceCode("Community.Companies.CompanyTypeProfileEdit.DetailCompanyTypeProfile_CancelAndBack"); }
                    }
                    break;
                case CompanyTypeProfileEditPerspectiveEnum.Default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Help texts follow the same switch: known keys get an empty wrapper, and any key without
        /// a case, such as SaveButton in Detail or anything in Default, gets null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective) {
                case CompanyTypeProfileEditPerspectiveEnum.CreateCompanyTypeProfile:
                    if(key == "Title") {
                        result = new StringValueWrapper("");
                    }
                    else if(key == "CancelAndBack") {
                        result = new StringValueWrapper("");
                    }
                    else if(key == "SaveButton") {
                        result = new StringValueWrapper("");
                    }
                    break;
                case CompanyTypeProfileEditPerspectiveEnum.UpdateCompanyTypeProfile:
                    if(key == "Title") {
                        result = new StringValueWrapper("");
                    }
                    else if(key == "CancelAndBack") {
                        result = new StringValueWrapper("");
                    }
                    else if(key == "SaveButton") {
                        result = new StringValueWrapper("");
                    }
                    break;
                case CompanyTypeProfileEditPerspectiveEnum.DetailCompanyTypeProfile:
                    if(key == "Title") {
                        result = new StringValueWrapper("");
                    }
                    else if(key == "CancelAndBack") {
                        result = new StringValueWrapper("");
                    }
                    break;
                case CompanyTypeProfileEditPerspectiveEnum.Default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Tool tips mirror the help text method case for case: empty wrappers for the keys listed
        /// per perspective and null otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective) {
                case CompanyTypeProfileEditPerspectiveEnum.CreateCompanyTypeProfile:
                    if(key == "Title") {
                        result = new StringValueWrapper("");
                    }
                    else if(key == "CancelAndBack") {
                        result = new StringValueWrapper("");
                    }
                    else if(key == "SaveButton") {
                        result = new StringValueWrapper("");
                    }
                    break;
                case CompanyTypeProfileEditPerspectiveEnum.UpdateCompanyTypeProfile:
                    if(key == "Title") {
                        result = new StringValueWrapper("");
                    }
                    else if(key == "CancelAndBack") {
                        result = new StringValueWrapper("");
                    }
                    else if(key == "SaveButton") {
                        result = new StringValueWrapper("");
                    }
                    break;
                case CompanyTypeProfileEditPerspectiveEnum.DetailCompanyTypeProfile:
                    if(key == "Title") {
                        result = new StringValueWrapper("");
                    }
                    else if(key == "CancelAndBack") {
                        result = new StringValueWrapper("");
                    }
                    break;
                case CompanyTypeProfileEditPerspectiveEnum.Default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Setting every element field back to null makes the next InitializeElements call rebuild
        /// the whole form tree, because each Initialize method builds only when its field is null.
        /// The breadcrumb and the screen code list are not reset here.
        /// </summary>
        protected virtual void CleanElements() {
            _frmMainForm = null;
            _frmMainFormTblContainer = null;
            _frmMainFormTblContainerTrRow1 = null;
            _frmMainFormTblContainerTrRow1TdCell1 = null;
            _frmMainFormTblContainerTrRow1TdCell1TbToolBar = null;
            _btnSave = null;
            _frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp = null;
            _frmMainFormTblContainerTrRow1TdCell1TbToolBarLnkBack = null;
            _frmMainFormTblContainerTrRow2 = null;
            _frmMainFormTblContainerTrRow2TdCell1 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblForm = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 = null;
            _fdsDetailsP2Gen = null;
            _fdsDetailsP2GenTblHeaderTable = null;
            _trRowReference = null;
            _trRowReferenceTdCell1 = null;
            _lblReferenceGen = null;
            _trRowReferenceTdCell2 = null;
            _txtTxtReference = null;
            _trRowReferenceTdCell3 = null;
            _trRowName = null;
            _trRowNameTdCell1 = null;
            _lblNameGen = null;
            _trRowNameTdCell2 = null;
            _txtName1Gen = null;
            _trRowNameTdCell3 = null;
            _trRowDescription = null;
            _trRowDescriptionTdCell1 = null;
            _lblDescriptionGen = null;
            _trRowDescriptionTdCell2 = null;
            _txtDescription1Gen = null;
            _trRowDescriptionTdCell3 = null;
            _trRowState = null;
            _trRowStateTdCell1 = null;
            _lblStateGen = null;
            _trRowStateTdCell2 = null;
            _selselState = null;
            _trRowStateTdCell3 = null;
            _frmMainFormTblContainerTrButtonRow = null;
            _frmMainFormTblContainerTrButtonRowTdCell1 = null;
            _frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholder = null;
            _frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholderBtnSave = null;
            _frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholderBtnClosePopUp = null;
            _frmMainFormTblContainerTrButtonRowTdCell1TbToolBarPlaceholderLnkBack = null;
        }

        // *** Model Attribute Methods ***
        protected override void SetModelDefaultValues() {
        }
        
        protected override void InitializeModelAttributes() {
            // A fresh, empty profile model is placed in CurrentProfile, which the text boxes and
            // ProcessUpdateBoundArguments and ProcessDetailBoundArguments rely on being non-null.
            Model.CurrentProfile.Value = new CompanyTypeProfileModel();
        }

        // *** Save ***
        public ActionResult Save(FormCollection frmData) {
            // Without model storage a missing model is created again before posted values are
            // applied, so UpdateValueNodes has a model to write to.
            if (!this.ModelStorageEnabled && Model == null) {
                this.InitializeModel(false, null, null, null);
            }
            // Posted form values are written into the model nodes before any validation.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            if (Model.IsValid) {
                using(NodeValidationContext nodeValidationContext = new NodeValidationContext()){
                    // Only the Reference and Name nodes, plus anything AddValidationNodesForSave
                    // adds, are checked here; Description and State are not added.
                    nodeValidationContext.AddNode(Model.CurrentProfile.Value.Reference);
                    nodeValidationContext.AddNode(Model.CurrentProfile.Value.Name);
                    AddValidationNodesForSave();
                    // Validate the Root Element fo Structural Validations
                    var isValid = !Model.Validate();
                    if(!isValid) {
                        foreach (var node in nodeValidationContext.Nodes) {
                            var innerModelValidation = node.Validate();
                            if(!innerModelValidation && node.ValidationMessages != null) {
                                isValid = true;
                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        Model.IsValid = !isValid;
                    }
                }
            }
            // A valid model runs the save through the credit check and the before and after hooks;
            // an invalid one returns an empty result to Ajax requests and a re-rendered view
            // otherwise.
            if (Model.IsValid) {
                ActionResult result = new EmptyResult();
                // The credit name used here matches the one configured on both Save buttons.
                if(this.HasCreditsToPerformAction("CompanyTypeProfileEdit.Save")) {
                    if (this.ExecuteBeforeActionMetaAction("Save")) {
                        result = this.SaveInternal(frmData);
                        this.ExecuteAfterActionMetaAction("Save");
                        if(this.IsActionSuccesful()) {
                            // Recorded only when the action succeeded, as ScreenCode plus
                            // ".CompanyTypeProfileEdit.Save", that is
                            // "Community.Companies.CompanyTypeProfileEdit.CompanyTypeProfileEdit.Save".
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyTypeProfileEdit.Save", CONTROLLER_NAME, "Community");
                        }
                    }
                    else {
                        // When the before-action hook refuses, a message is added; Ajax requests
                        // still get the EmptyResult set above and normal requests get the full
                        // view again.
                        this.AddExecuteBeforeActionFailedMessage("Save");
                        if (!Request.IsAjaxRequest()) {
                            this.InitializeElements();
                            result = View(ViewName, Model);
                        }
                    }
                    return result;
                }
                else {
                    // Too few credits: a message is added and the view is re-rendered for non-Ajax
                    // requests, while Ajax requests get an empty result.
                    this.AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                return result;
                }
            }
            else {
                if (Request.IsAjaxRequest()) {
                    return new EmptyResult();
                }
                else {
                    this.InitializeElements();
                    return View(ViewName, Model);
                }
            }
        }

        /// <summary>
        /// Default save behavior only rebuilds the elements and returns the view; a derived
        /// controller overrides it to do the actual save.
        /// </summary>
        protected virtual ActionResult SaveInternal(FormCollection frmData) {
            this.InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty at this level; it runs while nodeValidationContext is open, after Reference and
        /// Name are added and before Model.Validate, so an override can add more nodes there.
        /// </summary>
        protected virtual void AddValidationNodesForSave() {
        }
        
        public virtual void FillModelWithMainFormFormData(FormCollection frmData) {
        }

        private void MainFormUpdateReferenceDataVersionNorm() {
        }

        private void MainFormExtensibleAttributesUpdate() {
        }
        
        protected override CompanyTypeProfileEditModel CreateModel() {
            // Builds the model from whatever _currentInitAction and _currentPerspective hold; both
            // may be null.
            return new CompanyTypeProfileEditModel(_currentInitAction, _currentPerspective);
        }
        
        // *** Create ***
        [HttpGet] // *** Allow HttpGet
        public ActionResult Create() {
            // With model storage enabled, the model is built here with init action Create and,
            // unless _currentPerspective is set, the CreateCompanyTypeProfile perspective, then
            // given a fresh profile and its defaults.
            if (this.ModelStorageEnabled) {
                base.BeforeModelInstanciation();
                Model = new CompanyTypeProfileEditModel(CompanyTypeProfileEditInitActionEnum.Create, _currentPerspective.HasValue ? (CompanyTypeProfileEditPerspectiveEnum)_currentPerspective : CompanyTypeProfileEditPerspectiveEnum.CreateCompanyTypeProfile);
                    base.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.SetModelDefaultValues();
            }
            ActionResult result = new EmptyResult();
            // Same credit, hook and fallback sequence as Save, under the name
            // "CompanyTypeProfileEdit.Create".
            if(this.HasCreditsToPerformAction("CompanyTypeProfileEdit.Create")) {
                if (this.ExecuteBeforeActionMetaAction("Create")) {
                    result = this.CreateInternal();
                    this.ExecuteAfterActionMetaAction("Create");
                    if(this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyTypeProfileEdit.Create", CONTROLLER_NAME, "Community");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("Create");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        protected virtual ActionResult CreateInternal() {
            // InitModel fills the model first; if it started a redirect, an empty result is
            // returned and no elements are built.
            this.InitModel();
            if (IsRequestBeingRedirected) {
                return new EmptyResult();
            }
            // Elements and view actions are built only when AvoidInitializingElements is false;
            // the view is returned either way.
            if (!AvoidInitializingElements) {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(ViewName, Model);
        }
        
        protected virtual string GetCreateHyperLink() {
            StringBuilder hyperLink;
            hyperLink = new StringBuilder();
            // Gives a relative link such as
            // "Companies/CompanyTypeProfileEdit/Create?Perspective=CreateCompanyTypeProfile",
            // naming the perspective but no id.
            hyperLink.Append("Companies/CompanyTypeProfileEdit/Create");
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return hyperLink.ToString();
        }

        // *** Update ***
        [HttpGet] // *** Allow HttpGet
        public ActionResult Update(long? id) {
            // The id is kept in a field so that both ProcessUpdateBoundArguments and
            // FillInitModelRequestMessage can use it later in the request.
            this._updateId = id;
            if (this.ModelStorageEnabled) {
                base.BeforeModelInstanciation();
                // The perspective defaults to UpdateCompanyTypeProfile, which makes Reference
                // read-only and labels the save button "Update".
                Model = new CompanyTypeProfileEditModel(CompanyTypeProfileEditInitActionEnum.Update, _currentPerspective.HasValue ? (CompanyTypeProfileEditPerspectiveEnum)_currentPerspective : CompanyTypeProfileEditPerspectiveEnum.UpdateCompanyTypeProfile);
                    base.AfterModelInstanciation();
                this.InitializeModelAttributes();
                // Runs after InitializeModelAttributes, because it writes the id into the profile
                // model that method creates.
                this.ProcessUpdateBoundArguments();
                this.SetModelDefaultValues();
                // Called only on the model-storage path, after the model and its id are set.
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if(this.HasCreditsToPerformAction("CompanyTypeProfileEdit.Update")) {
                if (this.ExecuteBeforeActionMetaAction("Update")) {
                    result = this.UpdateInternal();
                    this.ExecuteAfterActionMetaAction("Update");
                    if(this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyTypeProfileEdit.Update", CONTROLLER_NAME, "Community");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("Update");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        protected virtual ActionResult UpdateInternal() {
            this.InitModel();
            if (IsRequestBeingRedirected) {
                return new EmptyResult();
            }
            if (!AvoidInitializingElements) {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        /// <summary>
        /// Copies the route id, possibly null, into the profile's Id node.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments() {
            Model.CurrentProfile.Value.Id.Value = this._updateId;
        }
        
        protected virtual string GetUpdateHyperLink() {
            StringBuilder hyperLink;
            hyperLink = new StringBuilder();
            hyperLink.Append("Companies/CompanyTypeProfileEdit/Update");
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // needNextArgSeparator is always false here, so '&' is appended; with id 42 in the
            // Update perspective the link is
            // "Companies/CompanyTypeProfileEdit/Update?Perspective=UpdateCompanyTypeProfile&Id=42".
            // Without an id the link ends after the perspective.
            bool needNextArgSeparator = false;
            if(Model.CurrentProfile.HasValue && Model.CurrentProfile.Value.Id.HasValue) {
                hyperLink.Append(needNextArgSeparator ? '?' : '&');
                hyperLink.AppendFormat("Id={0}", Model.CurrentProfile.Value.Id);
                needNextArgSeparator = false;
            }
            return hyperLink.ToString();
        }

        // *** Detail ***
        [HttpGet] // *** Allow HttpGet
        public ActionResult Detail(long? id) {
            // Detail follows the Update flow but stores the id in _detailId and defaults to the
            // DetailCompanyTypeProfile perspective, which disables editing and shows the State
            // row.
            this._detailId = id;
            if (this.ModelStorageEnabled) {
                base.BeforeModelInstanciation();
                Model = new CompanyTypeProfileEditModel(CompanyTypeProfileEditInitActionEnum.Detail, _currentPerspective.HasValue ? (CompanyTypeProfileEditPerspectiveEnum)_currentPerspective : CompanyTypeProfileEditPerspectiveEnum.DetailCompanyTypeProfile);
                    base.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessDetailBoundArguments();
                this.SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if(this.HasCreditsToPerformAction("CompanyTypeProfileEdit.Detail")) {
                if (this.ExecuteBeforeActionMetaAction("Detail")) {
                    result = this.DetailInternal();
                    this.ExecuteAfterActionMetaAction("Detail");
                    if(this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyTypeProfileEdit.Detail", CONTROLLER_NAME, "Community");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("Detail");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        protected virtual ActionResult DetailInternal() {
            this.InitModel();
            if (IsRequestBeingRedirected) {
                return new EmptyResult();
            }
            if (!AvoidInitializingElements) {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        /// <summary>
        /// Copies the Detail id into the profile's Id node, like ProcessUpdateBoundArguments.
        /// </summary>
        protected virtual void ProcessDetailBoundArguments() {
            Model.CurrentProfile.Value.Id.Value = this._detailId;
        }
        
        protected virtual string GetDetailHyperLink() {
            StringBuilder hyperLink;
            hyperLink = new StringBuilder();
            hyperLink.Append("Companies/CompanyTypeProfileEdit/Detail");
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // Builds the link the same way as GetUpdateHyperLink, with the Detail action path,
            // e.g.
            // "Companies/CompanyTypeProfileEdit/Detail?Perspective=DetailCompanyTypeProfile&Id=42".
            bool needNextArgSeparator = false;
            if(Model.CurrentProfile.HasValue && Model.CurrentProfile.Value.Id.HasValue) {
                hyperLink.Append(needNextArgSeparator ? '?' : '&');
                hyperLink.AppendFormat("Id={0}", Model.CurrentProfile.Value.Id);
                needNextArgSeparator = false;
            }
            return hyperLink.ToString();
        }
        protected override string GetHyperLink() {
        	string hyperLink = null;
            // The link follows the model's init action, not its perspective; with no model or
            // another init action the result is null.
            if (Model != null){
                if (Model.InitAction == CompanyTypeProfileEditInitActionEnum.Create) {
                    hyperLink = this.GetCreateHyperLink();
                }
                else if (Model.InitAction == CompanyTypeProfileEditInitActionEnum.Update) {
                    hyperLink = this.GetUpdateHyperLink();
                }
                else if (Model.InitAction == CompanyTypeProfileEditInitActionEnum.Detail) {
                    hyperLink = this.GetDetailHyperLink();
                }
            }
            return hyperLink;
        }
        
        // *** PageId and PackageId ***
        protected override string GetPageId() {
            // Returns a fixed page id string for each perspective; with no model it returns the
            // same string as the Default perspective.
            string result = null;
            if(this.Model != null){
                if (Model.CurrentPerspective == CompanyTypeProfileEditPerspectiveEnum.Default) {
                    result = "12002287";
                }
                else if (Model.CurrentPerspective == CompanyTypeProfileEditPerspectiveEnum.CreateCompanyTypeProfile) {
                    result = "12002296";
                }
                else if (Model.CurrentPerspective == CompanyTypeProfileEditPerspectiveEnum.UpdateCompanyTypeProfile) {
                    result = "12002302";
                }
                else if (Model.CurrentPerspective == CompanyTypeProfileEditPerspectiveEnum.DetailCompanyTypeProfile) {
                    result = "12002311";
                }
            }
            else
            {
                result = "12002287";

            }
            
            return result;
        }
        
        protected override string GetPackageId() {
            // Package ids are "companies." followed by the page id of the same perspective, but
            // with no model the result is null, unlike GetPageId.
            string result = null;
            if(this.Model != null){
                if (Model.CurrentPerspective == CompanyTypeProfileEditPerspectiveEnum.Default) {
                    result = "companies.12002287";
                }
                else if (Model.CurrentPerspective == CompanyTypeProfileEditPerspectiveEnum.CreateCompanyTypeProfile) {
                    result = "companies.12002296";
                }
                else if (Model.CurrentPerspective == CompanyTypeProfileEditPerspectiveEnum.UpdateCompanyTypeProfile) {
                    result = "companies.12002302";
                }
                else if (Model.CurrentPerspective == CompanyTypeProfileEditPerspectiveEnum.DetailCompanyTypeProfile) {
                    result = "companies.12002311";
                }
            }
            return result;
        }
        
        protected override void InitModelInternal() {
        	// The service call is skipped when AvoidCallingInitTransaction is set, which also
        	// leaves the model unfilled and CurrentPageName unset.
        	if(!AvoidCallingInitTransaction){         
                ComService::InitCompanyTypeProfileEditModelResponseMessage resp = null;
                // The client is disposed by the using block as soon as the call returns; the
                // response object is used after that.
                using (ComService::CompaniesServiceClient initModelServiceRCComp = new ComService::CompaniesServiceClient()) {
                    ComService::InitCompanyTypeProfileEditModelRequestMessage req = new ComService::InitCompanyTypeProfileEditModelRequestMessage(CurrentUserContext);
        			this.FillInitModelRequestMessage(req);
                    resp = initModelServiceRCComp.InitCompanyTypeProfileEditModel(req);
                }
                // FillModel reads properties of resp directly, so it needs a non-null response.
                FillModel(resp);
                // The page name comes from the screen label sentence for ScreenCode, with
                // "CompanyTypeProfileEdit" passed as the second argument.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode,"CompanyTypeProfileEdit"));
        	}
        }
        
        protected virtual void FillModel(ComService::InitCompanyTypeProfileEditModelResponseMessage resp) {
            // The profile is replaced only when the response carries one; its OriginalValue is set
            // to the same object, so the node starts out unchanged.
            if(resp.CurrentProfile != null) {
                this.Model.CurrentProfile.Value = CompaniesModelsAdapter.Transform(Model.CurrentProfile.Value, resp.CurrentProfile);
                Model.CurrentProfile.OriginalValue = Model.CurrentProfile.Value;
            }
            // States are replaced only when the response has at least one; an empty or missing
            // list keeps the states already in the model.
            if((resp.States != null) && (resp.States.Count > 0)) {
                this.Model.States.Value = CommonModelsAdapter.Transform(Model.States.Value, resp.States);
                Model.States.OriginalValue = Model.States.Value;
            }
            // Hook called after both parts are copied, so an override sees the filled profile and
            // states.
            OnAfterFillModel();
        }
        
        protected virtual void FillInitModelRequestMessage(ComService::InitCompanyTypeProfileEditModelRequestMessage req) {
            // For Update and Detail the request carries the stored id and the init action name;
            // for Create neither is set, so the service gets no profile id.
            if (this.Model.InitAction.Equals(CompanyTypeProfileEditInitActionEnum.Update)) {
                req.CompanyTypeProfileId = _updateId;
                req.ControllerInitActionName = CompanyTypeProfileEditInitActionEnum.Update.ToString();
            }
            if (this.Model.InitAction.Equals(CompanyTypeProfileEditInitActionEnum.Detail)) {
                req.CompanyTypeProfileId = _detailId;
                req.ControllerInitActionName = CompanyTypeProfileEditInitActionEnum.Detail.ToString();
            }
        }
        
        /// <summary>
        /// Items of both toolbars; Save is the default selection of the top toolbar, and the bottom
        /// toolbar takes its default from there.
        /// </summary>
        protected enum ToolBarEnum {
            Back = 0,
            Save = 1,
            ClosePopUp = 2,
        }
    }
}
