/*
 * Builds the view and actions of a modal screen for editing or viewing a buyer dossier that shares
 * its BuyerDossierWorkAreaModel with the work area. A tree of view elements (form, tables, rows
 * and cells, a toolbar with two buttons, an anchor-link mapper, a page title, and two includes
 * that host the first-step and second-step controllers) is built lazily, one Initialize method per
 * node, and each node is registered with the base controller. POST and GET actions all run the
 * same pipeline: ensure a model, bind the posted form, optionally validate, check credits, run the
 * before meta-action, call a virtual Internal hook, run the after meta-action and record the
 * credit on success. The GET Update and View actions set the current perspective, which in turn
 * picks the title and save-button texts through the placeholder methods, so the perspective must
 * be set before InitializeElements runs.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Routing;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Security;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Settings;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Interests.Models;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcBase.Caching;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;


using AlneDex.BLTemplate.Services.Contracts.Marketplace;

using AlneDex.Archive.Client;
using AlneDex.ReferenceData.Mvc.Client;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// Abstract base whose Internal, AddValidationNodesFor and GetToolBarSelectedItem members are
    /// the virtual hooks that a concrete controller overrides; each public action here only
    /// orchestrates checks and delegates the real work to those hooks. The generic argument fixes
    /// Model to BuyerDossierWorkAreaModel, the same model type the two included step controllers
    /// receive through their model creators.
    /// </summary>
    public abstract class EditBuyerDossierSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel> {
        /// <summary>
        /// Returned by AreaName and used as the area of both toolbar postback triggers, so the
        /// buttons post back to this same area.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        /// <summary>
        /// Returned by ControllerName, used as the target of both postback triggers and passed to
        /// every CreditViewAction call.
        /// </summary>
        private const string CONTROLLER_NAME = "EditBuyerDossierSupport";
        /// <summary>
        /// Every View(ViewName, Model) call in this class renders this one page, whatever action
        /// produced the result.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/BuyerDossierWorkArea/EditBuyerDossierSupportView.aspx";
        
        
        
        #region MVC View Elements

        /// <summary>
        /// Each element field below holds one node of the view tree, stays null until its
        /// Initialize method runs, and that null test is the only guard that stops a node from
        /// being built twice within one controller instance.
        /// </summary>
        protected MVCViewForm _frmSupViewMainForm;
        protected MVCViewTable _frmSupViewMainFormTblSupViewMainTable;
        protected MVCViewTableRow _frmSupViewMainFormTblSupViewMainTableTrRow1;
        protected MVCViewTableCell _frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1;
        /// <summary>
        /// Typed by ToolBarEnum, so its DefaultSelected and Selected values are members of that
        /// nested enum.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1TbToolBar;
        protected MVCViewButton _btnSaveCurrentDossierTop;
        protected MVCViewButton _btnCloseEdit;
        protected MVCViewTableRow _frmSupViewMainFormTblSupViewMainTableTrRow1Test;
        protected MVCViewTableCell _frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1;
        /// <summary>
        /// Holds the anchor bar that links to the two content sections; it is placed in its own row
        /// between the toolbar row and the title row.
        /// </summary>
        protected MVCViewMapper _frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1MprMapper;
        protected MVCViewTableRow _frmSupViewMainFormTblSupViewMainTableTrRowTItle;
        protected MVCViewTableCell _frmSupViewMainFormTblSupViewMainTableTrRowTItleTdCell1;
        protected MVCViewPageTitle _frmSupViewMainFormTblSupViewMainTableTrRowTItleTdCell1SpnActionTitle;
        protected MVCViewTableRow _frmSupViewMainFormTblSupViewMainTableTrRow2;
        protected MVCViewTableCell _frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1;
        protected MVCViewTable _frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContent;
        protected MVCViewTableRow _frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1;
        protected MVCViewTableCell _frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1TdCell1;
        /// <summary>
        /// Hosts a BuyerDossierEditFirstStepController inside this page; the third type argument is
        /// the model of this controller, which the include's model creator receives when the
        /// include is built.
        /// </summary>
        protected MVCViewInclude<BuyerDossierEditFirstStepController, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditFirstStepModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel> _incBuyerDossierGeneralInformation;
        protected MVCViewTableRow _frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2;
        protected MVCViewTableCell _frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2TdCell1;
        /// <summary>
        /// Hosts a BuyerDossierEditSecondStepController in the second content row, built the same
        /// way as the first include.
        /// </summary>
        protected MVCViewInclude<BuyerDossierEditSecondStepController, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditSecondStepModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel> _incBuyerDossierConfigureProcess;

        #endregion
        
        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes; filled on the first call and reused
        /// afterwards, so later calls on the same instance return the same list object.
        /// </summary>
        private List<string> availableScreenCodes;
        
        /// <summary>
        /// Hook the toolbar calls through its Selected delegate each time it asks for the selected
        /// item; the base returns null, so this controller chooses no item and the widget is left
        /// with its DefaultSelected of SaveCurrentDossierTop.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem() {
            return null;
        }
        
        
        #region Context Properties

        /// <summary>
        /// Same value that is passed to the toolbar's ReleaseName and as the last argument of every
        /// CreditViewAction call in this class.
        /// </summary>
        public override string ReleaseName {
            get { return "BusinessLine"; }
        }

        public override string AreaName {
            get { return AREA_NAME; }
        }

        public override string ControllerName {
            get { return CONTROLLER_NAME; }
        }

        public override string ViewName {
            get { return VIEW_NAME; }
        }

        /// <summary>
        /// Prefix of every credit key recorded after a successful action; for example a successful
        /// Save records "BusinessLine.Tendering.EditBuyerDossier.EditBuyerDossierSupport.Save".
        /// </summary>
        public override string ScreenCode {
            get { return "BusinessLine.Tendering.EditBuyerDossier"; }
        }

        /// <summary>
        /// Returns the four screen codes accepted in the breadcrumb trail. The list is built once
        /// per controller instance and the cached list is returned afterwards, so a caller that
        /// changes it changes what later calls see.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes() {
            if (this.availableScreenCodes == null) {
                this.availableScreenCodes = new List<string>();
                this.availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
this.availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
this.availableScreenCodes.Add("Marketplace.Common.WorkArea");
this.availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkArea");
}
            return this.availableScreenCodes;
        }

        #endregion

        /// <summary>
        /// Entry point of the element tree and the only element also stored in ViewData, under
        /// "frmSupViewMainForm", which is how the page can find the root; the whole subtree is
        /// built before the root is registered with the base.
        /// </summary>
        public virtual void InitializeSupViewMainFormElement() {
            if (this._frmSupViewMainForm == null) {
                this._frmSupViewMainForm = new MVCViewForm(null) {
                    Controller = this, 
                    Id = "frmSupViewMainForm"
                };
                // The child collection has to exist before the table is added to it in the next
                // two steps.
                this._frmSupViewMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Building the child first means the table field is non-null by the time it is
                // added; the child also reads _frmSupViewMainForm as its parent, which is why the
                // form is assigned before this call.
                this.InitializeSupViewMainFormSupViewMainTableElement();
                this._frmSupViewMainForm.ChildElements.Add(this._frmSupViewMainFormTblSupViewMainTable);
                this.ViewData["frmSupViewMainForm"] = this._frmSupViewMainForm;
                base.AddViewElementInstance("SupViewMainForm", this._frmSupViewMainForm);
            }
        }
        
        /// <summary>
        /// Main table with class FormContainer holding four rows in a fixed order: toolbar row,
        /// mapper row, title row and content row; the order of the Add calls is the order of the
        /// rows in ChildElements.
        /// </summary>
        public virtual void InitializeSupViewMainFormSupViewMainTableElement() {
            if (this._frmSupViewMainFormTblSupViewMainTable == null) {
                this._frmSupViewMainFormTblSupViewMainTable = new MVCViewTable(null) {
                    Controller = this, 
                    Id = "frmSupViewMainForm_tblSupViewMainTable", 
                    CssClass = "FormContainer", 
                    ParentElement = this._frmSupViewMainForm
                };
                // Each row is built by its own method and then added, so each Add always receives
                // a non-null row.
                this._frmSupViewMainFormTblSupViewMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSupViewMainFormSupViewMainTableRow1Element();
                this._frmSupViewMainFormTblSupViewMainTable.ChildElements.Add(this._frmSupViewMainFormTblSupViewMainTableTrRow1);
                this.InitializeSupViewMainFormSupViewMainTableRow1TestElement();
                this._frmSupViewMainFormTblSupViewMainTable.ChildElements.Add(this._frmSupViewMainFormTblSupViewMainTableTrRow1Test);
                this.InitializeSupViewMainFormSupViewMainTableRowTItleElement();
                this._frmSupViewMainFormTblSupViewMainTable.ChildElements.Add(this._frmSupViewMainFormTblSupViewMainTableTrRowTItle);
                this.InitializeSupViewMainFormSupViewMainTableRow2Element();
                this._frmSupViewMainFormTblSupViewMainTable.ChildElements.Add(this._frmSupViewMainFormTblSupViewMainTableTrRow2);
                base.AddViewElementInstance("SupViewMainFormSupViewMainTable", this._frmSupViewMainFormTblSupViewMainTable);
            }
        }
        
        /// <summary>
        /// First row of the main table; it has a single cell that holds the toolbar.
        /// </summary>
        public virtual void InitializeSupViewMainFormSupViewMainTableRow1Element() {
            if (this._frmSupViewMainFormTblSupViewMainTableTrRow1 == null) {
                this._frmSupViewMainFormTblSupViewMainTableTrRow1 = new MVCViewTableRow(null) {
                    Controller = this, 
                    Id = "frmSupViewMainForm_tblSupViewMainTable_trRow1", 
                    ParentElement = this._frmSupViewMainFormTblSupViewMainTable
                };
                // Rows hold their cells in a Cells collection rather than ChildElements, which is
                // why this collection is created instead.
                this._frmSupViewMainFormTblSupViewMainTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeSupViewMainFormSupViewMainTableRow1Cell1Element();
                this._frmSupViewMainFormTblSupViewMainTableTrRow1.Cells.Add(this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1);
                base.AddViewElementInstance("SupViewMainFormSupViewMainTableRow1", this._frmSupViewMainFormTblSupViewMainTableTrRow1);
            }
        }
        
        /// <summary>
        /// Cell that contains only the toolbar widget.
        /// </summary>
        public virtual void InitializeSupViewMainFormSupViewMainTableRow1Cell1Element() {
            if (this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1 == null) {
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = "frmSupViewMainForm_tblSupViewMainTable_trRow1_tdCell1", 
                    ParentElement = this._frmSupViewMainFormTblSupViewMainTableTrRow1
                };
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSupViewMainFormSupViewMainTableRow1Cell1ToolBarElement();
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1.ChildElements.Add(this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1TbToolBar);
                base.AddViewElementInstance("SupViewMainFormSupViewMainTableRow1Cell1", this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Builds the toolbar widget and puts the Save and Close buttons on its right side, Save
        /// first. Selected is a delegate, so GetToolBarSelectedItem is read whenever the widget
        /// evaluates it, not at build time. TranslatedTextFunction ignores the folder name and
        /// wraps the given label unchanged, so a label "General" is shown as "General".
        /// </summary>
        public virtual void InitializeSupViewMainFormSupViewMainTableRow1Cell1ToolBarElement() {
            if (this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1TbToolBar == null) {
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("") {
                    DefaultSelected = ToolBarEnum.SaveCurrentDossierTop, 
                    Selected = () => this.GetToolBarSelectedItem(), 
                    Controller = this, 
                    Id = "frmSupViewMainForm_tblSupViewMainTable_trRow1_tdCell1_tbToolBar", 
                    ParentElement = this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1, 
                    ReleaseName = "BusinessLine", 
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
                };
                // A fresh right-side collection is created before the two buttons are added, so
                // the toolbar has exactly these two right elements when the base hook runs.
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1TbToolBar.RightElements = new MVCViewElementCollection();
                this.InitializeSaveCurrentDossierTopElement();
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1TbToolBar.RightElements.Add(this._btnSaveCurrentDossierTop);
                this.InitializeCloseEditElement();
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1TbToolBar.RightElements.Add(this._btnCloseEdit);
                // Called after both buttons are in RightElements, so the base toolbar hook sees
                // the complete toolbar.
                base.OnPageToolBarInitialize(this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1TbToolBar);
                base.AddViewElementInstance("SupViewMainFormSupViewMainTableRow1Cell1ToolBar", this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1TbToolBar);
            }
        }
        
        /// <summary>
        /// Builds the save button. Its help text, tooltip and text come from the placeholder
        /// methods keyed by "SaveButton", so they depend on the perspective current at build time:
        /// in both UpdateDossier and ViewDossier the text is "Update", and in any other perspective
        /// all three are null.
        /// </summary>
        public virtual void InitializeSaveCurrentDossierTopElement() {
            if (this._btnSaveCurrentDossierTop == null) {
                this._btnSaveCurrentDossierTop = new MVCViewButton(null) {
                    Controller = this, 
                    Id = "btnSaveCurrentDossierTop", 
                    CssClass = "btn btn-secondary btn-sm", 
                    ParentElement = this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1TbToolBar, 
                    HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"), 
                    Title = InitializePerspectivePlaceholderToolTip("SaveButton")
                };
                // The placeholder call also receives the button, so besides returning the text it
                // sets the sentence code that matches the perspective, for example
                // "BusinessLine.Tendering.EditBuyerDossier.UpdateDossier_SaveButton".
                this._btnSaveCurrentDossierTop.Text = InitializePerspectivePlaceholderValue("SaveButton", this._btnSaveCurrentDossierTop);
                InitializePerspectivePlaceholderValue("SaveButton", this._btnSaveCurrentDossierTop);
                // Clicking posts the form by Ajax to the Save action of this controller; with no
                // verb attribute and a FormCollection parameter, that request is handled by the
                // POST Save overload, and BlockForm marks the form to be blocked during the
                // request.
                this._btnSaveCurrentDossierTop.OnClick.Add(new MVCViewElementPostBackTrigger {
                        
                        AreaName = this.AreaName, 
                        ControllerName = this.ControllerName, 
                        BypassFormSubmit = false, 
                        ActionName = "Save", 
                        UseAjax = true, 
                        BlockForm = true});
                // Passes the button and the action key "EditBuyerDossierSupport.Save" to the base,
                // which configures the button for that service action.
                this.GetServiceActionConfiguration(new string[] {"EditBuyerDossierSupport.Save"} , this._btnSaveCurrentDossierTop);
                base.AddViewElementInstance("SaveCurrentDossierTop", this._btnSaveCurrentDossierTop);
            }
        }
        
        /// <summary>
        /// Builds the close button with the fixed text "Close", using one wrapper instance for help
        /// text, tooltip and text; unlike the save button, its sentence code is given to the
        /// constructor instead of coming from a perspective.
        /// </summary>
        public virtual void InitializeCloseEditElement() {
            if (this._btnCloseEdit == null) {
                StringValueWrapper text = new StringValueWrapper("Close");
                this._btnCloseEdit = new MVCViewButton("BusinessLine.Tendering.EditBuyerDossier.btnCloseEdit") {
                    Controller = this, 
                    Id = "btnCloseEdit", 
                    CssClass = "btn btn-secondary btn-sm", 
                    ParentElement = this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1TbToolBar, 
                    HelpText = text, 
                    Title = text, 
                    Text = text
                };
                // Only a formatted text gets the data-sentencevalues attribute: each format value
                // becomes an object with an empty code and its value, or an empty string when the
                // value is unset, so values "A" and unset serialize as two entries with values "A"
                // and "".
                if (this._btnCloseEdit.Text is StringFormatValueWrapper) {
                    List<object> sentenceValues;
                    StringFormatValueWrapper sentence;
                    sentenceValues = new List<object>();
                    sentence = (this._btnCloseEdit.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in sentence.Values) {
                        sentenceValues.Add(new {
                                code = string.Empty, 
                                value = (value.HasValue ? value.Value : string.Empty)});
                    }
                    // The list is serialized in the order of sentence.Values, so the attribute
                    // keeps the argument order of the formatted text.
                    this._btnCloseEdit.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking posts the form by Ajax to CloseEdit, which runs without validation and
                // by default closes the modal and calls the opener back.
                this._btnCloseEdit.OnClick.Add(new MVCViewElementPostBackTrigger {
                        
                        AreaName = this.AreaName, 
                        ControllerName = this.ControllerName, 
                        BypassFormSubmit = false, 
                        ActionName = "CloseEdit", 
                        UseAjax = true, 
                        BlockForm = true});
                // Registers the close button for the service action key
                // "EditBuyerDossierSupport.CloseEdit", the same key that CloseEdit checks for
                // credits.
                this.GetServiceActionConfiguration(new string[] {"EditBuyerDossierSupport.CloseEdit"} , this._btnCloseEdit);
                base.AddViewElementInstance("CloseEdit", this._btnCloseEdit);
            }
        }
        
        /// <summary>
        /// Second row of the main table; its only cell holds the anchor-link mapper.
        /// </summary>
        public virtual void InitializeSupViewMainFormSupViewMainTableRow1TestElement() {
            if (this._frmSupViewMainFormTblSupViewMainTableTrRow1Test == null) {
                this._frmSupViewMainFormTblSupViewMainTableTrRow1Test = new MVCViewTableRow(null) {
                    Controller = this, 
                    Id = "frmSupViewMainForm_tblSupViewMainTable_trRow1Test", 
                    ParentElement = this._frmSupViewMainFormTblSupViewMainTable
                };
                this._frmSupViewMainFormTblSupViewMainTableTrRow1Test.Cells = new MVCViewTableCellCollection();
                this.InitializeSupViewMainFormSupViewMainTableRow1TestCell1Element();
                this._frmSupViewMainFormTblSupViewMainTableTrRow1Test.Cells.Add(this._frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1);
                base.AddViewElementInstance("SupViewMainFormSupViewMainTableRow1Test", this._frmSupViewMainFormTblSupViewMainTableTrRow1Test);
            }
        }
        
        /// <summary>
        /// Cell whose only child is the mapper.
        /// </summary>
        public virtual void InitializeSupViewMainFormSupViewMainTableRow1TestCell1Element() {
            if (this._frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1 == null) {
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = "frmSupViewMainForm_tblSupViewMainTable_trRow1Test_tdCell1", 
                    ParentElement = this._frmSupViewMainFormTblSupViewMainTableTrRow1Test
                };
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSupViewMainFormSupViewMainTableRow1TestCell1MapperElement();
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1.ChildElements.Add(this._frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1MprMapper);
                base.AddViewElementInstance("SupViewMainFormSupViewMainTableRow1TestCell1", this._frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the mapper: a top anchor named "Top" with Id "Mapper", and an anchor bar holding
        /// two links in order, "General Info" to "#GeneralInfo" and then "Configure Process" to
        /// "#ConfigureProcess". The label used for help text and tooltip is built from an empty
        /// string.
        /// </summary>
        public virtual void InitializeSupViewMainFormSupViewMainTableRow1TestCell1MapperElement() {
            if (this._frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1MprMapper == null) {
                StringValueWrapper elementLabel = new StringValueWrapper("");
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1MprMapper = new MVCViewMapper("BusinessLine.Tendering.EditBuyerDossier.frmSupViewMainForm_tblSupViewMainTable_trRow1Test_tdCell1_mprMapperConfigureProcess") {
                    Controller = this, 
                    Id = "frmSupViewMainForm_tblSupViewMainTable_trRow1Test_tdCell1_mprMapper", 
                    CssClass = "MapperContainer", 
                    ParentElement = this._frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1, 
                    HelpText = elementLabel, 
                    Title = elementLabel
                };
                // The bar list is assigned a new list before the links are added, so the mapper
                // always holds exactly these two links after this method.
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1MprMapper._barlist = new List<MVCViewAnchorLink>();
                // Top anchor carries the same MapperContainer class as the mapper itself.
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1MprMapper.TopAnchor = new MVCViewAnchor(null) {Id = "Mapper", CssClass = "MapperContainer", Name = new StringValueWrapper {Value = "Top"}};
                // Local link objects are only added to the bar list and are not registered with
                // AddViewElementInstance, unlike the other elements.
                MVCViewAnchorLink DetailItemtrRow1Test_tdCell1_mprMapperGeneralInfo = new MVCViewAnchorLink("BusinessLine.Tendering.EditBuyerDossier.frmSupViewMainForm_tblSupViewMainTable_trRow1Test_tdCell1_mprMapperGeneralInfo") {
                    Controller = this, 
                    CssClass = "AnchorLink", 
                    Text = new StringValueWrapper("General Info"), 
                    Href = new StringValueWrapper("#GeneralInfo"), 
                };
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1MprMapper._barlist.Add(DetailItemtrRow1Test_tdCell1_mprMapperGeneralInfo);
                MVCViewAnchorLink DetailItemtrRow1Test_tdCell1_mprMapperConfigureProcess = new MVCViewAnchorLink("BusinessLine.Tendering.EditBuyerDossier.frmSupViewMainForm_tblSupViewMainTable_trRow1Test_tdCell1_mprMapperConfigureProcess") {
                    Controller = this, 
                    CssClass = "AnchorLink", 
                    Text = new StringValueWrapper("Configure Process"), 
                    Href = new StringValueWrapper("#ConfigureProcess"), 
                };
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1MprMapper._barlist.Add(DetailItemtrRow1Test_tdCell1_mprMapperConfigureProcess);
                base.AddViewElementInstance("SupViewMainFormSupViewMainTableRow1TestCell1Mapper", this._frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1MprMapper);
            }
        }
        
        /// <summary>
        /// Third row of the main table; it holds the page title.
        /// </summary>
        public virtual void InitializeSupViewMainFormSupViewMainTableRowTItleElement() {
            if (this._frmSupViewMainFormTblSupViewMainTableTrRowTItle == null) {
                this._frmSupViewMainFormTblSupViewMainTableTrRowTItle = new MVCViewTableRow(null) {
                    Controller = this, 
                    Id = "frmSupViewMainForm_tblSupViewMainTable_trRowTItle", 
                    ParentElement = this._frmSupViewMainFormTblSupViewMainTable
                };
                this._frmSupViewMainFormTblSupViewMainTableTrRowTItle.Cells = new MVCViewTableCellCollection();
                this.InitializeSupViewMainFormSupViewMainTableRowTItleCell1Element();
                this._frmSupViewMainFormTblSupViewMainTableTrRowTItle.Cells.Add(this._frmSupViewMainFormTblSupViewMainTableTrRowTItleTdCell1);
                base.AddViewElementInstance("SupViewMainFormSupViewMainTableRowTItle", this._frmSupViewMainFormTblSupViewMainTableTrRowTItle);
            }
        }
        
        /// <summary>
        /// Cell containing only the page title element.
        /// </summary>
        public virtual void InitializeSupViewMainFormSupViewMainTableRowTItleCell1Element() {
            if (this._frmSupViewMainFormTblSupViewMainTableTrRowTItleTdCell1 == null) {
                this._frmSupViewMainFormTblSupViewMainTableTrRowTItleTdCell1 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = "frmSupViewMainForm_tblSupViewMainTable_trRowTItle_tdCell1", 
                    ParentElement = this._frmSupViewMainFormTblSupViewMainTableTrRowTItle
                };
                this._frmSupViewMainFormTblSupViewMainTableTrRowTItleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSupViewMainFormSupViewMainTableRowTItleCell1ActionTitleElement();
                this._frmSupViewMainFormTblSupViewMainTableTrRowTItleTdCell1.ChildElements.Add(this._frmSupViewMainFormTblSupViewMainTableTrRowTItleTdCell1SpnActionTitle);
                base.AddViewElementInstance("SupViewMainFormSupViewMainTableRowTItleCell1", this._frmSupViewMainFormTblSupViewMainTableTrRowTItleTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the page title from the "Title" placeholders. In UpdateDossier the text is
        /// "Update Dossier" with its sentence code set; ViewDossier has no Title branch, so there
        /// the text, help text and tooltip are all null.
        /// </summary>
        public virtual void InitializeSupViewMainFormSupViewMainTableRowTItleCell1ActionTitleElement() {
            if (this._frmSupViewMainFormTblSupViewMainTableTrRowTItleTdCell1SpnActionTitle == null) {
                this._frmSupViewMainFormTblSupViewMainTableTrRowTItleTdCell1SpnActionTitle = new MVCViewPageTitle(null) {
                    Controller = this, 
                    Id = "frmSupViewMainForm_tblSupViewMainTable_trRowTItle_tdCell1_spnActionTitle", 
                    ParentElement = this._frmSupViewMainFormTblSupViewMainTableTrRowTItleTdCell1, 
                    HelpText = InitializePerspectivePlaceholderHelpText("Title"), 
                    Title = InitializePerspectivePlaceholderToolTip("Title")
                };
                this._frmSupViewMainFormTblSupViewMainTableTrRowTItleTdCell1SpnActionTitle.Text = InitializePerspectivePlaceholderValue("Title", this._frmSupViewMainFormTblSupViewMainTableTrRowTItleTdCell1SpnActionTitle);
                InitializePerspectivePlaceholderValue("Title", this._frmSupViewMainFormTblSupViewMainTableTrRowTItleTdCell1SpnActionTitle);
                base.AddViewElementInstance("SupViewMainFormSupViewMainTableRowTItleCell1ActionTitle", this._frmSupViewMainFormTblSupViewMainTableTrRowTItleTdCell1SpnActionTitle);
            }
        }
        
        /// <summary>
        /// Fourth row of the main table; its single cell holds the nested content table with the
        /// two includes.
        /// </summary>
        public virtual void InitializeSupViewMainFormSupViewMainTableRow2Element() {
            if (this._frmSupViewMainFormTblSupViewMainTableTrRow2 == null) {
                this._frmSupViewMainFormTblSupViewMainTableTrRow2 = new MVCViewTableRow(null) {
                    Controller = this, 
                    Id = "frmSupViewMainForm_tblSupViewMainTable_trRow2", 
                    ParentElement = this._frmSupViewMainFormTblSupViewMainTable
                };
                this._frmSupViewMainFormTblSupViewMainTableTrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeSupViewMainFormSupViewMainTableRow2Cell1Element();
                this._frmSupViewMainFormTblSupViewMainTableTrRow2.Cells.Add(this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1);
                base.AddViewElementInstance("SupViewMainFormSupViewMainTableRow2", this._frmSupViewMainFormTblSupViewMainTableTrRow2);
            }
        }
        
        /// <summary>
        /// Cell that wraps the nested content table.
        /// </summary>
        public virtual void InitializeSupViewMainFormSupViewMainTableRow2Cell1Element() {
            if (this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1 == null) {
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = "frmSupViewMainForm_tblSupViewMainTable_trRow2_tdCell1", 
                    ParentElement = this._frmSupViewMainFormTblSupViewMainTableTrRow2
                };
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSupViewMainFormSupViewMainTableRow2Cell1ContentElement();
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1.ChildElements.Add(this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContent);
                base.AddViewElementInstance("SupViewMainFormSupViewMainTableRow2Cell1", this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1);
            }
        }
        
        /// <summary>
        /// Nested table with class Form whose two rows hold the first-step include and then the
        /// second-step include, matching the order of the mapper links.
        /// </summary>
        public virtual void InitializeSupViewMainFormSupViewMainTableRow2Cell1ContentElement() {
            if (this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContent == null) {
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContent = new MVCViewTable(null) {
                    Controller = this, 
                    Id = "frmSupViewMainForm_tblSupViewMainTable_trRow2_tdCell1_tblContent", 
                    CssClass = "Form", 
                    ParentElement = this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1
                };
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSupViewMainFormSupViewMainTableRow2Cell1ContentRow1Element();
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContent.ChildElements.Add(this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1);
                this.InitializeSupViewMainFormSupViewMainTableRow2Cell1ContentRow2Element();
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContent.ChildElements.Add(this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2);
                base.AddViewElementInstance("SupViewMainFormSupViewMainTableRow2Cell1Content", this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContent);
            }
        }
        
        /// <summary>
        /// First content row; it hosts the general-information include.
        /// </summary>
        public virtual void InitializeSupViewMainFormSupViewMainTableRow2Cell1ContentRow1Element() {
            if (this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1 == null) {
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1 = new MVCViewTableRow(null) {
                    Controller = this, 
                    Id = "frmSupViewMainForm_tblSupViewMainTable_trRow2_tdCell1_tblContent_trRow1", 
                    ParentElement = this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContent
                };
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeSupViewMainFormSupViewMainTableRow2Cell1ContentRow1Cell1Element();
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1.Cells.Add(this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1TdCell1);
                base.AddViewElementInstance("SupViewMainFormSupViewMainTableRow2Cell1ContentRow1", this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1);
            }
        }
        
        /// <summary>
        /// Cell whose only child is the first-step include.
        /// </summary>
        public virtual void InitializeSupViewMainFormSupViewMainTableRow2Cell1ContentRow1Cell1Element() {
            if (this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1TdCell1 == null) {
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1TdCell1 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = "frmSupViewMainForm_tblSupViewMainTable_trRow2_tdCell1_tblContent_trRow1_tdCell1", 
                    ParentElement = this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1
                };
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeBuyerDossierGeneralInformationElement();
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1TdCell1.ChildElements.Add(this._incBuyerDossierGeneralInformation);
                base.AddViewElementInstance("SupViewMainFormSupViewMainTableRow2Cell1ContentRow1Cell1", this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Builds the include that renders the first-step controller into the element with id
        /// BuyerDossierFirstStepTableContainer. Its model creator is given this.Model as it is at
        /// this moment, so Model must already be loaded when this runs, whether from
        /// InitializeElements or from GetBuyerDossierGeneralInformationController.
        /// </summary>
        public virtual void InitializeBuyerDossierGeneralInformationElement() {
            if (this._incBuyerDossierGeneralInformation == null) {
                this._incBuyerDossierGeneralInformation = new MVCViewInclude<BuyerDossierEditFirstStepController, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditFirstStepModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>("") {
                    Controller = this, 
                    Id = "incBuyerDossierGeneralInformation", 
                    Name = "incBuyerDossierGeneralInformation", 
                    ParentElement = this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1TdCell1, 
                    RenderElementId = "BuyerDossierFirstStepTableContainer"
                };
                // The creator is what GetBuyerDossierGeneralInformationController later asks to
                // LoadModel when the included controller is still null.
                this._incBuyerDossierGeneralInformation.ModelCreator = new BuyerDossierWorkAreaBuyerDossierGeneralInformationModelCreator(this.Model);
                base.AddViewElementInstance("BuyerDossierGeneralInformation", this._incBuyerDossierGeneralInformation);
            }
        }
        
        /// <summary>
        /// Second content row; it hosts the configure-process include.
        /// </summary>
        public virtual void InitializeSupViewMainFormSupViewMainTableRow2Cell1ContentRow2Element() {
            if (this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2 == null) {
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2 = new MVCViewTableRow(null) {
                    Controller = this, 
                    Id = "frmSupViewMainForm_tblSupViewMainTable_trRow2_tdCell1_tblContent_trRow2", 
                    ParentElement = this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContent
                };
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeSupViewMainFormSupViewMainTableRow2Cell1ContentRow2Cell1Element();
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2.Cells.Add(this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2TdCell1);
                base.AddViewElementInstance("SupViewMainFormSupViewMainTableRow2Cell1ContentRow2", this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2);
            }
        }
        
        /// <summary>
        /// Cell whose only child is the second-step include.
        /// </summary>
        public virtual void InitializeSupViewMainFormSupViewMainTableRow2Cell1ContentRow2Cell1Element() {
            if (this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2TdCell1 == null) {
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2TdCell1 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = "frmSupViewMainForm_tblSupViewMainTable_trRow2_tdCell1_tblContent_trRow2_tdCell1", 
                    ParentElement = this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2
                };
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeBuyerDossierConfigureProcessElement();
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2TdCell1.ChildElements.Add(this._incBuyerDossierConfigureProcess);
                base.AddViewElementInstance("SupViewMainFormSupViewMainTableRow2Cell1ContentRow2Cell1", this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2TdCell1);
            }
        }
        
        /// <summary>
        /// Builds the include for the second-step controller, rendered into RenderElementFull; as
        /// with the first include, its model creator receives the current Model, so Model must be
        /// set first.
        /// </summary>
        public virtual void InitializeBuyerDossierConfigureProcessElement() {
            if (this._incBuyerDossierConfigureProcess == null) {
                this._incBuyerDossierConfigureProcess = new MVCViewInclude<BuyerDossierEditSecondStepController, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditSecondStepModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>("") {
                    Controller = this, 
                    Id = "incBuyerDossierConfigureProcess", 
                    Name = "incBuyerDossierConfigureProcess", 
                    ParentElement = this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2TdCell1, 
                    RenderElementId = "RenderElementFull"
                };
                this._incBuyerDossierConfigureProcess.ModelCreator = new BuyerDossierWorkAreaBuyerDossierConfigureProcessModelCreator(this.Model);
                base.AddViewElementInstance("BuyerDossierConfigureProcess", this._incBuyerDossierConfigureProcess);
            }
        }
        
        
        /// <summary>
        /// Runs base element setup first, then builds the whole tree, then calls the base
        /// after-initialize hook, so that hook always sees every element registered. Because every
        /// builder is guarded by a null test, a second call on the same instance reuses the
        /// existing elements.
        /// </summary>
        public override void InitializeElements() {
            base.InitializeElements();
            this.InitializeSupViewMainFormElement();
            base.OnAfterInitializeElements();
        }

        /// <summary>
        /// Looks up the text for a placeholder key in the current perspective and, when element is
        /// not null, sets the matching sentence code on it. UpdateDossier gives "Update Dossier"
        /// for Title and "Update" for SaveButton; ViewDossier gives "Update" only for SaveButton.
        /// Any other key or perspective returns null and sets no code.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element) {
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective_EditBuyerDossier) {
                case AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaEditBuyerDossierPerspectiveEnum.UpdateDossier:
                    if (key == "Title") {
                        result = new StringValueWrapper("Update Dossier");
                        // The null test lets a caller ask only for the text without tagging an
                        // element.
                        if (element != null) {
                            element.SetSentenceCode("BusinessLine.Tendering.EditBuyerDossier.UpdateDossier_Title");
}
}
 else if (key == "SaveButton") {
// Within UpdateDossier the sentence code is set before the text is created; the order has no
// effect on the result.
if (element != null) {
                            element.SetSentenceCode("BusinessLine.Tendering.EditBuyerDossier.UpdateDossier_SaveButton");
}
                        result = new StringValueWrapper("Update");                        
                    }
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaEditBuyerDossierPerspectiveEnum.ViewDossier:
                    // ViewDossier has no Title branch, so a Title lookup in this perspective falls
                    // through to the null result.
                    if (key == "SaveButton") {
                        result = new StringValueWrapper("Update");
                        if (element != null) {
                            element.SetSentenceCode("BusinessLine.Tendering.EditBuyerDossier.ViewDossier_SaveButton");
}
                    }
                    break;
            }            
            return result;
        }
            
        /// <summary>
        /// Help-text counterpart of the placeholder value: the same perspective and key pairs
        /// return a wrapper built from an empty string, every other pair returns null, and no
        /// element is touched.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective_EditBuyerDossier) {
                case AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaEditBuyerDossierPerspectiveEnum.UpdateDossier:
                    if (key == "Title") {
                        result=new StringValueWrapper("");
}
 else if (key == "SaveButton") {
                        result=new StringValueWrapper("");
}
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaEditBuyerDossierPerspectiveEnum.ViewDossier:
                    if (key == "SaveButton") {
                        result=new StringValueWrapper("");
}
                    break;
            }            
            return result;
        }
            
        /// <summary>
        /// Tooltip counterpart with the same pairs as the help text: the pairs known to the value
        /// method return a wrapper built from an empty string, others return null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective_EditBuyerDossier) {
                case AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaEditBuyerDossierPerspectiveEnum.UpdateDossier:
                    if (key == "Title") {
                        result=new StringValueWrapper("");
}
 else if (key == "SaveButton") {
                        result=new StringValueWrapper("");
}
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaEditBuyerDossierPerspectiveEnum.ViewDossier:
                    if (key == "SaveButton") {
                        result=new StringValueWrapper("");
}
                    break;
            }            
            return result;
        }
        
        /// <summary>
        /// Sets the element fields listed here back to null so that their null guards let the next
        /// InitializeElements build fresh instances; it does not touch the breadcrumb cache.
        /// </summary>
        protected virtual void CleanElements() {
            this._frmSupViewMainForm = null;
            this._frmSupViewMainFormTblSupViewMainTable = null;
            this._frmSupViewMainFormTblSupViewMainTableTrRow1 = null;
            this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1 = null;
            this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1TbToolBar = null;
            this._btnSaveCurrentDossierTop = null;
            this._btnCloseEdit = null;
            this._frmSupViewMainFormTblSupViewMainTableTrRow1Test = null;
            this._frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1 = null;
            this._frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1MprMapper = null;
            this._frmSupViewMainFormTblSupViewMainTableTrRowTItle = null;
            this._frmSupViewMainFormTblSupViewMainTableTrRowTItleTdCell1 = null;
            this._frmSupViewMainFormTblSupViewMainTableTrRowTItleTdCell1SpnActionTitle = null;
            this._frmSupViewMainFormTblSupViewMainTableTrRow2 = null;
            this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1 = null;
            this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContent = null;
            this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1 = null;
            this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1TdCell1 = null;
            this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2 = null;
            this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2TdCell1 = null;
        }
        
        /// <summary>
        /// Fills in defaults only for values that are not yet set, so values already bound from the
        /// form or restored into the model are kept. Most flags default to false, while
        /// SaveBuyerDossierAvailable and CanChangeTeam default to true; the two filter enums get
        /// the member whose value is 0.
        /// </summary>
        protected override void SetModelDefaultValues() {
            if (!this.Model.SelectedOrderFilter.HasValue) {
                this.Model.SelectedOrderFilter.Value = (AlneDex.Services.Marketplace.Contracts.Tendering.WallOrderFiltersDataContract)0;
            }
            if (!this.Model.IsCreateRequestActionAvailable.HasValue) {
                this.Model.IsCreateRequestActionAvailable.Value = false;
            }
            if (!this.Model.IsOpeningPhase.HasValue) {
                this.Model.IsOpeningPhase.Value = false;
            }
            if (!this.Model.InterestedListToPublishPageNumber.HasValue) {
                this.Model.InterestedListToPublishPageNumber.Value = 0;
            }
            if (!this.Model.ShowEAuctionWidget.HasValue) {
                this.Model.ShowEAuctionWidget.Value = false;
            }
            if (!this.Model.SaveBuyerDossierAvailable.HasValue) {
                this.Model.SaveBuyerDossierAvailable.Value = true;
            }
            if (!this.Model.IsCreateEvaluationSheetActionAvailable.HasValue) {
                this.Model.IsCreateEvaluationSheetActionAvailable.Value = false;
            }
            if (!this.Model.CompaniesToInvitePageNumber.HasValue) {
                this.Model.CompaniesToInvitePageNumber.Value = 0;
            }
            if (!this.Model.IsCreateComparativeMapActionAvailable.HasValue) {
                this.Model.IsCreateComparativeMapActionAvailable.Value = false;
            }
            if (!this.Model.CreateTeamAutomatically.HasValue) {
                this.Model.CreateTeamAutomatically.Value = false;
            }
            // Start indices begin at 1 and page numbers at 0; with a DefaultGridDatasourceSize of
            // 20 the companies-to-invite range becomes 1 to 20.
            if (!this.Model.CompaniesToInviteStartIndex.HasValue) {
                this.Model.CompaniesToInviteStartIndex.Value = 1;
            }
            if (!this.Model.HasAccessToManageTeam.HasValue) {
                this.Model.HasAccessToManageTeam.Value = false;
            }
            if (!this.Model.SelectedFilter.HasValue) {
                this.Model.SelectedFilter.Value = (AlneDex.Services.Marketplace.Contracts.Tendering.WallFiltersDataContract)0;
            }
            if (!this.Model.IsExternalProposal.HasValue) {
                this.Model.IsExternalProposal.Value = false;
            }
            if (!this.Model.CompaniesToInviteEndIndex.HasValue) {
                // int.Parse throws ArgumentNullException when the DefaultGridDatasourceSize
                // setting is missing and FormatException when it is not an integer, so this
                // default needs that setting to be present and numeric.
                this.Model.CompaniesToInviteEndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }
            if (!this.Model.IsCreateAmendmentActionAvailable.HasValue) {
                this.Model.IsCreateAmendmentActionAvailable.Value = false;
            }
            if (!this.Model.IsCreateAwardActionAvailable.HasValue) {
                this.Model.IsCreateAwardActionAvailable.Value = false;
            }
            if (!this.Model.InterestedListToPublishEndIdx.HasValue) {
                // The interested-list range is derived from the same setting, so both grids start
                // with the same window size.
                this.Model.InterestedListToPublishEndIdx.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }
            if (!this.Model.InterestedListToPublishStartIdx.HasValue) {
                this.Model.InterestedListToPublishStartIdx.Value = 1;
            }
            if (!this.Model.IsFenlalioConnect.HasValue) {
                this.Model.IsFenlalioConnect.Value = false;
            }
            if (!this.Model.CanChangeTeam.HasValue) {
                this.Model.CanChangeTeam.Value = true;
            }
        }

        /// <summary>
        /// Assigns new, empty containers to every listed attribute without any HasValue test, so
        /// whatever these attributes held before is replaced.
        /// </summary>
        protected override void InitializeModelAttributes() {
            // Where InitializeChildNodes appears, it is called right after the node is created and
            // before the node is used.
            this.Model.SelectedDocsIds.Value = new NodeBase<StringValueNode>();
            this.Model.SelectedDocsIds.Value.InitializeChildNodes();
            this.Model.RequestList.Value = new NodeBase<GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode>();
            this.Model.CompaniesMessageRecipients.Value = new NodeBase<SelectedMessageRecipientModelValueNode>();
            this.Model.CompaniesMessageRecipients.Value.InitializeChildNodes();
            // Search criteria and the category start as new model instances rather than node
            // collections.
            this.Model.CompaniesMessageRecipientsSearchCriteria.Value = new CompanySearchWithInterestsQueryParametersModel();
            this.Model.CompanySearchCategory.Value = new CategoryRefDataModel();
            this.Model.CompaniesExternalProposal.Value = new NodeBase<CompanySearchWithInterestsQueryResultSetModelValueNode>();
            this.Model.CompaniesExternalProposal.Value.InitializeChildNodes();
            this.Model.InboxItems.Value = new NodeBase<OpeningPhaseModelValueNode>();
            this.Model.InboxItems.Value.InitializeChildNodes();
            this.Model.ErrorsAndOmissions.Value = new NodeBase<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
            this.Model.Clarifications.Value = new NodeBase<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
            // CurrentDetails starts as a new WallDetailsModel, so later code can read it without a
            // null test.
            this.Model.CurrentDetails.Value = new WallDetailsModel();
            this.Model.AdditionalLocationsList.Value = new NodeBase<LocationModelValueNode>();
            this.Model.AdditionalLocationsList.Value.InitializeChildNodes();
            this.Model.SuppliersInterestedInReplyingList.Value = new NodeBase<GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode>();
        }

        /// <summary>
        /// Closes the edit modal without validating. When model storage is disabled and Model is
        /// null, a model is first created from nothing; the posted values are then bound. The
        /// action body runs only if the credit check and the before meta-action both pass. A credit
        /// is recorded only when IsActionSuccesful holds after the after meta-action. A failed
        /// check adds a message and re-renders the page for a normal request, while an Ajax request
        /// gets an EmptyResult so the page stays as it is.
        /// </summary>
        public ActionResult CloseEdit(FormCollection frmData) {
            if (!ModelStorageEnabled) {
                if (Model == null) {
                    InitializeModel(false, null, null, null);
                }
            }
            // Binding happens before every check, so the posted values are in the model even when
            // the action is then refused.
            this.UpdateValueNodes(frmData);
            this.SupViewMainFormUpdateReferenceDataVersionNorm();
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("EditBuyerDossierSupport.CloseEdit")) {
                if (this.ExecuteBeforeActionMetaAction("CloseEdit")) {
                    actionResult = this.CloseEditInternal(frmData);
                    this.ExecuteAfterActionMetaAction("CloseEdit");             
                    // Credit is taken only after the after meta-action, so IsActionSuccesful can
                    // reflect changes that the Internal hook and the meta-actions made.
                    if (this.IsActionSuccesful()) {                
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EditBuyerDossierSupport.CloseEdit", CONTROLLER_NAME, "BusinessLine");
                    }
                } else {
                    this.AddExecuteBeforeActionFailedMessage("CloseEdit");
                    // The page is rebuilt from InitializeElements before rendering so the failure
                    // message is shown in a full view.
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            } else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Default close: closes the modal and invokes the OnTeamChanged action of the
        /// BuyerDossierWorkArea controller in the Tendering area on the opener.
        /// </summary>
        protected virtual ActionResult CloseEditInternal(FormCollection frmData) {
            return this.CloseAndCallOpenerAction("Tendering", "BuyerDossierWorkArea", "OnTeamChanged");
        }

        /// <summary>
        /// Validating counterpart of CloseEdit for the SaveAndReturn key. Validation runs only
        /// while Model.IsValid is already true: the model is validated first, and only when that
        /// passes are the collected nodes validated one by one. A valid model then goes through the
        /// credit and meta-action pipeline; an invalid one returns an EmptyResult to Ajax requests
        /// and the rebuilt page with its messages otherwise.
        /// </summary>
        public ActionResult SaveAndReturn(FormCollection frmData) {
            if (!ModelStorageEnabled) {
                if (Model == null) {
                    InitializeModel(false, null, null, null);
                }
            }
            this.UpdateValueNodes(frmData);
            this.SupViewMainFormUpdateReferenceDataVersionNorm();
            if (Model.IsValid) {
                // The validation context is disposed on leaving the block, so the nodes it
                // collects are used only for this request's check.
                using (NodeValidationContext nodeValidationContext = new NodeValidationContext()) {
                    // The four dossier nodes checked on every save are added here, so
                    // Model.CurrentDossier.Value must not be null or this line throws a
                    // NullReferenceException.
                    nodeValidationContext.AddNode(Model.CurrentDossier.Value.Name);
                    nodeValidationContext.AddNode(Model.CurrentDossier.Value.Team);
                    nodeValidationContext.AddNode(Model.CurrentDossier.Value.OperationId);
                    nodeValidationContext.AddNode(Model.CurrentDossier.Value.LegalFrameworkCode);                    
                    // Hook where a subclass adds more nodes to the same context before any node is
                    // validated.
                    this.AddValidationNodesForSaveAndReturn();
                    // When Model.Validate fails, IsValid is not assigned in this method, so the
                    // later check uses the value that Validate left on the model.
                    bool hasValidationErrors = !this.Model.Validate();
                    if (!hasValidationErrors) {
                        bool nodeValid;
                        // The loop goes on after a failure so that the messages of every invalid
                        // node are collected, not only the first.
                        foreach (INode node in nodeValidationContext.Nodes) {
                            nodeValid = node.Validate();
                            // A node that fails but has no ValidationMessages does not mark the
                            // model invalid; for example, a Name node failing with messages and a
                            // Team node failing with none gives only the Name messages and IsValid
                            // false.
                            if (!nodeValid && node.ValidationMessages != null) {
                                hasValidationErrors = true;
                                this.Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        this.Model.IsValid = !hasValidationErrors;
                    }
                }
            }
            ActionResult actionResult;
            if (Model.IsValid) {
                actionResult = new EmptyResult();
                if (HasCreditsToPerformAction("EditBuyerDossierSupport.SaveAndReturn")) {
                    if (this.ExecuteBeforeActionMetaAction("SaveAndReturn")) {
                        actionResult = this.SaveAndReturnInternal(frmData);
                        this.ExecuteAfterActionMetaAction("SaveAndReturn");             
                        if (this.IsActionSuccesful()) {                
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EditBuyerDossierSupport.SaveAndReturn", CONTROLLER_NAME, "BusinessLine");
                        }
                    } else {
                        this.AddExecuteBeforeActionFailedMessage("SaveAndReturn");
                        if (!Request.IsAjaxRequest()) {
                            this.InitializeElements();
                            actionResult = View(ViewName, Model);
                        }
                    }
                } else {
                    this.AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
                return actionResult;
            }
            // Invalid input ends here: Ajax callers get nothing back, so the client keeps its
            // current page.
            if (Request.IsAjaxRequest()) {
               return new EmptyResult();
            }
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Default action body re-renders the page with the current model; a subclass overrides it
        /// to do the real work.
        /// </summary>
        protected virtual ActionResult SaveAndReturnInternal(FormCollection frmData) {
            this.InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty by default, so only the four dossier nodes and the model itself are validated
        /// unless a subclass adds nodes.
        /// </summary>
        protected virtual void AddValidationNodesForSaveAndReturn() {
        }
        
        /// <summary>
        /// POST handler for the save button, with the same validation and pipeline as SaveAndReturn
        /// but under the Save key. It shares its name with the GET Save action; MVC prefers the
        /// overload whose AcceptVerbs selector matches, so GET requests go to the parameterless
        /// method and other verbs come here.
        /// </summary>
        public ActionResult Save(FormCollection frmData) {
            if (!ModelStorageEnabled) {
                if (Model == null) {
                    InitializeModel(false, null, null, null);
                }
            }
            this.UpdateValueNodes(frmData);
            this.SupViewMainFormUpdateReferenceDataVersionNorm();
            if (Model.IsValid) {
                using (NodeValidationContext nodeValidationContext = new NodeValidationContext()) {
                    nodeValidationContext.AddNode(Model.CurrentDossier.Value.Name);
                    nodeValidationContext.AddNode(Model.CurrentDossier.Value.Team);
                    nodeValidationContext.AddNode(Model.CurrentDossier.Value.OperationId);
                    nodeValidationContext.AddNode(Model.CurrentDossier.Value.LegalFrameworkCode);                    
                    // Subclass hook for nodes that Save alone validates, separate from the
                    // SaveAndReturn hook.
                    this.AddValidationNodesForSave();
                    bool hasValidationErrors = !this.Model.Validate();
                    if (!hasValidationErrors) {
                        bool nodeValid;
                        foreach (INode node in nodeValidationContext.Nodes) {
                            nodeValid = node.Validate();
                            if (!nodeValid && node.ValidationMessages != null) {
                                hasValidationErrors = true;
                                this.Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        this.Model.IsValid = !hasValidationErrors;
                    }
                }
            }
            ActionResult actionResult;
            if (Model.IsValid) {
                actionResult = new EmptyResult();
                if (HasCreditsToPerformAction("EditBuyerDossierSupport.Save")) {
                    if (this.ExecuteBeforeActionMetaAction("Save")) {
                        // This is the FormCollection overload of SaveInternal; the parameterless
                        // one serves the GET Save action.
                        actionResult = this.SaveInternal(frmData);
                        this.ExecuteAfterActionMetaAction("Save");             
                        if (this.IsActionSuccesful()) {                
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EditBuyerDossierSupport.Save", CONTROLLER_NAME, "BusinessLine");
                        }
                    } else {
                        this.AddExecuteBeforeActionFailedMessage("Save");
                        if (!Request.IsAjaxRequest()) {
                            this.InitializeElements();
                            actionResult = View(ViewName, Model);
                        }
                    }
                } else {
                    this.AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
                return actionResult;
            }
            if (Request.IsAjaxRequest()) {
               return new EmptyResult();
            }
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Default body of the posted save: re-renders the page, without the InitializeViewActions
        /// call that the GET variant makes.
        /// </summary>
        protected virtual ActionResult SaveInternal(FormCollection frmData) {
            this.InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook, so by default Save validates the same four dossier nodes as SaveAndReturn.
        /// </summary>
        protected virtual void AddValidationNodesForSave() {
        }

        /// <summary>
        /// Validating action for changing a document state; the same flow as Save under the
        /// ChangeDocState key, with its own validation hook.
        /// </summary>
        public ActionResult ChangeDocState(FormCollection frmData) {
            if (!ModelStorageEnabled) {
                if (Model == null) {
                    InitializeModel(false, null, null, null);
                }
            }
            this.UpdateValueNodes(frmData);
            this.SupViewMainFormUpdateReferenceDataVersionNorm();
            if (Model.IsValid) {
                using (NodeValidationContext nodeValidationContext = new NodeValidationContext()) {
                    nodeValidationContext.AddNode(Model.CurrentDossier.Value.Name);
                    nodeValidationContext.AddNode(Model.CurrentDossier.Value.Team);
                    nodeValidationContext.AddNode(Model.CurrentDossier.Value.OperationId);
                    nodeValidationContext.AddNode(Model.CurrentDossier.Value.LegalFrameworkCode);                    
                    this.AddValidationNodesForChangeDocState();
                    bool hasValidationErrors = !this.Model.Validate();
                    if (!hasValidationErrors) {
                        bool nodeValid;
                        foreach (INode node in nodeValidationContext.Nodes) {
                            nodeValid = node.Validate();
                            if (!nodeValid && node.ValidationMessages != null) {
                                hasValidationErrors = true;
                                this.Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        this.Model.IsValid = !hasValidationErrors;
                    }
                }
            }
            ActionResult actionResult;
            if (Model.IsValid) {
                actionResult = new EmptyResult();
                if (HasCreditsToPerformAction("EditBuyerDossierSupport.ChangeDocState")) {
                    if (this.ExecuteBeforeActionMetaAction("ChangeDocState")) {
                        actionResult = this.ChangeDocStateInternal(frmData);
                        this.ExecuteAfterActionMetaAction("ChangeDocState");             
                        if (this.IsActionSuccesful()) {                
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EditBuyerDossierSupport.ChangeDocState", CONTROLLER_NAME, "BusinessLine");
                        }
                    } else {
                        this.AddExecuteBeforeActionFailedMessage("ChangeDocState");
                        if (!Request.IsAjaxRequest()) {
                            this.InitializeElements();
                            actionResult = View(ViewName, Model);
                        }
                    }
                } else {
                    this.AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
                return actionResult;
            }
            if (Request.IsAjaxRequest()) {
               return new EmptyResult();
            }
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Default body re-renders the page with the current model.
        /// </summary>
        protected virtual ActionResult ChangeDocStateInternal(FormCollection frmData) {
            this.InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook for nodes specific to ChangeDocState.
        /// </summary>
        protected virtual void AddValidationNodesForChangeDocState() {
        }

        /// <summary>
        /// Handler for a posted field change with no validation step; it binds the form and runs
        /// the credit and meta-action pipeline under its own key, the same way CloseEdit does.
        /// </summary>
        public ActionResult ContractingIsTheManagingChanged(FormCollection frmData) {
            if (!ModelStorageEnabled) {
                if (Model == null) {
                    InitializeModel(false, null, null, null);
                }
            }
            this.UpdateValueNodes(frmData);
            this.SupViewMainFormUpdateReferenceDataVersionNorm();
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("EditBuyerDossierSupport.ContractingIsTheManagingChanged")) {
                if (this.ExecuteBeforeActionMetaAction("ContractingIsTheManagingChanged")) {
                    actionResult = this.ContractingIsTheManagingChangedInternal(frmData);
                    this.ExecuteAfterActionMetaAction("ContractingIsTheManagingChanged");             
                    if (this.IsActionSuccesful()) {                
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EditBuyerDossierSupport.ContractingIsTheManagingChanged", CONTROLLER_NAME, "BusinessLine");
                    }
                } else {
                    this.AddExecuteBeforeActionFailedMessage("ContractingIsTheManagingChanged");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            } else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Default re-render, so the page is redrawn with the freshly bound values.
        /// </summary>
        protected virtual ActionResult ContractingIsTheManagingChangedInternal(FormCollection frmData) {
            this.InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Field-change handler for RelatedToAnotherDossier, following the non-validating pipeline
        /// of CloseEdit.
        /// </summary>
        public ActionResult RelatedToAnotherDossierChanged(FormCollection frmData) {
            if (!ModelStorageEnabled) {
                if (Model == null) {
                    InitializeModel(false, null, null, null);
                }
            }
            this.UpdateValueNodes(frmData);
            this.SupViewMainFormUpdateReferenceDataVersionNorm();
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("EditBuyerDossierSupport.RelatedToAnotherDossierChanged")) {
                if (this.ExecuteBeforeActionMetaAction("RelatedToAnotherDossierChanged")) {
                    actionResult = this.RelatedToAnotherDossierChangedInternal(frmData);
                    this.ExecuteAfterActionMetaAction("RelatedToAnotherDossierChanged");             
                    if (this.IsActionSuccesful()) {                
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EditBuyerDossierSupport.RelatedToAnotherDossierChanged", CONTROLLER_NAME, "BusinessLine");
                    }
                } else {
                    this.AddExecuteBeforeActionFailedMessage("RelatedToAnotherDossierChanged");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            } else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Default body redraws the page from the bound model.
        /// </summary>
        protected virtual ActionResult RelatedToAnotherDossierChangedInternal(FormCollection frmData) {
            this.InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Field-change handler for the budget range choice; no validation is run before the credit
        /// check.
        /// </summary>
        public ActionResult BudgetChoiceRangeChanged(FormCollection frmData) {
            if (!ModelStorageEnabled) {
                if (Model == null) {
                    InitializeModel(false, null, null, null);
                }
            }
            this.UpdateValueNodes(frmData);
            this.SupViewMainFormUpdateReferenceDataVersionNorm();
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("EditBuyerDossierSupport.BudgetChoiceRangeChanged")) {
                if (this.ExecuteBeforeActionMetaAction("BudgetChoiceRangeChanged")) {
                    actionResult = this.BudgetChoiceRangeChangedInternal(frmData);
                    this.ExecuteAfterActionMetaAction("BudgetChoiceRangeChanged");             
                    if (this.IsActionSuccesful()) {                
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EditBuyerDossierSupport.BudgetChoiceRangeChanged", CONTROLLER_NAME, "BusinessLine");
                    }
                } else {
                    this.AddExecuteBeforeActionFailedMessage("BudgetChoiceRangeChanged");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            } else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Default body redraws the page from the bound model.
        /// </summary>
        protected virtual ActionResult BudgetChoiceRangeChangedInternal(FormCollection frmData) {
            this.InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Field-change handler for the exact budget choice, paired with BudgetChoiceRangeChanged
        /// and following the same non-validating pipeline.
        /// </summary>
        public ActionResult BudgetChoiceExactChanged(FormCollection frmData) {
            if (!ModelStorageEnabled) {
                if (Model == null) {
                    InitializeModel(false, null, null, null);
                }
            }
            this.UpdateValueNodes(frmData);
            this.SupViewMainFormUpdateReferenceDataVersionNorm();
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("EditBuyerDossierSupport.BudgetChoiceExactChanged")) {
                if (this.ExecuteBeforeActionMetaAction("BudgetChoiceExactChanged")) {
                    actionResult = this.BudgetChoiceExactChangedInternal(frmData);
                    this.ExecuteAfterActionMetaAction("BudgetChoiceExactChanged");             
                    if (this.IsActionSuccesful()) {                
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EditBuyerDossierSupport.BudgetChoiceExactChanged", CONTROLLER_NAME, "BusinessLine");
                    }
                } else {
                    this.AddExecuteBeforeActionFailedMessage("BudgetChoiceExactChanged");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            } else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Default body redraws the page from the bound model.
        /// </summary>
        protected virtual ActionResult BudgetChoiceExactChangedInternal(FormCollection frmData) {
            this.InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Field-change handler for SameAddressOfOperation, following the non-validating pipeline.
        /// </summary>
        public ActionResult SameAddressOfOperationChanged(FormCollection frmData) {
            if (!ModelStorageEnabled) {
                if (Model == null) {
                    InitializeModel(false, null, null, null);
                }
            }
            this.UpdateValueNodes(frmData);
            this.SupViewMainFormUpdateReferenceDataVersionNorm();
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("EditBuyerDossierSupport.SameAddressOfOperationChanged")) {
                if (this.ExecuteBeforeActionMetaAction("SameAddressOfOperationChanged")) {
                    actionResult = this.SameAddressOfOperationChangedInternal(frmData);
                    this.ExecuteAfterActionMetaAction("SameAddressOfOperationChanged");             
                    if (this.IsActionSuccesful()) {                
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EditBuyerDossierSupport.SameAddressOfOperationChanged", CONTROLLER_NAME, "BusinessLine");
                    }
                } else {
                    this.AddExecuteBeforeActionFailedMessage("SameAddressOfOperationChanged");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            } else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Default body redraws the page from the bound model.
        /// </summary>
        protected virtual ActionResult SameAddressOfOperationChangedInternal(FormCollection frmData) {
            this.InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Posted action for adding a language; it binds the form and runs the credit and
        /// meta-action pipeline without validation.
        /// </summary>
        public ActionResult AddLanguage(FormCollection frmData) {
            if (!ModelStorageEnabled) {
                if (Model == null) {
                    InitializeModel(false, null, null, null);
                }
            }
            this.UpdateValueNodes(frmData);
            this.SupViewMainFormUpdateReferenceDataVersionNorm();
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("EditBuyerDossierSupport.AddLanguage")) {
                if (this.ExecuteBeforeActionMetaAction("AddLanguage")) {
                    actionResult = this.AddLanguageInternal(frmData);
                    this.ExecuteAfterActionMetaAction("AddLanguage");             
                    if (this.IsActionSuccesful()) {                
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EditBuyerDossierSupport.AddLanguage", CONTROLLER_NAME, "BusinessLine");
                    }
                } else {
                    this.AddExecuteBeforeActionFailedMessage("AddLanguage");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            } else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Default body redraws the page; a subclass overrides it to add the language to the model.
        /// </summary>
        protected virtual ActionResult AddLanguageInternal(FormCollection frmData) {
            this.InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Virtual hook with an empty body; nothing in this class calls it, so it only acts if a
        /// subclass calls it.
        /// </summary>
        public virtual void FillModelWithSupViewMainFormFormData(FormCollection frmData) {
        }

        /// <summary>
        /// Called right after binding in every POST action; its body has no statements, so the call
        /// changes nothing in this class.
        /// </summary>
        private void SupViewMainFormUpdateReferenceDataVersionNorm() {
        }

        private void SupViewMainFormExtensibleAttributesUpdate() {
        }

        /// <summary>
        /// Opens the screen in the UpdateDossier perspective. The perspective is set only when
        /// model storage is enabled and a model exists; with no model the modal is closed at once.
        /// It must be set before UpdateInternal builds the elements, because the title and
        /// save-button texts are chosen at build time.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update() {
            if (ModelStorageEnabled && this.Model != null) {
                Model.CurrentPerspective_EditBuyerDossier = AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaEditBuyerDossierPerspectiveEnum.UpdateDossier;
            }
            if (this.Model == null) {
                // A null model cannot be shown, so the request ends by closing the modal instead
                // of rendering.
                return this.CloseModal();
            }
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("EditBuyerDossierSupport.Update")) {
                if (this.ExecuteBeforeActionMetaAction("Update")) {
                    actionResult = this.UpdateInternal();
                    this.ExecuteAfterActionMetaAction("Update");             
                    if (this.IsActionSuccesful()) {                
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EditBuyerDossierSupport.Update", CONTROLLER_NAME, "BusinessLine");
                    }
                } else {
                    this.AddExecuteBeforeActionFailedMessage("Update");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            } else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// Default body builds the elements, then the view actions, and renders; the view actions
        /// are set up after the elements exist.
        /// </summary>
        protected virtual ActionResult UpdateInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Opens the screen in the ViewDossier perspective, which removes the page title text and
        /// keeps the save button labelled "Update". This action's name matches Controller.View, yet
        /// the two-argument calls in this class still resolve to the base View(string, object)
        /// overload because the argument lists differ.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult View() {
            if (ModelStorageEnabled && this.Model != null) {
                Model.CurrentPerspective_EditBuyerDossier = AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaEditBuyerDossierPerspectiveEnum.ViewDossier;
            }
            if (this.Model == null) {
                return this.CloseModal();
            }
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("EditBuyerDossierSupport.View")) {
                if (this.ExecuteBeforeActionMetaAction("View")) {
                    actionResult = this.ViewInternal();
                    this.ExecuteAfterActionMetaAction("View");             
                    if (this.IsActionSuccesful()) {                
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EditBuyerDossierSupport.View", CONTROLLER_NAME, "BusinessLine");
                    }
                } else {
                    this.AddExecuteBeforeActionFailedMessage("View");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            } else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// Same default as UpdateInternal; the two actions differ only in the perspective set
        /// before it runs.
        /// </summary>
        protected virtual ActionResult ViewInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Cancels without binding or validating and leaves the perspective unchanged; by default
        /// the Internal hook only closes the modal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel() {
            if (this.Model == null) {
                return this.CloseModal();
            }
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("EditBuyerDossierSupport.Cancel")) {
                if (this.ExecuteBeforeActionMetaAction("Cancel")) {
                    actionResult = this.CancelInternal();
                    this.ExecuteAfterActionMetaAction("Cancel");             
                    if (this.IsActionSuccesful()) {                
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EditBuyerDossierSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
                    }
                } else {
                    this.AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            } else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// Default cancel closes the modal and, unlike CloseEditInternal, does not call the opener
        /// back.
        /// </summary>
        protected virtual ActionResult CancelInternal() {
            return this.CloseModal();
        }
        
        /// <summary>
        /// GET variant of Save, chosen for GET requests because of its verb selector; it does no
        /// binding or validation and goes straight to the credit check under the same
        /// "EditBuyerDossierSupport.Save" key as the POST variant.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Save() {
            if (this.Model == null) {
                return this.CloseModal();
            }
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("EditBuyerDossierSupport.Save")) {
                if (this.ExecuteBeforeActionMetaAction("Save")) {
                    actionResult = this.SaveInternal();
                    this.ExecuteAfterActionMetaAction("Save");             
                    if (this.IsActionSuccesful()) {                
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EditBuyerDossierSupport.Save", CONTROLLER_NAME, "BusinessLine");
                    }
                } else {
                    this.AddExecuteBeforeActionFailedMessage("Save");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            } else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// Unlike the posted SaveInternal, this default also initializes the view actions before
        /// rendering.
        /// </summary>
        protected virtual ActionResult SaveInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// GET action that has no binding or validation; with a model present it runs the usual
        /// pipeline under the OnOperationSelected key.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnOperationSelected() {
            if (this.Model == null) {
                return this.CloseModal();
            }
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("EditBuyerDossierSupport.OnOperationSelected")) {
                if (this.ExecuteBeforeActionMetaAction("OnOperationSelected")) {
                    actionResult = this.OnOperationSelectedInternal();
                    this.ExecuteAfterActionMetaAction("OnOperationSelected");             
                    if (this.IsActionSuccesful()) {                
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EditBuyerDossierSupport.OnOperationSelected", CONTROLLER_NAME, "BusinessLine");
                    }
                } else {
                    this.AddExecuteBeforeActionFailedMessage("OnOperationSelected");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            } else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// Default body rebuilds the elements and view actions and renders the page.
        /// </summary>
        protected virtual ActionResult OnOperationSelectedInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Always true, which tells the base that this controller is a support controller rather
        /// than a main screen.
        /// </summary>
        public override bool IsSupportController {
            get {
                return true;
            }
        }
            

        /// <summary>
        /// One member per toolbar button, in the order the buttons are added: SaveCurrentDossierTop
        /// is 0 and CloseEdit is 1.
        /// </summary>
        protected enum ToolBarEnum {
            SaveCurrentDossierTop, 
            CloseEdit
        }

        /// <summary>
        /// Gives access to the first-step controller hosted by the include. It builds the include
        /// if needed, asks the model creator to load the model when no included controller exists
        /// yet, and returns whatever IncludedController holds after that. An include built here,
        /// before InitializeElements, gets a null parent and the Model current at this call.
        /// </summary>
        protected BuyerDossierEditFirstStepController GetBuyerDossierGeneralInformationController() {
            if (this._incBuyerDossierGeneralInformation == null) {
                this.InitializeBuyerDossierGeneralInformationElement();
            }
            if (this._incBuyerDossierGeneralInformation.IncludedController == null) {
                this._incBuyerDossierGeneralInformation.ModelCreator.LoadModel(this._incBuyerDossierGeneralInformation);
            }
            return this._incBuyerDossierGeneralInformation.IncludedController;
        }
        /// <summary>
        /// Same access pattern for the second-step controller: build the include if missing, load
        /// through its model creator when IncludedController is null, then return
        /// IncludedController.
        /// </summary>
        protected BuyerDossierEditSecondStepController GetBuyerDossierConfigureProcessController() {
            if (this._incBuyerDossierConfigureProcess == null) {
                this.InitializeBuyerDossierConfigureProcessElement();
            }
            if (this._incBuyerDossierConfigureProcess.IncludedController == null) {
                this._incBuyerDossierConfigureProcess.ModelCreator.LoadModel(this._incBuyerDossierConfigureProcess);
            }
            return this._incBuyerDossierConfigureProcess.IncludedController;
        }
    }
}
