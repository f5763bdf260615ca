/*
 * Serves one screen for batch-loading video tutorials from an XML file: a tree of view elements
 * plus the Create, Save and LoadVideoTutorials actions. InitializeElements starts a chain of
 * Initialize*Element methods. Each one builds its node only while its field is null, points it at
 * its parent field, and is then added to that parent, so a parent is always assigned before its
 * children. Create builds the model and fills it from the video tutorial service through
 * InitModelInternal and FillModel. The upload button's popup calls back LoadVideoTutorials, both
 * Create buttons post to Save via Ajax, and all three actions share one credit and hook gate.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated {
    using AlneDex.Mvc.Community.Videotutorial.Models;
    using AlneDex.Mvc.Community.Videotutorial.Controllers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using AlneDex.Services.Community.Contracts.Videotutorial;
    using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
    using System.IO;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Logging;
    using Fenlalio.CommonLibrary.Utilities;
    using AlneDex.CertificateValidator.Client;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.ReferenceData.Mvc;
    using Fenlalio.Translator.Mvc;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Common.Security;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.ExtensionMethods;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Binders;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    
    
    /// <summary>
    /// Abstract controller base for the screen. Every element field is protected and every builder,
    /// hook and *Internal step is virtual, so a concrete subclass can replace any node or step. It
    /// can also reach nodes that are already built.
    /// </summary>
    public abstract class VideoTutorialBatchCreationControllerGenerated : CommunityControllerBase<VideoTutorialBatchCreationModel> {
        /// <summary>
        /// AREA_NAME and CONTROLLER_NAME also build the upload popup's callback URL, and VIEW_NAME
        /// names the rendered view and the credit records. Changing them changes where the popup
        /// returns.
        /// </summary>
        private const string AREA_NAME = "Videotutorial";
        private const string CONTROLLER_NAME = "VideoTutorialBatchCreation";
        private const string VIEW_NAME = "VideoTutorialBatchCreation";
        /// <summary>
        /// Optional perspective read by CreateModel and Create. When it has no value, Create
        /// substitutes the enum member whose integer value is 1, while CreateModel passes the empty
        /// value on unchanged.
        /// </summary>
        private VideoTutorialBatchCreationPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// Root of the element tree. InitializeMainFormElement assigns it and CleanElements clears
        /// it, together with every other node field listed below.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblContainer;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow1;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1;
        protected MVCViewTable _frmMainFormTblContainerTrRow1TdCell1TblSubMenu;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1;
        protected MVCViewButton _btnBackGen;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3;
        protected MVCViewButton _btnTopCreateButton;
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
        protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow1;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow1TdCell1;
        protected MVCViewLabel _lblPleaseUploadTheXmlFileWithTheVGen;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2;
        protected MVCViewButton _btnUploadXMLGen;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow1TdCell3;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow3;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow3TdCell1;
        protected MVCViewDiv _frmMainFormTblContainerTrRow3TdCell1DivDivButtons;
        protected MVCViewButton _btnCancelGen;
        protected MVCViewButton _btnCreateButton;
        /// <summary>
        /// Popup key handed to LoadVideoTutorials. It is stored before any other step of that
        /// action runs, and is read back through LoadVideoTutorialsPopupModelKey.
        /// </summary>
        private string _loadVideoTutorialsPopupModelKey;
        /// <summary>
        /// Created lazily by BreadCrumbAvailabledScreenCodes and then reused for the life of this
        /// controller instance.
        /// </summary>
        private List<string> availableScreenCodes;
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
        /// Also the prefix of every credit key recorded on success. For example, ScreenCode +
        /// ".VideoTutorialBatchCreation.Save" gives
        /// Community.Videotutorial.VideoTutorialBatchCreation.VideoTutorialBatchCreation.Save, and
        /// Create and LoadVideoTutorials follow the same pattern.
        /// </summary>
        public override string ScreenCode {
            get {
                return "Community.Videotutorial.VideoTutorialBatchCreation";
            }
        }
        /// <summary>
        /// Holds the key stored by LoadVideoTutorials. It stays null on a controller instance until
        /// that action has run, unless a caller sets it through the setter.
        /// </summary>
        public string LoadVideoTutorialsPopupModelKey {
            get {
                return this._loadVideoTutorialsPopupModelKey;
            }
            set {
                this._loadVideoTutorialsPopupModelKey = value;
            }
        }
        /// <summary>
        /// Returns the same list instance on every call and creates an empty one only on the first
        /// call. Anything a caller adds is therefore still there on later calls to this controller
        /// instance.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes() {
            if ((this.availableScreenCodes == null)) {
                this.availableScreenCodes = new List<string>();
            }
            return this.availableScreenCodes;
        }
        /// <summary>
        /// Entry of the tree build, called by InitializeElements. The null check turns repeated
        /// calls into no-ops until CleanElements resets the field, so the form, its container and
        /// the Enter trigger are each set up once per build.
        /// </summary>
        public virtual void InitializeMainFormElement() {
            if ((this._frmMainForm == null)) {
                this._frmMainForm = new MVCViewForm(null);
                this._frmMainForm.Controller = this;
                this._frmMainForm.Id = "frmMainForm";
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The form field must already be assigned here, because the container takes
                // _frmMainForm as its ParentElement. Calling the container builder before this
                // point would leave that link null.
                this.InitializeMainFormContainerElement();
                this._frmMainForm.ChildElements.Add(this._frmMainFormTblContainer);
                // Stores the finished form in ViewData under the key frmMainForm, so it travels
                // with the view data of the rendered view.
                this.ViewData["frmMainForm"] = this._frmMainForm;
                // Adds a key press trigger on the form that targets the element id returned by
                // GetId for btnCreateButton, the bottom Create button. It is added after the whole
                // tree exists.
                this._frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnCreateButton")));
            }
        }
        
        /// <summary>
        /// Builds the outer table with three rows: the top submenu row, the body row and the bottom
        /// button row. The order of the Add calls fixes their order in the child collection, and
        /// each row is built just before it is added.
        /// </summary>
        public virtual void InitializeMainFormContainerElement() {
            if ((this._frmMainFormTblContainer == null)) {
                this._frmMainFormTblContainer = new MVCViewTable(null);
                this._frmMainFormTblContainer.Controller = this;
                this._frmMainFormTblContainer.Id = "frmMainForm_tblContainer";
                this._frmMainFormTblContainer.CssClass = "FormContainer";
                // Each node keeps a reference to its parent here, and the caller adds it to the
                // parent's child collection. Both links are set, so the tree can be followed
                // upward and downward.
                this._frmMainFormTblContainer.ParentElement = this._frmMainForm;
                this._frmMainFormTblContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormContainerRow1Element();
                this._frmMainFormTblContainer.ChildElements.Add(this._frmMainFormTblContainerTrRow1);
                this.InitializeMainFormContainerRow2Element();
                this._frmMainFormTblContainer.ChildElements.Add(this._frmMainFormTblContainerTrRow2);
                this.InitializeMainFormContainerRow3Element();
                this._frmMainFormTblContainer.ChildElements.Add(this._frmMainFormTblContainerTrRow3);
            }
        }
        
        /// <summary>
        /// Row 1 holds one cell, which wraps the submenu table. Table rows keep their children in a
        /// Cells collection rather than ChildElements.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Element() {
            if ((this._frmMainFormTblContainerTrRow1 == null)) {
                this._frmMainFormTblContainerTrRow1 = new MVCViewTableRow(null);
                this._frmMainFormTblContainerTrRow1.Controller = this;
                this._frmMainFormTblContainerTrRow1.Id = "frmMainForm_tblContainer_trRow1";
                this._frmMainFormTblContainerTrRow1.ParentElement = this._frmMainFormTblContainer;
                this._frmMainFormTblContainerTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerRow1Cell1Element();
                this._frmMainFormTblContainerTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell1);
            }
        }
        
        public virtual void InitializeMainFormContainerRow1Cell1Element() {
            if ((this._frmMainFormTblContainerTrRow1TdCell1 == null)) {
                this._frmMainFormTblContainerTrRow1TdCell1 = new MVCViewTableCell(null);
                this._frmMainFormTblContainerTrRow1TdCell1.Controller = this;
                this._frmMainFormTblContainerTrRow1TdCell1.Id = "frmMainForm_tblContainer_trRow1_tdCell1";
                this._frmMainFormTblContainerTrRow1TdCell1.ParentElement = this._frmMainFormTblContainerTrRow1;
                this._frmMainFormTblContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormContainerRow1Cell1SubMenuElement();
                this._frmMainFormTblContainerTrRow1TdCell1.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu);
            }
        }
        
        /// <summary>
        /// Submenu table with CSS class SubMenuTop. Its single row carries the back button, an
        /// empty link cell and the top Create button.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuElement() {
            if ((this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu == null)) {
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu = new MVCViewTable(null);
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu.Controller = this;
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu.Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu";
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu.CssClass = "SubMenuTop";
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu.ParentElement = this._frmMainFormTblContainerTrRow1TdCell1;
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormContainerRow1Cell1SubMenuRow1Element();
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1);
            }
        }
        
        /// <summary>
        /// Adds three cells in a fixed order: back button cell, link cell, main button cell. Each
        /// cell builder runs after this row's field is assigned, because the cells read it as their
        /// ParentElement.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Element() {
            if ((this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1 == null)) {
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1 = new MVCViewTableRow(null);
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Controller = this;
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1";
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu;
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerRow1Cell1SubMenuRow1Cell1Element();
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1);
                this.InitializeMainFormContainerRow1Cell1SubMenuRow1Cell2Element();
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2);
                this.InitializeMainFormContainerRow1Cell1SubMenuRow1Cell3Element();
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3);
            }
        }
        
        /// <summary>
        /// Cell with CSS class PageBackButton. Its only child is the back button.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Cell1Element() {
            if ((this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1 == null)) {
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1 = new MVCViewTableCell(null);
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1.Controller = this;
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1.Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell1";
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1.CssClass = "PageBackButton";
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1.ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1;
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeBackGenElement();
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1.ChildElements.Add(this._btnBackGen);
            }
        }
        
        /// <summary>
        /// Back button whose caption, title and help text share one sentence. Its click calls the
        /// client script method historyGoBack, so no request is sent to this controller.
        /// </summary>
        public virtual void InitializeBackGenElement() {
            if ((this._btnBackGen == null)) {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // always show the same sentence.
                StringValueWrapper __BackGenText3276sentence = new StringValueWrapper(@"Back");
                // The constructor argument is the screen-element code, formed from ScreenCode
                // followed by the element name. Every button, label and field set here follows the
                // same pattern.
                this._btnBackGen = new MVCViewButton("Community.Videotutorial.VideoTutorialBatchCreation.btnBackGen");
                this._btnBackGen.Controller = this;
                this._btnBackGen.Id = "btnBackGen";
                this._btnBackGen.ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1;
                this._btnBackGen.HelpText = __BackGenText3276sentence;
                this._btnBackGen.Title = __BackGenText3276sentence;
                this._btnBackGen.Text = __BackGenText3276sentence;
                // Runs only when Text is a StringFormatValueWrapper. Each format value is written
                // into the data-sentencevalues attribute as a JSON list of Key/Value pairs, where
                // Key is always empty and Value is empty when the wrapper has no value. For the
                // values "3" and an unset one, the list holds Value "3" and then Value "".
                if ((this._btnBackGen.Text is StringFormatValueWrapper)) {
                    List<object> btnBackGenTextValues = new List<object>();
                    StringFormatValueWrapper btnBackGenTextStringFormat = this._btnBackGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> __BackGenText3276sentenceValue in btnBackGenTextStringFormat.Values) {
                        btnBackGenTextValues.Add(new 
                                {
                                    Key = string.Empty,
                                    Value = __BackGenText3276sentenceValue.HasValue ? __BackGenText3276sentenceValue.Value : string.Empty
                                }
                                );
                    }
                    this._btnBackGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnBackGenTextValues);
                }
                // historyGoBack is a client-side method name. The form is not posted, so unsaved
                // input is not sent anywhere.
                this._btnBackGen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger {
                            MethodName = "historyGoBack"});
            }
        }
        
        /// <summary>
        /// Link cell with CSS class PageSubMenuLinks. Unlike its siblings it receives no child
        /// collection, so nothing is placed inside it.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Cell2Element() {
            if ((this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2 == null)) {
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2 = new MVCViewTableCell(null);
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2.Controller = this;
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2.Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell2";
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2.CssClass = "PageSubMenuLinks";
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2.ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1;
            }
        }
        
        /// <summary>
        /// Cell with CSS class PageMainButtons, holding only the top Create button.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Cell3Element() {
            if ((this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3 == null)) {
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3 = new MVCViewTableCell(null);
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3.Controller = this;
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3.Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell3";
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3.CssClass = "PageMainButtons";
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3.ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1;
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeTopCreateButtonElement();
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3.ChildElements.Add(this._btnTopCreateButton);
            }
        }
        
        /// <summary>
        /// Top Create button, twin of btnCreateButton in the bottom row. It has the same caption,
        /// the same visibility rule, the same Save postback and the same service action code.
        /// </summary>
        public virtual void InitializeTopCreateButtonElement() {
            if ((this._btnTopCreateButton == null)) {
                StringValueWrapper __BtnCreateButton1471sentence = new StringValueWrapper(@"Create");
                this._btnTopCreateButton = new MVCViewButton("Community.Videotutorial.VideoTutorialBatchCreation.btnTopCreateButton");
                this._btnTopCreateButton.Controller = this;
                this._btnTopCreateButton.Id = "btnTopCreateButton";
                this._btnTopCreateButton.CssClass = "btn btn-sm btn-main";
                // Visibility is a delegate, so it is evaluated against Model.CurrentPerspective
                // each time it is read rather than once here. It is true only for
                // CreateVideoTutorialBatch. object.Equals returns false when the perspective is
                // null, so the button is then hidden.
                this._btnTopCreateButton.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, VideoTutorialBatchCreationPerspectiveEnum.CreateVideoTutorialBatch));
                this._btnTopCreateButton.ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3;
                this._btnTopCreateButton.HelpText = __BtnCreateButton1471sentence;
                this._btnTopCreateButton.Title = __BtnCreateButton1471sentence;
                this._btnTopCreateButton.Text = __BtnCreateButton1471sentence;
                if ((this._btnTopCreateButton.Text is StringFormatValueWrapper)) {
                    List<object> btnTopCreateButtonTextValues = new List<object>();
                    StringFormatValueWrapper btnTopCreateButtonTextStringFormat = this._btnTopCreateButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> __BtnCreateButton1471sentenceValue in btnTopCreateButtonTextStringFormat.Values) {
                        btnTopCreateButtonTextValues.Add(new 
                                {
                                    Key = string.Empty,
                                    Value = __BtnCreateButton1471sentenceValue.HasValue ? __BtnCreateButton1471sentenceValue.Value : string.Empty
                                }
                                );
                    }
                    this._btnTopCreateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnTopCreateButtonTextValues);
                }
                // Posts the form to this controller's Save action over Ajax. BypassFormSubmit is
                // false so the form data is sent, and BlockForm is set for the duration of the
                // request.
                this._btnTopCreateButton.OnClick.Add(new MVCViewElementPostBackTrigger {
                            AreaName = this.AreaName, 
                            ControllerName = this.ControllerName, 
                            BypassFormSubmit = false, 
                            ActionName = "Save", 
                            UseAjax = true, 
                            BlockForm = true});
                // Passes the service action code VideoTutorialBatchCreation.Save and this button
                // to the base class configuration. The same code is the credit key checked in
                // Save.
                this.GetServiceActionConfiguration(new string[] {
                            "VideoTutorialBatchCreation.Save"}, this._btnTopCreateButton);
            }
        }
        
        /// <summary>
        /// Row 2 carries the page body: one cell holding a FormContainer table, whose row leads to
        /// the Form table with the title and the upload field set.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Element() {
            if ((this._frmMainFormTblContainerTrRow2 == null)) {
                this._frmMainFormTblContainerTrRow2 = new MVCViewTableRow(null);
                this._frmMainFormTblContainerTrRow2.Controller = this;
                this._frmMainFormTblContainerTrRow2.Id = "frmMainForm_tblContainer_trRow2";
                this._frmMainFormTblContainerTrRow2.ParentElement = this._frmMainFormTblContainer;
                this._frmMainFormTblContainerTrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerRow2Cell1Element();
                this._frmMainFormTblContainerTrRow2.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1);
            }
        }
        
        public virtual void InitializeMainFormContainerRow2Cell1Element() {
            if ((this._frmMainFormTblContainerTrRow2TdCell1 == null)) {
                this._frmMainFormTblContainerTrRow2TdCell1 = new MVCViewTableCell(null);
                this._frmMainFormTblContainerTrRow2TdCell1.Controller = this;
                this._frmMainFormTblContainerTrRow2TdCell1.Id = "frmMainForm_tblContainer_trRow2_tdCell1";
                this._frmMainFormTblContainerTrRow2TdCell1.ParentElement = this._frmMainFormTblContainerTrRow2;
                this._frmMainFormTblContainerTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormContainerRow2Cell1FormElement();
                this._frmMainFormTblContainerTrRow2TdCell1.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblForm);
            }
        }
        
        /// <summary>
        /// Second FormContainer table, nested inside the outer container's second row. It holds one
        /// row.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormElement() {
            if ((this._frmMainFormTblContainerTrRow2TdCell1TblForm == null)) {
                this._frmMainFormTblContainerTrRow2TdCell1TblForm = new MVCViewTable(null);
                this._frmMainFormTblContainerTrRow2TdCell1TblForm.Controller = this;
                this._frmMainFormTblContainerTrRow2TdCell1TblForm.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm";
                this._frmMainFormTblContainerTrRow2TdCell1TblForm.CssClass = "FormContainer";
                this._frmMainFormTblContainerTrRow2TdCell1TblForm.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1;
                this._frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormContainerRow2Cell1FormRow4Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4);
            }
        }
        
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Element() {
            if ((this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 == null)) {
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 = new MVCViewTableRow(null);
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4.Controller = this;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4";
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblForm;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerRow2Cell1FormRow4Cell1Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1);
            }
        }
        
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Element() {
            if ((this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 == null)) {
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 = new MVCViewTableCell(null);
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1.Controller = this;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1";
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1);
            }
        }
        
        /// <summary>
        /// Table with CSS class Form holding two rows in order: the page title row first, then the
        /// row with the upload field set.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Element() {
            if ((this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 == null)) {
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 = new MVCViewTable(null);
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.Controller = this;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1";
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.CssClass = "Form";
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle);
                this.InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1);
            }
        }
        
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleElement() {
            if ((this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle == null)) {
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle = new MVCViewTableRow(null);
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle.Controller = this;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRowTitle";
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleCell1Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1);
            }
        }
        
        /// <summary>
        /// Title cell with CSS class PageTitle. Its span gets its text from the current
        /// perspective.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleCell1Element() {
            if ((this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1 == null)) {
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1 = new MVCViewTableCell(null);
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1.Controller = this;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRowTitle_tdCell1";
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1.CssClass = "PageTitle";
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleCell1PageTitleElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle);
            }
        }
        
        /// <summary>
        /// Title span whose help text, tooltip and text come from the perspective lookups. Model
        /// must already exist when the tree is built. In CreateVideoTutorialBatch the text becomes
        /// the fixed batch title and the span receives its sentence code. In Default all three stay
        /// null.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleCell1PageTitleElement() {
            if ((this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle == null)) {
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle = new MVCViewSpan(null);
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle.Controller = this;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRowTitle_tdCell1_spnPageTitle";
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle.HelpText = this.InitializePerspectivePlaceholderHelpText("Title");
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle.Title = this.InitializePerspectivePlaceholderToolTip("Title");
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle.Text = this.InitializePerspectivePlaceholderValue("Title", this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle);
                this.InitializePerspectivePlaceholderValue("Title", this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle);
            }
        }
        
        /// <summary>
        /// Row with one cell that holds the batch load field set.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Element() {
            if ((this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 == null)) {
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 = new MVCViewTableRow(null);
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1.Controller = this;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1";
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Cell1Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1);
            }
        }
        
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Cell1Element() {
            if ((this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 == null)) {
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 = new MVCViewTableCell(null);
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.Controller = this;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1_tdCell1";
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDetailsP2GenElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements.Add(this._fdsDetailsP2Gen);
            }
        }
        
        /// <summary>
        /// Field set whose legend, title and help text share one sentence. SentenceCode points the
        /// element at its own screen-element help text key.
        /// </summary>
        public virtual void InitializeDetailsP2GenElement() {
            if ((this._fdsDetailsP2Gen == null)) {
                StringValueWrapper __DetailsP2GenLabel17sentence = new StringValueWrapper(@"Video Tutorial Batch Load");
                this._fdsDetailsP2Gen = new MVCViewFieldSet("Community.Videotutorial.VideoTutorialBatchCreation.fdsDetailsP2Gen");
                this._fdsDetailsP2Gen.Controller = this;
                this._fdsDetailsP2Gen.Id = "fdsDetailsP2Gen";
                this._fdsDetailsP2Gen.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1;
                this._fdsDetailsP2Gen.HelpText = __DetailsP2GenLabel17sentence;
                this._fdsDetailsP2Gen.Title = __DetailsP2GenLabel17sentence;
                this._fdsDetailsP2Gen.Legend = __DetailsP2GenLabel17sentence;
                this._fdsDetailsP2Gen.SentenceCode = "Community.Videotutorial.VideoTutorialBatchCreation.fdsDetailsP2Gen.ScreenElementHelpText";
                this._fdsDetailsP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDetailsP2GenHeaderTableElement();
                this._fdsDetailsP2Gen.ChildElements.Add(this._fdsDetailsP2GenTblHeaderTable);
            }
        }
        
        /// <summary>
        /// Header table inside the field set. It has one row of three cells: prompt label, upload
        /// button and validation.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableElement() {
            if ((this._fdsDetailsP2GenTblHeaderTable == null)) {
                this._fdsDetailsP2GenTblHeaderTable = new MVCViewTable(null);
                this._fdsDetailsP2GenTblHeaderTable.Controller = this;
                this._fdsDetailsP2GenTblHeaderTable.Id = "fdsDetailsP2Gen_tblHeaderTable";
                this._fdsDetailsP2GenTblHeaderTable.CssClass = "Form";
                this._fdsDetailsP2GenTblHeaderTable.ParentElement = this._fdsDetailsP2Gen;
                this._fdsDetailsP2GenTblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDetailsP2GenHeaderTableRow1Element();
                this._fdsDetailsP2GenTblHeaderTable.ChildElements.Add(this._fdsDetailsP2GenTblHeaderTableTrRow1);
            }
        }
        
        /// <summary>
        /// Cells are added as Label, Field, Validation, and each is built immediately before it is
        /// added to this row.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow1Element() {
            if ((this._fdsDetailsP2GenTblHeaderTableTrRow1 == null)) {
                this._fdsDetailsP2GenTblHeaderTableTrRow1 = new MVCViewTableRow(null);
                this._fdsDetailsP2GenTblHeaderTableTrRow1.Controller = this;
                this._fdsDetailsP2GenTblHeaderTableTrRow1.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow1";
                this._fdsDetailsP2GenTblHeaderTableTrRow1.ParentElement = this._fdsDetailsP2GenTblHeaderTable;
                this._fdsDetailsP2GenTblHeaderTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeDetailsP2GenHeaderTableRow1Cell1Element();
                this._fdsDetailsP2GenTblHeaderTableTrRow1.Cells.Add(this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell1);
                this.InitializeDetailsP2GenHeaderTableRow1Cell2Element();
                this._fdsDetailsP2GenTblHeaderTableTrRow1.Cells.Add(this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell2);
                this.InitializeDetailsP2GenHeaderTableRow1Cell3Element();
                this._fdsDetailsP2GenTblHeaderTableTrRow1.Cells.Add(this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell3);
            }
        }
        
        public virtual void InitializeDetailsP2GenHeaderTableRow1Cell1Element() {
            if ((this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell1 == null)) {
                this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell1 = new MVCViewTableCell(null);
                this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell1.Controller = this;
                this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell1.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow1_tdCell1";
                this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell1.CssClass = "Label";
                this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell1.ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow1;
                this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializePleaseUploadTheXmlFileWithTheVGenElement();
                this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell1.ChildElements.Add(this._lblPleaseUploadTheXmlFileWithTheVGen);
            }
        }
        
        /// <summary>
        /// Prompt label asking for the XML file. It has no trigger, only the shared sentence and
        /// the same data-sentencevalues handling as the buttons.
        /// </summary>
        public virtual void InitializePleaseUploadTheXmlFileWithTheVGenElement() {
            if ((this._lblPleaseUploadTheXmlFileWithTheVGen == null)) {
                StringValueWrapper __PleaseUploadTheXmlFileWithTheVGen1sentence = new StringValueWrapper(@"Please upload the xml file with the video tutorials");
                this._lblPleaseUploadTheXmlFileWithTheVGen = new MVCViewLabel("Community.Videotutorial.VideoTutorialBatchCreation.lblPleaseUploadTheXmlFileWithTheVGen");
                this._lblPleaseUploadTheXmlFileWithTheVGen.Controller = this;
                this._lblPleaseUploadTheXmlFileWithTheVGen.Id = "lblPleaseUploadTheXmlFileWithTheVGen";
                this._lblPleaseUploadTheXmlFileWithTheVGen.ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell1;
                this._lblPleaseUploadTheXmlFileWithTheVGen.HelpText = __PleaseUploadTheXmlFileWithTheVGen1sentence;
                this._lblPleaseUploadTheXmlFileWithTheVGen.Title = __PleaseUploadTheXmlFileWithTheVGen1sentence;
                this._lblPleaseUploadTheXmlFileWithTheVGen.Text = __PleaseUploadTheXmlFileWithTheVGen1sentence;
                if ((this._lblPleaseUploadTheXmlFileWithTheVGen.Text is StringFormatValueWrapper)) {
                    List<object> lblPleaseUploadTheXmlFileWithTheVGenTextValues = new List<object>();
                    StringFormatValueWrapper lblPleaseUploadTheXmlFileWithTheVGenTextStringFormat = this._lblPleaseUploadTheXmlFileWithTheVGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> __PleaseUploadTheXmlFileWithTheVGen1sentenceValue in lblPleaseUploadTheXmlFileWithTheVGenTextStringFormat.Values) {
                        lblPleaseUploadTheXmlFileWithTheVGenTextValues.Add(new 
                                {
                                    Key = string.Empty,
                                    Value = __PleaseUploadTheXmlFileWithTheVGen1sentenceValue.HasValue ? __PleaseUploadTheXmlFileWithTheVGen1sentenceValue.Value : string.Empty
                                }
                                );
                    }
                    this._lblPleaseUploadTheXmlFileWithTheVGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblPleaseUploadTheXmlFileWithTheVGenTextValues);
                }
            }
        }
        
        /// <summary>
        /// Field cell with CSS class Field. Its only child is the upload button.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow1Cell2Element() {
            if ((this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell2 == null)) {
                this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell2 = new MVCViewTableCell(null);
                this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell2.Controller = this;
                this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell2.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow1_tdCell2";
                this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell2.CssClass = "Field";
                this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell2.ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow1;
                this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeUploadXMLGenElement();
                this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell2.ChildElements.Add(this._btnUploadXMLGen);
            }
        }
        
        /// <summary>
        /// Upload button that starts the batch flow. It opens the document upload popup instead of
        /// posting this form, and names this controller's LoadVideoTutorials action as the popup's
        /// callback.
        /// </summary>
        public virtual void InitializeUploadXMLGenElement() {
            if ((this._btnUploadXMLGen == null)) {
                StringValueWrapper __UploadXMLGen1902sentence = new StringValueWrapper(@"Upload XML");
                this._btnUploadXMLGen = new MVCViewButton("Community.Videotutorial.VideoTutorialBatchCreation.btnUploadXMLGen");
                this._btnUploadXMLGen.Controller = this;
                this._btnUploadXMLGen.Id = "btnUploadXMLGen";
                this._btnUploadXMLGen.ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell2;
                this._btnUploadXMLGen.HelpText = __UploadXMLGen1902sentence;
                this._btnUploadXMLGen.Title = __UploadXMLGen1902sentence;
                this._btnUploadXMLGen.Text = __UploadXMLGen1902sentence;
                if ((this._btnUploadXMLGen.Text is StringFormatValueWrapper)) {
                    List<object> btnUploadXMLGenTextValues = new List<object>();
                    StringFormatValueWrapper btnUploadXMLGenTextStringFormat = this._btnUploadXMLGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> __UploadXMLGen1902sentenceValue in btnUploadXMLGenTextStringFormat.Values) {
                        btnUploadXMLGenTextValues.Add(new 
                                {
                                    Key = string.Empty,
                                    Value = __UploadXMLGen1902sentenceValue.HasValue ? __UploadXMLGen1902sentenceValue.Value : string.Empty
                                }
                                );
                    }
                    this._btnUploadXMLGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnUploadXMLGenTextValues);
                }
                // Opens Documents/DocumentAlternateUpload/SingleFileUploader in a resizable 750 by
                // 550 popup with scroll bars, passing storageType Temp. The callback URL is built
                // from Model.ModelKey.Value, so the model and its key must exist before this
                // element is initialized.
                this._btnUploadXMLGen.OnClick.Add(new MVCViewElementOpenPopupViewTrigger {
                            AreaName = "Documents", 
                            ControllerName = "DocumentAlternateUpload", 
                            ActionName = "SingleFileUploader", 
                            PopupWidth = 750, 
                            PopupHeight = 550, 
                            ShowScrollBars = true, 
                            PopupResizable = true, 
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument {
                                            Name = "storageType", 
                                            Value = new StringValueWrapper(@"Temp")}}), 
                            CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, CONTROLLER_NAME, "LoadVideoTutorials")});
                // Ties the button to the uploader's service action code,
                // DocumentAlternateUpload.SingleFileUploader, not to an action of this controller.
                this.GetServiceActionConfiguration(new string[] {
                            "DocumentAlternateUpload.SingleFileUploader"}, this._btnUploadXMLGen);
            }
        }
        
        /// <summary>
        /// Validation cell with CSS class Validation. It gets no child collection here.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow1Cell3Element() {
            if ((this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell3 == null)) {
                this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell3 = new MVCViewTableCell(null);
                this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell3.Controller = this;
                this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell3.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow1_tdCell3";
                this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell3.CssClass = "Validation";
                this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell3.ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow1;
            }
        }
        
        /// <summary>
        /// Row 3 holds the bottom button line in a single cell.
        /// </summary>
        public virtual void InitializeMainFormContainerRow3Element() {
            if ((this._frmMainFormTblContainerTrRow3 == null)) {
                this._frmMainFormTblContainerTrRow3 = new MVCViewTableRow(null);
                this._frmMainFormTblContainerTrRow3.Controller = this;
                this._frmMainFormTblContainerTrRow3.Id = "frmMainForm_tblContainer_trRow3";
                this._frmMainFormTblContainerTrRow3.ParentElement = this._frmMainFormTblContainer;
                this._frmMainFormTblContainerTrRow3.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerRow3Cell1Element();
                this._frmMainFormTblContainerTrRow3.Cells.Add(this._frmMainFormTblContainerTrRow3TdCell1);
            }
        }
        
        public virtual void InitializeMainFormContainerRow3Cell1Element() {
            if ((this._frmMainFormTblContainerTrRow3TdCell1 == null)) {
                this._frmMainFormTblContainerTrRow3TdCell1 = new MVCViewTableCell(null);
                this._frmMainFormTblContainerTrRow3TdCell1.Controller = this;
                this._frmMainFormTblContainerTrRow3TdCell1.Id = "frmMainForm_tblContainer_trRow3_tdCell1";
                this._frmMainFormTblContainerTrRow3TdCell1.ParentElement = this._frmMainFormTblContainerTrRow3;
                this._frmMainFormTblContainerTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormContainerRow3Cell1DivButtonsElement();
                this._frmMainFormTblContainerTrRow3TdCell1.ChildElements.Add(this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons);
            }
        }
        
        /// <summary>
        /// Div with CSS class VortalButtonLine. Cancel is added before Create, which fixes their
        /// order in the line.
        /// </summary>
        public virtual void InitializeMainFormContainerRow3Cell1DivButtonsElement() {
            if ((this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons == null)) {
                this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons = new MVCViewDiv(null);
                this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons.Controller = this;
                this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons.Id = "frmMainForm_tblContainer_trRow3_tdCell1_divDivButtons";
                this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons.CssClass = "VortalButtonLine";
                this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons.ParentElement = this._frmMainFormTblContainerTrRow3TdCell1;
                this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCancelGenElement();
                this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons.ChildElements.Add(this._btnCancelGen);
                this.InitializeCreateButtonElement();
                this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons.ChildElements.Add(this._btnCreateButton);
            }
        }
        
        /// <summary>
        /// Cancel button that behaves like the back button: it runs the client method historyGoBack
        /// and posts nothing.
        /// </summary>
        public virtual void InitializeCancelGenElement() {
            if ((this._btnCancelGen == null)) {
                StringValueWrapper __CancelGen3315sentence = new StringValueWrapper(@"Cancel");
                this._btnCancelGen = new MVCViewButton("Community.Videotutorial.VideoTutorialBatchCreation.btnCancelGen");
                this._btnCancelGen.Controller = this;
                this._btnCancelGen.Id = "btnCancelGen";
                this._btnCancelGen.ParentElement = this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons;
                this._btnCancelGen.HelpText = __CancelGen3315sentence;
                this._btnCancelGen.Title = __CancelGen3315sentence;
                this._btnCancelGen.Text = __CancelGen3315sentence;
                if ((this._btnCancelGen.Text is StringFormatValueWrapper)) {
                    List<object> btnCancelGenTextValues = new List<object>();
                    StringFormatValueWrapper btnCancelGenTextStringFormat = this._btnCancelGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> __CancelGen3315sentenceValue in btnCancelGenTextStringFormat.Values) {
                        btnCancelGenTextValues.Add(new 
                                {
                                    Key = string.Empty,
                                    Value = __CancelGen3315sentenceValue.HasValue ? __CancelGen3315sentenceValue.Value : string.Empty
                                }
                                );
                    }
                    this._btnCancelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnCancelGenTextValues);
                }
                this._btnCancelGen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger {
                            MethodName = "historyGoBack"});
            }
        }
        
        /// <summary>
        /// Bottom Create button, the one targeted by the form's Enter key trigger. Like the top
        /// button, it shows only in CreateVideoTutorialBatch, posts to Save via Ajax, and uses the
        /// Save service action code.
        /// </summary>
        public virtual void InitializeCreateButtonElement() {
            if ((this._btnCreateButton == null)) {
                StringValueWrapper __BtnCreateButton4021sentence = new StringValueWrapper(@"Create");
                this._btnCreateButton = new MVCViewButton("Community.Videotutorial.VideoTutorialBatchCreation.btnCreateButton");
                this._btnCreateButton.Controller = this;
                this._btnCreateButton.Id = "btnCreateButton";
                this._btnCreateButton.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, VideoTutorialBatchCreationPerspectiveEnum.CreateVideoTutorialBatch));
                this._btnCreateButton.ParentElement = this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons;
                this._btnCreateButton.HelpText = __BtnCreateButton4021sentence;
                this._btnCreateButton.Title = __BtnCreateButton4021sentence;
                this._btnCreateButton.Text = __BtnCreateButton4021sentence;
                if ((this._btnCreateButton.Text is StringFormatValueWrapper)) {
                    List<object> btnCreateButtonTextValues = new List<object>();
                    StringFormatValueWrapper btnCreateButtonTextStringFormat = this._btnCreateButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> __BtnCreateButton4021sentenceValue in btnCreateButtonTextStringFormat.Values) {
                        btnCreateButtonTextValues.Add(new 
                                {
                                    Key = string.Empty,
                                    Value = __BtnCreateButton4021sentenceValue.HasValue ? __BtnCreateButton4021sentenceValue.Value : string.Empty
                                }
                                );
                    }
                    this._btnCreateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnCreateButtonTextValues);
                }
                this._btnCreateButton.OnClick.Add(new MVCViewElementPostBackTrigger {
                            AreaName = this.AreaName, 
                            ControllerName = this.ControllerName, 
                            BypassFormSubmit = false, 
                            ActionName = "Save", 
                            UseAjax = true, 
                            BlockForm = true});
                this.GetServiceActionConfiguration(new string[] {
                            "VideoTutorialBatchCreation.Save"}, this._btnCreateButton);
            }
        }
        
        /// <summary>
        /// Builds the base class elements first, then this screen's tree, then runs
        /// OnAfterInitializeElements, so that hook sees every node already created. A second call
        /// in the same request reuses existing nodes. A fresh tree needs CleanElements first.
        /// </summary>
        public override void InitializeElements() {
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Returns the perspective-specific text for a placeholder key, or null otherwise. Only the
        /// key Title in CreateVideoTutorialBatch yields text, and a non-null element then also gets
        /// its sentence code. For example, Default with Title returns null, and
        /// CreateVideoTutorialBatch with any other key also returns null.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element) {
            IValueWrapper<string> returnValue = null;
            switch (this.Model.CurrentPerspective) {
                case VideoTutorialBatchCreationPerspectiveEnum.CreateVideoTutorialBatch:
                    if ((key == "Title")) {
                        returnValue = new StringValueWrapper(@"Create New Video Tutorials by Batch Input");
                        if ((element != null)) {
                            element.SetSentenceCode("Community.Videotutorial.VideoTutorialBatchCreation.CreateVideoTutorialBatch_Title");
                        }
                    }
                    break;
                case VideoTutorialBatchCreationPerspectiveEnum.Default:
                    break;
            }
            return returnValue;
        }
        
        /// <summary>
        /// Help text counterpart of the value lookup. Title in CreateVideoTutorialBatch gives an
        /// empty-string wrapper, and every other combination gives null.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
            IValueWrapper<string> returnValue = null;
            switch (this.Model.CurrentPerspective) {
                case VideoTutorialBatchCreationPerspectiveEnum.CreateVideoTutorialBatch:
                    if ((key == "Title")) {
                        returnValue = new StringValueWrapper(@"");
                    }
                    break;
                case VideoTutorialBatchCreationPerspectiveEnum.Default:
                    break;
            }
            return returnValue;
        }
        
        /// <summary>
        /// Tooltip counterpart. It returns an empty-string wrapper for Title in
        /// CreateVideoTutorialBatch and null for any other key or perspective.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
            IValueWrapper<string> returnValue = null;
            switch (this.Model.CurrentPerspective) {
                case VideoTutorialBatchCreationPerspectiveEnum.CreateVideoTutorialBatch:
                    if ((key == "Title")) {
                        returnValue = new StringValueWrapper(@"");
                    }
                    break;
                case VideoTutorialBatchCreationPerspectiveEnum.Default:
                    break;
            }
            return returnValue;
        }
        
        /// <summary>
        /// Resets every element field to null, so the next InitializeElements call rebuilds the
        /// whole tree, for example after the model's perspective changes. It leaves the form
        /// already stored in ViewData and the breadcrumb list untouched.
        /// </summary>
        protected virtual void CleanElements() {
            this._frmMainForm = null;
            this._frmMainFormTblContainer = null;
            this._frmMainFormTblContainerTrRow1 = null;
            this._frmMainFormTblContainerTrRow1TdCell1 = null;
            this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu = null;
            this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1 = null;
            this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1 = null;
            this._btnBackGen = null;
            this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2 = null;
            this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3 = null;
            this._btnTopCreateButton = null;
            this._frmMainFormTblContainerTrRow2 = null;
            this._frmMainFormTblContainerTrRow2TdCell1 = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblForm = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1 = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 = null;
            this._fdsDetailsP2Gen = null;
            this._fdsDetailsP2GenTblHeaderTable = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow1 = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell1 = null;
            this._lblPleaseUploadTheXmlFileWithTheVGen = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell2 = null;
            this._btnUploadXMLGen = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell3 = null;
            this._frmMainFormTblContainerTrRow3 = null;
            this._frmMainFormTblContainerTrRow3TdCell1 = null;
            this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons = null;
            this._btnCancelGen = null;
            this._btnCreateButton = null;
        }
        
        /// <summary>
        /// Empty in this class. Create calls it after InitializeModelAttributes, so an override can
        /// rely on the current file's DocumentModel already being present.
        /// </summary>
        protected override void SetModelDefaultValues() {
        }
        
        /// <summary>
        /// Gives the model an empty DocumentModel for the current file. FillModel later passes this
        /// existing value to DocumentsModelsAdapter.Transform, and Create sets it before the action
        /// body calls InitModel.
        /// </summary>
        protected override void InitializeModelAttributes() {
            this.Model.CurrentVideoTutorialFile.Value = new DocumentModel();
        }
        
        /// <summary>
        /// Target of both Create buttons. If model storage is off and no model exists, a fresh
        /// model is built first. Posted values are then applied to the model before the credit
        /// check, so the model is updated even when the request is later refused.
        /// </summary>
        public ActionResult Save(FormCollection frmData) {
            if ((!this.ModelStorageEnabled 
                        && (this.Model == null))) {
                this.InitializeModel(false);
            }
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult actionResult = new EmptyResult();
            // Gate shared by all actions here. The credit check uses the service action code, the
            // before hook can veto, SaveInternal runs only when both pass, and the success credit
            // is recorded only after the after hook has run.
            if (this.HasCreditsToPerformAction("VideoTutorialBatchCreation.Save")) {
                if (this.ExecuteBeforeActionMetaAction("Save")) {
                    actionResult = this.SaveInternal(frmData);
                    this.ExecuteAfterActionMetaAction("Save");
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".VideoTutorialBatchCreation.Save", VIEW_NAME, "Community");
                    }
                }
                else {
                    // Refused requests render the view only when they are not Ajax. The Create
                    // buttons post via Ajax, so in their case the EmptyResult set above is
                    // returned along with the added message.
                    this.AddExecuteBeforeActionFailedMessage("Save");
                    if ((!this.Request.IsAjaxRequest())) {
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest())) {
                    this.InitializeElements();
                    actionResult = this.View(this.ViewName, this.Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Default save step. It rebuilds the element tree and renders the view with the updated
        /// model, and calls no service in this class. Subclasses can override it.
        /// </summary>
        protected virtual ActionResult SaveInternal(FormCollection frmData) {
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        
        public virtual void FillModelWithMainFormFormData(FormCollection frmData) {
        }
        
        private void MainFormUpdateReferenceDataVersionNorm() {
        }
        
        private void MainFormExtensibleAttributesUpdate() {
        }
        
        /// <summary>
        /// Builds a model with init action Create and the stored perspective exactly as it is. A
        /// missing perspective stays null here, whereas Create substitutes the value 1.
        /// </summary>
        protected override VideoTutorialBatchCreationModel CreateModel() {
            return new VideoTutorialBatchCreationModel(new Nullable<VideoTutorialBatchCreationInitActionEnum>(VideoTutorialBatchCreationInitActionEnum.Create), this._currentPerspective);
        }
        
        /// <summary>
        /// GET entry point of the screen. With model storage enabled, it builds the model in a
        /// fixed order: before hook, constructor, after hook, InitializeModelAttributes,
        /// SetModelDefaultValues. Otherwise this method assigns no model itself.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create() {
            if (this.ModelStorageEnabled) {
                this.BeforeModelInstanciation();
                // When _currentPerspective has no value, the integer 1 is cast to the perspective
                // enum, so the model built here always has a concrete perspective.
                this.Model = new VideoTutorialBatchCreationModel(new Nullable<VideoTutorialBatchCreationInitActionEnum>(VideoTutorialBatchCreationInitActionEnum.Create), new Nullable<VideoTutorialBatchCreationPerspectiveEnum>(((VideoTutorialBatchCreationPerspectiveEnum)(this._currentPerspective.HasValue ? ((int)(this._currentPerspective.Value)) : 1))));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.SetModelDefaultValues();
            }
            // This EmptyResult is what an Ajax request receives when the credit check or the
            // before hook refuses the action.
            ActionResult actionResult = new EmptyResult();
            // Same gate as Save, keyed on VideoTutorialBatchCreation.Create. A refused non-Ajax
            // request still renders the view with the model built above, but without calling
            // InitModel.
            if (this.HasCreditsToPerformAction("VideoTutorialBatchCreation.Create")) {
                if (this.ExecuteBeforeActionMetaAction("Create")) {
                    actionResult = this.CreateInternal();
                    this.ExecuteAfterActionMetaAction("Create");
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".VideoTutorialBatchCreation.Create", VIEW_NAME, "Community");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("Create");
                    if ((!this.Request.IsAjaxRequest())) {
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest())) {
                    this.InitializeElements();
                    actionResult = this.View(this.ViewName, this.Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Loads initial values through InitModel. If that starts a redirect, it returns an empty
        /// result so no view is rendered. With AvoidInitializingElements set, building elements and
        /// view actions is skipped, but the view is still returned.
        /// </summary>
        protected virtual ActionResult CreateInternal() {
            this.InitModel();
            if (this.IsRequestBeingRedirected) {
                return new EmptyResult();
            }
            if ((this.AvoidInitializingElements == false)) {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Builds a relative link to Create carrying the perspective. AppendFormat writes the enum
        /// member's name, so CreateVideoTutorialBatch gives
        /// Videotutorial/VideoTutorialBatchCreation/Create?Perspective=CreateVideoTutorialBatch.
        /// </summary>
        protected virtual string GetCreateHyperLink() {
            StringBuilder linkBuilder = new StringBuilder();
            linkBuilder.Append("Videotutorial/VideoTutorialBatchCreation/Create");
            linkBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return linkBuilder.ToString();
        }
        
        /// <summary>
        /// Returns the Create link only when a model exists and its init action is Create. In every
        /// other case the result is null.
        /// </summary>
        protected override string GetHyperLink() {
            string returnValue = null;
            if ((this.Model != null)) {
                if ((this.Model.InitAction == VideoTutorialBatchCreationInitActionEnum.Create)) {
                    returnValue = this.GetCreateHyperLink();
                }
            }
            return returnValue;
        }
        
        /// <summary>
        /// Picks the page id by perspective. Default and a missing model share one id,
        /// CreateVideoTutorialBatch has its own, and any other perspective value yields null.
        /// </summary>
        protected override string GetPageId() {
            string returnValue = null;
            if ((this.Model != null)) {
                if ((this.Model.CurrentPerspective == VideoTutorialBatchCreationPerspectiveEnum.Default)) {
                    returnValue = "12005381";
                }
                else if ((this.Model.CurrentPerspective == VideoTutorialBatchCreationPerspectiveEnum.CreateVideoTutorialBatch)) {
                    returnValue = "12005390";
                }
            }
            else {
                returnValue = "12005381";
            }
            return returnValue;
        }
        
        /// <summary>
        /// Follows the same perspective split as GetPageId, but a missing model yields null here
        /// rather than the Default value.
        /// </summary>
        protected override string GetPackageId() {
            string returnValue = null;
            if ((this.Model != null)) {
                if ((this.Model.CurrentPerspective == VideoTutorialBatchCreationPerspectiveEnum.Default)) {
                    returnValue = "videotutorial.12005381";
                }
                else if ((this.Model.CurrentPerspective == VideoTutorialBatchCreationPerspectiveEnum.CreateVideoTutorialBatch)) {
                    returnValue = "videotutorial.12005390";
                }
            }
            return returnValue;
        }
        
        /// <summary>
        /// Callback target of the upload popup. The popup key is stored first, so every later step
        /// and any override can read it. With model storage enabled, the bound-argument hook runs
        /// and the current context URL is refreshed before the gate.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult LoadVideoTutorials(string popupModelKey) {
            this._loadVideoTutorialsPopupModelKey = popupModelKey;
            if (this.ModelStorageEnabled) {
                this.ProcessLoadVideoTutorialsBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult();
            // Same gate as Save and Create, with credit key
            // VideoTutorialBatchCreation.LoadVideoTutorials. On success the view credit goes under
            // ScreenCode plus .VideoTutorialBatchCreation.LoadVideoTutorials.
            if (this.HasCreditsToPerformAction("VideoTutorialBatchCreation.LoadVideoTutorials")) {
                if (this.ExecuteBeforeActionMetaAction("LoadVideoTutorials")) {
                    actionResult = this.LoadVideoTutorialsInternal();
                    this.ExecuteAfterActionMetaAction("LoadVideoTutorials");
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".VideoTutorialBatchCreation.LoadVideoTutorials", VIEW_NAME, "Community");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("LoadVideoTutorials");
                    if ((!this.Request.IsAjaxRequest())) {
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest())) {
                    this.InitializeElements();
                    actionResult = this.View(this.ViewName, this.Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Rebuilds the elements and view actions and renders the current model. It neither creates
        /// the model nor calls InitModel, and it does not read the stored popup key. An override
        /// can use LoadVideoTutorialsPopupModelKey.
        /// </summary>
        protected virtual ActionResult LoadVideoTutorialsInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Empty hook, called only when model storage is enabled and always before
        /// UpdateCurrentContextUrl.
        /// </summary>
        protected virtual void ProcessLoadVideoTutorialsBoundArguments() {
        }
        
        /// <summary>
        /// Skipped entirely when AvoidCallingInitTransaction is true. Otherwise it builds a request
        /// from the current user context and lets FillInitModelRequestMessage add to it. It then
        /// calls the service inside a using block, so the client is disposed before the response is
        /// applied.
        /// </summary>
        protected override void InitModelInternal() {
            if ((this.AvoidCallingInitTransaction == false)) {
                AlneDex.Services.Community.Contracts.Videotutorial.InitVideoTutorialBatchCreationModelResponseMessage resp = null;
                using (AlneDex.Services.Community.Contracts.Videotutorial.VideotutorialServiceClient proxy = new AlneDex.Services.Community.Contracts.Videotutorial.VideotutorialServiceClient()) {
                    AlneDex.Services.Community.Contracts.Videotutorial.InitVideoTutorialBatchCreationModelRequestMessage req = new AlneDex.Services.Community.Contracts.Videotutorial.InitVideoTutorialBatchCreationModelRequestMessage(this.CurrentUserContext);
                    this.FillInitModelRequestMessage(req);
                    resp = proxy.InitVideoTutorialBatchCreationModel(req);
                }
                // FillModel reads resp directly, so the service call is expected to return a
                // response object here.
                this.FillModel(resp);
                // Sets the page name from the screen label sentence for this screen code and view,
                // replacing any value the model had.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, VIEW_NAME));
            }
        }
        
        /// <summary>
        /// Copies only the fields the response carries. A null file or popup key, or an
        /// IsDocumentValid without a value, leaves the model's current value as it was. Each copied
        /// value is also stored as OriginalValue, so after loading Value and OriginalValue hold the
        /// same thing.
        /// </summary>
        protected virtual void FillModel(AlneDex.Services.Community.Contracts.Videotutorial.InitVideoTutorialBatchCreationModelResponseMessage resp) {
            if ((resp.CurrentVideoTutorialFile != null)) {
                // Transform receives the DocumentModel already held by the model, set in
                // InitializeModelAttributes, together with the service document. Its result
                // replaces the value.
                this.Model.CurrentVideoTutorialFile.Value = DocumentsModelsAdapter.Transform(this.Model.CurrentVideoTutorialFile.Value, resp.CurrentVideoTutorialFile);
                this.Model.CurrentVideoTutorialFile.OriginalValue = this.Model.CurrentVideoTutorialFile.Value;
            }
            if ((resp.PopupModelKey != null)) {
                this.Model.PopupModelKey.Value = resp.PopupModelKey;
                this.Model.PopupModelKey.OriginalValue = this.Model.PopupModelKey.Value;
            }
            if (resp.IsDocumentValid.HasValue) {
                this.Model.IsDocumentValid.Value = resp.IsDocumentValid;
                this.Model.IsDocumentValid.OriginalValue = this.Model.IsDocumentValid.Value;
            }
            // Runs after all three fields are handled, so an override sees the fully filled model.
            this.OnAfterFillModel();
        }
        
        /// <summary>
        /// Empty hook called after the request is built with the user context and before the
        /// service call. An override can add request fields here.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Videotutorial.InitVideoTutorialBatchCreationModelRequestMessage req) {
        }
    }
}
