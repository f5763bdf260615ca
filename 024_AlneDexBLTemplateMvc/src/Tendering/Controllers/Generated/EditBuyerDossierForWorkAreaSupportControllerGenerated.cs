/*
 * Builds the server-side element tree for a buyer-dossier edit screen and runs its form posts and
 * GET requests through one shared action pipeline. InitializeElements starts at the root form, and
 * each Initialize…Element method builds its element only while its field is null: it sets
 * Controller, Id and ParentElement, calls its children's initializers, adds the children and
 * registers itself by name. Two include elements host the first-step and second-step dossier
 * controllers, each fed by a model creator built from this controller's Model, so the model must
 * be loaded before the tree is built. Every action that passes its model checks then runs the same
 * gates: credit check, before meta action, an overridable …Internal method, after meta action, and
 * a credit view record on success.
 */
#pragma warning disable 1591
using System.Web.Mvc;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    
    /// <summary>
    /// GeneratedController class for Controller EditBuyerDossierForWorkAreaSupport
    /// </summary>
    public abstract class EditBuyerDossierForWorkAreaSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> {
        
        /// <summary>
        /// Read by the AreaName override and passed directly to CloseAndCallOpenerAction in
        /// CloseEditInternal. The postback triggers on both toolbar buttons read AreaName rather
        /// than this constant, so a derived class overriding AreaName changes the triggers but not
        /// the close-and-notify call.
        /// </summary>
        private const string AREA_NAME = "Tendering";

        /// <summary>
        /// Returned by ControllerName and passed directly as the controller argument of every
        /// CreditViewAction call. The credit keys such as "EditBuyerDossierForWorkAreaSupport.Save"
        /// are separate string literals, not built from this constant, so renaming the controller
        /// means updating those literals too.
        /// </summary>
        private const string CONTROLLER_NAME = "EditBuyerDossierForWorkAreaSupport";

        /// <summary>
        /// Explicit application-relative path to the WebForms view. It is needed because the view
        /// sits under a BuyerWorkArea folder, which does not match this controller's name, so
        /// convention-based lookup would not find it. Every View(ViewName, Model) call in this
        /// class renders this file unless ViewName is overridden.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/BuyerWorkArea/EditBuyerDossierForWorkAreaSupportView.aspx";

        #region ElementDeclaration
        /// <summary>
        /// Item keys for the toolbar widget, which is typed on this enum. DefaultSelected is set to
        /// one of these values, and GetToolBarSelectedItem returns a nullable value of it, with
        /// null meaning this class makes no explicit choice.
        /// </summary>
        protected enum ToolBarEnum {
            /// <summary>
            /// As the first member this has the underlying value 0, so it is both the enum's
            /// default value and the toolbar's DefaultSelected item.
            /// </summary>
            SaveCurrentDossierTop,
            CloseEdit,
        }

        /// <summary>
        /// Element frmSupViewMainForm from ViewEditBuyerDossierForWorkAreaSupport
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmSupViewMainForm;

        /// <summary>
        /// Element tblSupViewMainTable from ViewEditBuyerDossierForWorkAreaSupport.frmSupViewMainForm
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmSupViewMainFormTblSupViewMainTable;

        /// <summary>
        /// Element trRow1 from ViewEditBuyerDossierForWorkAreaSupport.frmSupViewMainForm.tblSupViewMainTable
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmSupViewMainFormTblSupViewMainTableTrRow1;

        /// <summary>
        /// Element tdCell1 from ViewEditBuyerDossierForWorkAreaSupport.frmSupViewMainForm.tblSupViewMainTable.trRow1
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1;

        /// <summary>
        /// Element tbToolBar from ViewEditBuyerDossierForWorkAreaSupport.frmSupViewMainForm.tblSupViewMainTable.trRow1.tdCell1
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum> _frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1TbToolBar;

        /// <summary>
        /// Element btnSaveCurrentDossierTop from ViewEditBuyerDossierForWorkAreaSupport.frmSupViewMainForm.tblSupViewMainTable.trRow1.tdCell1.tbToolBar
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSaveCurrentDossierTop;

        /// <summary>
        /// Element btnCloseEdit from ViewEditBuyerDossierForWorkAreaSupport.frmSupViewMainForm.tblSupViewMainTable.trRow1.tdCell1.tbToolBar
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCloseEdit;

        /// <summary>
        /// Element trRow1Test from ViewEditBuyerDossierForWorkAreaSupport.frmSupViewMainForm.tblSupViewMainTable
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmSupViewMainFormTblSupViewMainTableTrRow1Test;

        /// <summary>
        /// Element tdCell1 from ViewEditBuyerDossierForWorkAreaSupport.frmSupViewMainForm.tblSupViewMainTable.trRow1Test
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1;

        /// <summary>
        /// Mapper element mprMapper from ViewEditBuyerDossierForWorkAreaSupport.frmSupViewMainForm.tblSupViewMainTable.trRow1Test.tdCell1
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewMapper _frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1MprMapper;

        /// <summary>
        /// Element trRow2 from ViewEditBuyerDossierForWorkAreaSupport.frmSupViewMainForm.tblSupViewMainTable
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmSupViewMainFormTblSupViewMainTableTrRow2;

        /// <summary>
        /// Element tdCell1 from ViewEditBuyerDossierForWorkAreaSupport.frmSupViewMainForm.tblSupViewMainTable.trRow2
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1;

        /// <summary>
        /// Element tblContent from ViewEditBuyerDossierForWorkAreaSupport.frmSupViewMainForm.tblSupViewMainTable.trRow2.tdCell1
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContent;

        /// <summary>
        /// Element trRow1 from ViewEditBuyerDossierForWorkAreaSupport.frmSupViewMainForm.tblSupViewMainTable.trRow2.tdCell1.tblContent
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1;

        /// <summary>
        /// Element tdCell1 from ViewEditBuyerDossierForWorkAreaSupport.frmSupViewMainForm.tblSupViewMainTable.trRow2.tdCell1.tblContent.trRow1
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1TdCell1;

        /// <summary>
        /// Element incBuyerDossierGeneralInformation from ViewEditBuyerDossierForWorkAreaSupport.frmSupViewMainForm.tblSupViewMainTable.trRow2.tdCell1.tblContent.trRow1.tdCell1
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.BuyerDossierEditFirstStepController, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditFirstStepModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> _incBuyerDossierGeneralInformation;

        /// <summary>
        /// Element trRow2 from ViewEditBuyerDossierForWorkAreaSupport.frmSupViewMainForm.tblSupViewMainTable.trRow2.tdCell1.tblContent
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2;

        /// <summary>
        /// Element tdCell1 from ViewEditBuyerDossierForWorkAreaSupport.frmSupViewMainForm.tblSupViewMainTable.trRow2.tdCell1.tblContent.trRow2
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2TdCell1;

        /// <summary>
        /// Element incBuyerDossierConfigureProcess from ViewEditBuyerDossierForWorkAreaSupport.frmSupViewMainForm.tblSupViewMainTable.trRow2.tdCell1.tblContent.trRow2.tdCell1
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.BuyerDossierEditSecondStepController, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditSecondStepModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> _incBuyerDossierConfigureProcess;
        #endregion                                
        #region AbstractMethods
        /// <summary>
        /// Returns null here, so no item is chosen by this class. The toolbar stores a lambda that
        /// calls this method rather than a fixed value, so an override in a derived class takes
        /// effect whenever the widget invokes its Selected delegate, with no need to rebuild the
        /// toolbar.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem() {
            return null;
        }
        #endregion
        #region PropertyOverride
        /// <summary>
        /// Fixed to "BusinessLine". The same text is written as a literal into the toolbar's
        /// ReleaseName and into each CreditViewAction call, so overriding this property does not
        /// change those places.
        /// </summary>
        public override string ReleaseName {
            get {
                return "BusinessLine";
            }
        }
        
        /// <summary>
        /// Returns the constant, which the button postback triggers read when they are created.
        /// Their AreaName and ControllerName are copied at that moment, so both properties must be
        /// stable before InitializeElements runs.
        /// </summary>
        public override string AreaName {
            get {
                return EditBuyerDossierForWorkAreaSupportControllerGenerated.AREA_NAME;
            }
        }
        
        public override string ControllerName {
            get {
                return EditBuyerDossierForWorkAreaSupportControllerGenerated.CONTROLLER_NAME;
            }
        }

        /// <summary>
        /// Each fallback re-render and each default …Internal method passes this property to View,
        /// so one override redirects all of them.
        /// </summary>
        public override string ViewName {
            get {
                return EditBuyerDossierForWorkAreaSupportControllerGenerated.VIEW_NAME;
            }
        }
        
        /// <summary>
        /// Used as the prefix of the credit-view keys. For example, a successful Save records
        /// ScreenCode + ".EditBuyerDossierForWorkAreaSupport.Save", which gives
        /// "BusinessLine.Tendering.EditBuyerDossierForWorkArea.EditBuyerDossierForWorkAreaSupport.Save".
        /// </summary>
        public override string ScreenCode {
            get {
                return "BusinessLine.Tendering.EditBuyerDossierForWorkArea";
            }
        }

        #endregion

        #region AvailableScreenCodes
        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes. It stays null until the first call and is
        /// held per controller instance.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
        
        /// <summary>
        /// Builds the list on the first call and returns that same instance afterwards. The codes
        /// come back in insertion order, four of them. Because the cached list is handed out
        /// directly, a caller that adds or removes entries changes what later calls on this
        /// instance return.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes() {
            if (availableScreenCodes == null) {
                availableScreenCodes = new System.Collections.Generic.List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
            }
            return availableScreenCodes;
        }

        #endregion

        #region ViewElementsInitialize
        /// <summary>
        /// Root of the element tree and the only initializer that InitializeElements calls
        /// directly. The null guard makes repeated calls no-ops, which matters because several
        /// action branches call InitializeElements again within one request. Without the guard,
        /// children would be created and added a second time.
        /// </summary>
        public virtual void InitializeSupViewMainFormElement() {
            if ((_frmSupViewMainForm == null))  {
                this._frmSupViewMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null);
                this._frmSupViewMainForm.Controller = this;
                this._frmSupViewMainForm.Id = "frmSupViewMainForm";
                this._frmSupViewMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The child initializer must run before the Add on the next line. The child field
                // is null until it does, and the child takes _frmSupViewMainForm as its
                // ParentElement, which is why the form field is assigned earlier in this block.
                this.InitializeSupViewMainFormSupViewMainTableElement();
                this._frmSupViewMainForm.ChildElements.Add(this._frmSupViewMainFormTblSupViewMainTable);
                // Only the root form is put into ViewData; nested elements are reached through its
                // ChildElements chain. This key and the registration name below differ
                // ("frmSupViewMainForm" and "SupViewMainForm"), so anything that looks up one of
                // them must use that exact string.
                this.ViewData["frmSupViewMainForm"] = _frmSupViewMainForm;
                this.AddViewElementInstance("SupViewMainForm", _frmSupViewMainForm);
            }
        }
        
        /// <summary>
        /// Builds the outer table with three rows, added in this order: the toolbar row, the mapper
        /// row (trRow1Test) and the content row. The order of the Add calls decides the order in
        /// ChildElements, so moving an initializer call changes the row order.
        /// </summary>
        public virtual void InitializeSupViewMainFormSupViewMainTableElement() {
            if ((_frmSupViewMainFormTblSupViewMainTable == null))  {
                this._frmSupViewMainFormTblSupViewMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                this._frmSupViewMainFormTblSupViewMainTable.Controller = this;
                this._frmSupViewMainFormTblSupViewMainTable.Id = "frmSupViewMainForm_tblSupViewMainTable";
                this._frmSupViewMainFormTblSupViewMainTable.CssClass = "FormContainer";
                this._frmSupViewMainFormTblSupViewMainTable.ParentElement = this._frmSupViewMainForm;
                this._frmSupViewMainFormTblSupViewMainTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeSupViewMainFormSupViewMainTableRow1Element();
                this._frmSupViewMainFormTblSupViewMainTable.ChildElements.Add(this._frmSupViewMainFormTblSupViewMainTableTrRow1);
                this.InitializeSupViewMainFormSupViewMainTableRow1TestElement();
                this._frmSupViewMainFormTblSupViewMainTable.ChildElements.Add(this._frmSupViewMainFormTblSupViewMainTableTrRow1Test);
                this.InitializeSupViewMainFormSupViewMainTableRow2Element();
                this._frmSupViewMainFormTblSupViewMainTable.ChildElements.Add(this._frmSupViewMainFormTblSupViewMainTableTrRow2);
                this.AddViewElementInstance("SupViewMainFormSupViewMainTable", _frmSupViewMainFormTblSupViewMainTable);
            }
        }
        
        /// <summary>
        /// Initialize the element trRow1 from ViewEditBuyerDossierForWorkAreaSupport.frmSupViewMainForm.tblSupViewMainTable
        /// </summary>
        public virtual void InitializeSupViewMainFormSupViewMainTableRow1Element() {
            // Table rows keep their cells in a Cells collection rather than in ChildElements. This
            // row holds one cell, and that cell holds the toolbar.
            if ((_frmSupViewMainFormTblSupViewMainTableTrRow1 == null))  {
                this._frmSupViewMainFormTblSupViewMainTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._frmSupViewMainFormTblSupViewMainTableTrRow1.Controller = this;
                this._frmSupViewMainFormTblSupViewMainTableTrRow1.Id = "frmSupViewMainForm_tblSupViewMainTable_trRow1";
                this._frmSupViewMainFormTblSupViewMainTableTrRow1.ParentElement = this._frmSupViewMainFormTblSupViewMainTable;
                this._frmSupViewMainFormTblSupViewMainTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeSupViewMainFormSupViewMainTableRow1Cell1Element();
                this._frmSupViewMainFormTblSupViewMainTableTrRow1.Cells.Add(this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1);
                this.AddViewElementInstance("SupViewMainFormSupViewMainTableRow1", _frmSupViewMainFormTblSupViewMainTableTrRow1);
            }
        }

        /// <summary>
        /// Initialize the element tdCell1 from ViewEditBuyerDossierForWorkAreaSupport.frmSupViewMainForm.tblSupViewMainTable.trRow1
        /// </summary>
        public virtual void InitializeSupViewMainFormSupViewMainTableRow1Cell1Element() {
            // The cell's ChildElements receives the toolbar widget once
            // InitializeSupViewMainFormSupViewMainTableRow1Cell1ToolBarElement has created it.
            if ((_frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1 == null))  {
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1.Controller = this;
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1.Id = "frmSupViewMainForm_tblSupViewMainTable_trRow1_tdCell1";
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1.ParentElement = this._frmSupViewMainFormTblSupViewMainTableTrRow1;
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeSupViewMainFormSupViewMainTableRow1Cell1ToolBarElement();
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1.ChildElements.Add(this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1TbToolBar);
                this.AddViewElementInstance("SupViewMainFormSupViewMainTableRow1Cell1", _frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1);
            }
        }

        /// <summary>
        /// Initialize the element tbToolBar from ViewEditBuyerDossierForWorkAreaSupport.frmSupViewMainForm.tblSupViewMainTable.trRow1.tdCell1
        /// </summary>
        public virtual void InitializeSupViewMainFormSupViewMainTableRow1Cell1ToolBarElement() {
            // Unlike the plain elements, the widget is built with an empty-string argument. Both
            // toolbar buttons are created inside this method, after the widget field is assigned,
            // so each button can take the widget as its ParentElement.
            if ((_frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1TbToolBar == null))  {
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1TbToolBar = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum>("");
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1TbToolBar.Controller = this;
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1TbToolBar.Id = "frmSupViewMainForm_tblSupViewMainTable_trRow1_tdCell1_tbToolBar";
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1TbToolBar.ParentElement = this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1;
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1TbToolBar.DefaultSelected = ToolBarEnum.SaveCurrentDossierTop;
                // A deferred call rather than a value, so the selected item is worked out each
                // time the widget asks for it, not when the widget is built.
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1TbToolBar.Selected = () => this.GetToolBarSelectedItem();
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1TbToolBar.ReleaseName = "BusinessLine";
                // Returns the label unchanged and ignores the folder name. For example,
                // ("anyFolder", "Save") yields a wrapper holding "Save", so no translation lookup
                // happens here.
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1TbToolBar.TranslatedTextFunction = (folderName, folderLabel) => {
                    return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
                    };
                // The two buttons go into RightElements in the order Save, then Close; swapping
                // the Add calls swaps their order in the collection.
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1TbToolBar.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                this.InitializeSaveCurrentDossierTopElement();
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1TbToolBar.RightElements.Add(this._btnSaveCurrentDossierTop);
                this.InitializeCloseEditElement();
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1TbToolBar.RightElements.Add(this._btnCloseEdit);
                // Called after both buttons have been added and before the widget is registered,
                // so the hook sees the fully populated toolbar.
                this.OnPageToolBarInitialize(this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1TbToolBar);
                this.AddViewElementInstance("SupViewMainFormSupViewMainTableRow1Cell1ToolBar", _frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1TbToolBar);
            }
        }
        
        /// <summary>
        /// Initialize the element btnSaveCurrentDossierTop from ViewEditBuyerDossierForWorkAreaSupport.frmSupViewMainForm.tblSupViewMainTable.trRow1.tdCell1.tbToolBar
        /// </summary>
        public virtual void InitializeSaveCurrentDossierTopElement() {
            // The button is built with a null sentence code in the constructor. Its code is set
            // later by InitializePerspectivePlaceholderValue, which calls SetSentenceCode on the
            // element passed to it.
            if ((_btnSaveCurrentDossierTop == null))  {
                this._btnSaveCurrentDossierTop = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
                this._btnSaveCurrentDossierTop.Controller = this;
                this._btnSaveCurrentDossierTop.Id = "btnSaveCurrentDossierTop";
                this._btnSaveCurrentDossierTop.CssClass = "btn btn-secondary btn-sm";
                this._btnSaveCurrentDossierTop.ParentElement = this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1TbToolBar;
                // Help text, title and text all depend on
                // Model.CurrentPerspective_EditBuyerDossierForWorkArea, so the model must be
                // non-null here. In the UpdateDossier perspective the text is "Update" and the
                // help text and title are empty wrappers; in any perspective other than
                // UpdateDossier and ViewDossier all three come back null.
                this._btnSaveCurrentDossierTop.HelpText = InitializePerspectivePlaceholderHelpText("SaveButton");
                this._btnSaveCurrentDossierTop.Title = InitializePerspectivePlaceholderToolTip("SaveButton");
                this._btnSaveCurrentDossierTop.Text = InitializePerspectivePlaceholderValue("SaveButton", _btnSaveCurrentDossierTop);
                InitializePerspectivePlaceholderValue("SaveButton", _btnSaveCurrentDossierTop);
                // Posts to the Save action with the form submitted (BypassFormSubmit false),
                // through Ajax, with the form blocked while the request runs. The area and
                // controller are read from the properties once, at creation time.
                this._btnSaveCurrentDossierTop.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() {AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit=false, ActionName = "Save", UseAjax = true, BlockForm=true});
                // Passes the same action key that Save uses for HasCreditsToPerformAction, so the
                // button's service configuration and the credit gate refer to one action name.
                this.GetServiceActionConfiguration(new string[] {"EditBuyerDossierForWorkAreaSupport.Save"}, _btnSaveCurrentDossierTop);
                this.AddViewElementInstance("SaveCurrentDossierTop", _btnSaveCurrentDossierTop);
            }
        }
        
        /// <summary>
        /// Initialize the element btnCloseEdit from ViewEditBuyerDossierForWorkAreaSupport.frmSupViewMainForm.tblSupViewMainTable.trRow1.tdCell1.tbToolBar
        /// </summary>
        public virtual void InitializeCloseEditElement() {
            // Unlike the save button, the close button gets a fixed sentence code in its
            // constructor and a fixed "Close" text that does not depend on the perspective. One
            // wrapper instance is shared by the help text, title and text.
            if ((_btnCloseEdit == null))  {
                var defaultSentenceValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
                this._btnCloseEdit = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.EditBuyerDossierForWorkArea.btnCloseEdit");
                this._btnCloseEdit.Controller = this;
                this._btnCloseEdit.Id = "btnCloseEdit";
                this._btnCloseEdit.CssClass = "btn btn-secondary btn-sm";
                this._btnCloseEdit.ParentElement = this._frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1TbToolBar;
                this._btnCloseEdit.HelpText = defaultSentenceValue;
                this._btnCloseEdit.Title = defaultSentenceValue;
                this._btnCloseEdit.Text = defaultSentenceValue;
                // Only applies when Text is a format wrapper. Each format value becomes an object
                // with an empty key, and a value that has no content is sent as an empty string.
                // For example, values "A" and an unset value are serialized as
                // [{key:"",value:"A"},{key:"",value:""}] into the data-sentencevalues attribute.
                if ((this._btnCloseEdit.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)){
                    System.Collections.Generic.List<object> newArguments = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper strFormatWrapper = (this._btnCloseEdit.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach(var item in strFormatWrapper.Values){
                        newArguments.Add(new {key = string.Empty, value = item.HasValue ? item.Value : string.Empty});
                    }
                    this._btnCloseEdit.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(newArguments);
                }
                // Posts to the CloseEdit action with the same Ajax and form-blocking settings as
                // the save button. CloseEdit runs no validation, so closing still proceeds when
                // the posted form is invalid.
                this._btnCloseEdit.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() {AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit=false, ActionName = "CloseEdit", UseAjax = true, BlockForm=true});
                this.GetServiceActionConfiguration(new string[] {"EditBuyerDossierForWorkAreaSupport.CloseEdit"}, _btnCloseEdit);
                this.AddViewElementInstance("CloseEdit", _btnCloseEdit);
            }
        }
        
        /// <summary>
        /// Initialize the element trRow1Test from ViewEditBuyerDossierForWorkAreaSupport.frmSupViewMainForm.tblSupViewMainTable
        /// </summary>
        public virtual void InitializeSupViewMainFormSupViewMainTableRow1TestElement() {
            // Middle row of the outer table, whose single cell holds the section mapper.
            if ((_frmSupViewMainFormTblSupViewMainTableTrRow1Test == null))  {
                this._frmSupViewMainFormTblSupViewMainTableTrRow1Test = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._frmSupViewMainFormTblSupViewMainTableTrRow1Test.Controller = this;
                this._frmSupViewMainFormTblSupViewMainTableTrRow1Test.Id = "frmSupViewMainForm_tblSupViewMainTable_trRow1Test";
                this._frmSupViewMainFormTblSupViewMainTableTrRow1Test.ParentElement = this._frmSupViewMainFormTblSupViewMainTable;
                this._frmSupViewMainFormTblSupViewMainTableTrRow1Test.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeSupViewMainFormSupViewMainTableRow1TestCell1Element();
                this._frmSupViewMainFormTblSupViewMainTableTrRow1Test.Cells.Add(this._frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1);
                this.AddViewElementInstance("SupViewMainFormSupViewMainTableRow1Test", _frmSupViewMainFormTblSupViewMainTableTrRow1Test);
            }
        }
        
        /// <summary>
        /// Initialize the element tdCell1 from ViewEditBuyerDossierForWorkAreaSupport.frmSupViewMainForm.tblSupViewMainTable.trRow1Test
        /// </summary>
        public virtual void InitializeSupViewMainFormSupViewMainTableRow1TestCell1Element() {
            if ((_frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1 == null))  {
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1.Controller = this;
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1.Id = "frmSupViewMainForm_tblSupViewMainTable_trRow1Test_tdCell1";
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1.ParentElement = this._frmSupViewMainFormTblSupViewMainTableTrRow1Test;
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeSupViewMainFormSupViewMainTableRow1TestCell1MapperElement();
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1.ChildElements.Add(this._frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1MprMapper);
                this.AddViewElementInstance("SupViewMainFormSupViewMainTableRow1TestCell1", _frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1);
            }
        }
        
        /// <summary>
        /// The mapper carries a sentence code in its constructor, an empty help text and title, a
        /// top anchor and a list of anchor links. Nothing in this class reads the list back, so the
        /// links are only passed on with the element.
        /// </summary>
        public virtual void InitializeSupViewMainFormSupViewMainTableRow1TestCell1MapperElement() {
            if ((_frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1MprMapper == null))  {
                var defaultSentenceValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1MprMapper = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewMapper("BusinessLine.Tendering.EditBuyerDossierForWorkArea.frmSupViewMainForm_tblSupViewMainTable_trRow1Test_tdCell1_mprMapperConfigureProcess");
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1MprMapper.Controller = this;
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1MprMapper.Id = "frmSupViewMainForm_tblSupViewMainTable_trRow1Test_tdCell1_mprMapper";
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1MprMapper.CssClass = "MapperContainer";
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1MprMapper.ParentElement = this._frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1;
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1MprMapper.HelpText = defaultSentenceValue;
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1MprMapper.Title = defaultSentenceValue;
                // A new list is assigned before any link is added, so the links below are the only
                // entries, in the order General Info, then Configure Process.
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1MprMapper._barlist = new System.Collections.Generic.List<Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewAnchorLink>();
                // The top anchor is built inline with Id "Mapper", the mapper's CSS class and the
                // name "Top"; it is not assigned a Controller or ParentElement here.
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1MprMapper.TopAnchor = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAnchor(null) {
                        Id = "Mapper", 
                        CssClass = "MapperContainer", 
                        Name = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper {
                                Value = "Top"
                    }};
                // Each link points to an in-page fragment ("#GeneralInfo", "#ConfigureProcess").
                // These fragments must match anchors the view renders near the two include
                // sections, or the links will not scroll anywhere.
                var barlist1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewAnchorLink("BusinessLine.Tendering.EditBuyerDossierForWorkArea.frmSupViewMainForm_tblSupViewMainTable_trRow1Test_tdCell1_mprMapperGeneralInfo");
                barlist1.Controller = this;
                barlist1.CssClass = "AnchorLink";
                barlist1.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper ("General Info");
                barlist1.Href = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper ("#GeneralInfo");
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1MprMapper._barlist.Add(barlist1);
                var barlist2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewAnchorLink("BusinessLine.Tendering.EditBuyerDossierForWorkArea.frmSupViewMainForm_tblSupViewMainTable_trRow1Test_tdCell1_mprMapperConfigureProcess");
                barlist2.Controller = this;
                barlist2.CssClass = "AnchorLink";
                barlist2.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper ("Configure Process");
                barlist2.Href = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper ("#ConfigureProcess");
                this._frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1MprMapper._barlist.Add(barlist2);
                this.AddViewElementInstance("SupViewMainFormSupViewMainTableRow1TestCell1Mapper", _frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1MprMapper);
            }
        }
        
        /// <summary>
        /// Initialize the element trRow2 from ViewEditBuyerDossierForWorkAreaSupport.frmSupViewMainForm.tblSupViewMainTable
        /// </summary>
        public virtual void InitializeSupViewMainFormSupViewMainTableRow2Element() {
            // Third row of the outer table; it holds the nested content table that carries the two
            // include sections.
            if ((_frmSupViewMainFormTblSupViewMainTableTrRow2 == null))  {
                this._frmSupViewMainFormTblSupViewMainTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._frmSupViewMainFormTblSupViewMainTableTrRow2.Controller = this;
                this._frmSupViewMainFormTblSupViewMainTableTrRow2.Id = "frmSupViewMainForm_tblSupViewMainTable_trRow2";
                this._frmSupViewMainFormTblSupViewMainTableTrRow2.ParentElement = this._frmSupViewMainFormTblSupViewMainTable;
                this._frmSupViewMainFormTblSupViewMainTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeSupViewMainFormSupViewMainTableRow2Cell1Element();
                this._frmSupViewMainFormTblSupViewMainTableTrRow2.Cells.Add(this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1);
                this.AddViewElementInstance("SupViewMainFormSupViewMainTableRow2", _frmSupViewMainFormTblSupViewMainTableTrRow2);
            }
        }
        
        /// <summary>
        /// Initialize the element tdCell1 from ViewEditBuyerDossierForWorkAreaSupport.frmSupViewMainForm.tblSupViewMainTable.trRow2
        /// </summary>
        public virtual void InitializeSupViewMainFormSupViewMainTableRow2Cell1Element() {
            if ((_frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1 == null))  {
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1.Controller = this;
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1.Id = "frmSupViewMainForm_tblSupViewMainTable_trRow2_tdCell1";
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1.ParentElement = this._frmSupViewMainFormTblSupViewMainTableTrRow2;
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeSupViewMainFormSupViewMainTableRow2Cell1ContentElement();
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1.ChildElements.Add(this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContent);
                this.AddViewElementInstance("SupViewMainFormSupViewMainTableRow2Cell1", _frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1);
            }
        }
        
        /// <summary>
        /// Initialize the element tblContent from ViewEditBuyerDossierForWorkAreaSupport.frmSupViewMainForm.tblSupViewMainTable.trRow2.tdCell1
        /// </summary>
        public virtual void InitializeSupViewMainFormSupViewMainTableRow2Cell1ContentElement() {
            // The nested table uses CSS class "Form" and has two rows: the general-information
            // include goes in the first row and the configure-process include in the second.
            if ((_frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContent == null))  {
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContent = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContent.Controller = this;
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContent.Id = "frmSupViewMainForm_tblSupViewMainTable_trRow2_tdCell1_tblContent";
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContent.CssClass = "Form";
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContent.ParentElement = this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1;
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContent.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeSupViewMainFormSupViewMainTableRow2Cell1ContentRow1Element();
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContent.ChildElements.Add(this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1);
                this.InitializeSupViewMainFormSupViewMainTableRow2Cell1ContentRow2Element();
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContent.ChildElements.Add(this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2);
                this.AddViewElementInstance("SupViewMainFormSupViewMainTableRow2Cell1Content", _frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContent);
            }
        }
        
        /// <summary>
        /// Initialize the element trRow1 from ViewEditBuyerDossierForWorkAreaSupport.frmSupViewMainForm.tblSupViewMainTable.trRow2.tdCell1.tblContent
        /// </summary>
        public virtual void InitializeSupViewMainFormSupViewMainTableRow2Cell1ContentRow1Element() {
            if ((_frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1 == null))  {
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1.Controller = this;
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1.Id = "frmSupViewMainForm_tblSupViewMainTable_trRow2_tdCell1_tblContent_trRow1";
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1.ParentElement = this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContent;
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeSupViewMainFormSupViewMainTableRow2Cell1ContentRow1Cell1Element();
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1.Cells.Add(this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1TdCell1);
                this.AddViewElementInstance("SupViewMainFormSupViewMainTableRow2Cell1ContentRow1", _frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1);
            }
        }
        
        /// <summary>
        /// Initialize the element tdCell1 from ViewEditBuyerDossierForWorkAreaSupport.frmSupViewMainForm.tblSupViewMainTable.trRow2.tdCell1.tblContent.trRow1
        /// </summary>
        public virtual void InitializeSupViewMainFormSupViewMainTableRow2Cell1ContentRow1Cell1Element() {
            // This cell's only child is the general-information include, created by
            // InitializeBuyerDossierGeneralInformationElement.
            if ((_frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1TdCell1 == null))  {
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1TdCell1.Controller = this;
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1TdCell1.Id = "frmSupViewMainForm_tblSupViewMainTable_trRow2_tdCell1_tblContent_trRow1_tdCell1";
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1TdCell1.ParentElement = this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1;
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeBuyerDossierGeneralInformationElement();
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1TdCell1.ChildElements.Add(this._incBuyerDossierGeneralInformation);
                this.AddViewElementInstance("SupViewMainFormSupViewMainTableRow2Cell1ContentRow1Cell1", _frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Initialize the element BuyerDossierGeneralInformation
        /// </summary>
        public virtual void InitializeBuyerDossierGeneralInformationElement() {
            // The include is typed on the hosted controller, that controller's model and this
            // controller's model. Its output is rendered into the element whose id is
            // "BuyerDossierFirstStepTableContainer". The model creator receives this.Model as it
            // stands when the element is built, so if this runs before the model is loaded, the
            // creator receives null.
            if ((_incBuyerDossierGeneralInformation == null))  {
                this._incBuyerDossierGeneralInformation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.BuyerDossierEditFirstStepController, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditFirstStepModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel>("");
                this._incBuyerDossierGeneralInformation.Controller = this;
                this._incBuyerDossierGeneralInformation.Id = "incBuyerDossierGeneralInformation";
                this._incBuyerDossierGeneralInformation.Name = "incBuyerDossierGeneralInformation";
                this._incBuyerDossierGeneralInformation.ParentElement = this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1TdCell1;
                this._incBuyerDossierGeneralInformation.RenderElementId = "BuyerDossierFirstStepTableContainer";
                this._incBuyerDossierGeneralInformation.ModelCreator = new BuyerWorkAreaBuyerDossierGeneralInformationModelCreator(this.Model);
                this.AddViewElementInstance("BuyerDossierGeneralInformation", _incBuyerDossierGeneralInformation);
            }
        }
        
        /// <summary>
        /// Initialize the element trRow2 from ViewEditBuyerDossierForWorkAreaSupport.frmSupViewMainForm.tblSupViewMainTable.trRow2.tdCell1.tblContent
        /// </summary>
        public virtual void InitializeSupViewMainFormSupViewMainTableRow2Cell1ContentRow2Element() {
            if ((_frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2 == null))  {
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2.Controller = this;
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2.Id = "frmSupViewMainForm_tblSupViewMainTable_trRow2_tdCell1_tblContent_trRow2";
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2.ParentElement = this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContent;
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeSupViewMainFormSupViewMainTableRow2Cell1ContentRow2Cell1Element();
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2.Cells.Add(this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2TdCell1);
                this.AddViewElementInstance("SupViewMainFormSupViewMainTableRow2Cell1ContentRow2", _frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2);
            }
        }
        
        /// <summary>
        /// Initialize the element tdCell1 from ViewEditBuyerDossierForWorkAreaSupport.frmSupViewMainForm.tblSupViewMainTable.trRow2.tdCell1.tblContent.trRow2
        /// </summary>
        public virtual void InitializeSupViewMainFormSupViewMainTableRow2Cell1ContentRow2Cell1Element() {
            // This cell's only child is the configure-process include.
            if ((_frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2TdCell1 == null))  {
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2TdCell1.Controller = this;
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2TdCell1.Id = "frmSupViewMainForm_tblSupViewMainTable_trRow2_tdCell1_tblContent_trRow2_tdCell1";
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2TdCell1.ParentElement = this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2;
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeBuyerDossierConfigureProcessElement();
                this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2TdCell1.ChildElements.Add(this._incBuyerDossierConfigureProcess);
                this.AddViewElementInstance("SupViewMainFormSupViewMainTableRow2Cell1ContentRow2Cell1", _frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2TdCell1);
            }
        }
        
        /// <summary>
        /// Initialize the element BuyerDossierConfigureProcess
        /// </summary>
        public virtual void InitializeBuyerDossierConfigureProcessElement() {
            // Same set-up as the general-information include, but it hosts the second-step
            // controller and renders into "RenderElementFull". The creator again receives
            // this.Model at build time.
            if ((_incBuyerDossierConfigureProcess == null))  {
                this._incBuyerDossierConfigureProcess = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.BuyerDossierEditSecondStepController, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditSecondStepModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel>("");
                this._incBuyerDossierConfigureProcess.Controller = this;
                this._incBuyerDossierConfigureProcess.Id = "incBuyerDossierConfigureProcess";
                this._incBuyerDossierConfigureProcess.Name = "incBuyerDossierConfigureProcess";
                this._incBuyerDossierConfigureProcess.ParentElement = this._frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2TdCell1;
                this._incBuyerDossierConfigureProcess.RenderElementId = "RenderElementFull";
                this._incBuyerDossierConfigureProcess.ModelCreator = new BuyerWorkAreaBuyerDossierConfigureProcessModelCreator(this.Model);
                this.AddViewElementInstance("BuyerDossierConfigureProcess", _incBuyerDossierConfigureProcess);
            }
        }
        
        #endregion
        #region Main

        /// <summary>
        /// The base elements are built first, then this screen's tree, then the after-initialize
        /// hook, so the hook can reach every element built above. Because each initializer checks
        /// its field for null, a second call in the same request changes nothing unless
        /// CleanElements has reset the fields.
        /// </summary>
        public override void InitializeElements() {
            base.InitializeElements();
            this.InitializeSupViewMainFormElement();
            this.OnAfterInitializeElements();
        }
        #endregion

        #region Placeholders

        /// <summary>
        /// Chooses text by perspective and then by key; any other pair returns null. Example: with
        /// perspective UpdateDossier and key "Title" the result is "Update Dossier" and the element
        /// gets the UpdateDossier_Title sentence code. With ViewDossier and "Title" no branch
        /// matches, so the result is null. A null element skips SetSentenceCode but still returns
        /// the text.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element){
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = default(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>);
            switch(this.Model.CurrentPerspective_EditBuyerDossierForWorkArea) {
            case AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaEditBuyerDossierForWorkAreaPerspectiveEnum.UpdateDossier:
                {
                    if(key == "Title") {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Update Dossier");
                        if (element != null) {
                            element.SetSentenceCode("BusinessLine.Tendering.EditBuyerDossierForWorkArea.UpdateDossier_Title");
                        }                        
                    }
                    else if(key == "SaveButton") {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Update");
                        if (element != null) {
                            element.SetSentenceCode("BusinessLine.Tendering.EditBuyerDossierForWorkArea.UpdateDossier_SaveButton");
                        }                        
                    }
                    break;
                }
            case AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaEditBuyerDossierForWorkAreaPerspectiveEnum.ViewDossier:
                {
                    if(key == "SaveButton") {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Update");
                        if (element != null) {
                            element.SetSentenceCode("BusinessLine.Tendering.EditBuyerDossierForWorkArea.ViewDossier_SaveButton");
                        }                        
                    }
                    break;
                }
            default:
                break;
            }
            return result;
        }
        
        /// <summary>
        /// Same perspective and key table as the value method, but it returns only empty wrappers
        /// or null and sets no sentence codes, since it takes no element. Example: with
        /// ViewDossier, "SaveButton" gives an empty wrapper and "Title" gives null.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key){
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = default(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>);
            switch(this.Model.CurrentPerspective_EditBuyerDossierForWorkArea) {
            case AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaEditBuyerDossierForWorkAreaPerspectiveEnum.UpdateDossier:
                {
                    if(key == "Title") {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    else if(key == "SaveButton") {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
                }
            case AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaEditBuyerDossierForWorkAreaPerspectiveEnum.ViewDossier:
                {
                    if(key == "SaveButton") {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
                }
            default:
                break;
            }
            return result;
        }
        
        /// <summary>
        /// Mirrors the help-text method exactly; the save button uses the result as its Title.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key){
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = default(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>);
            switch(this.Model.CurrentPerspective_EditBuyerDossierForWorkArea) {
            case AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaEditBuyerDossierForWorkAreaPerspectiveEnum.UpdateDossier:
                {
                    if(key == "Title") {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    else if(key == "SaveButton") {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
                }
            case AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaEditBuyerDossierForWorkAreaPerspectiveEnum.ViewDossier:
                {
                    if(key == "SaveButton") {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
                }
            default:
                break;
            }
            return result;
        }

        #endregion
        /// <summary>
        /// Sets the element fields listed below back to null. Each initializer builds only when its
        /// field is null, so after this call the next InitializeElements rebuilds those elements
        /// instead of reusing the old instances.
        /// </summary>
        protected virtual void CleanElements() {
            _frmSupViewMainForm = null;
            _frmSupViewMainFormTblSupViewMainTable = null;
            _frmSupViewMainFormTblSupViewMainTableTrRow1 = null;
            _frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1 = null;
            _frmSupViewMainFormTblSupViewMainTableTrRow1TdCell1TbToolBar = null;
            _btnSaveCurrentDossierTop = null;
            _btnCloseEdit = null;
            _frmSupViewMainFormTblSupViewMainTableTrRow1Test = null;
            _frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1 = null;
            _frmSupViewMainFormTblSupViewMainTableTrRow1TestTdCell1MprMapper = null;
            _frmSupViewMainFormTblSupViewMainTableTrRow2 = null;
            _frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1 = null;
            _frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContent = null;
            _frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1 = null;
            _frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow1TdCell1 = null;
            _frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2 = null;
            _frmSupViewMainFormTblSupViewMainTableTrRow2TdCell1TblContentTrRow2TdCell1 = null;
        }

        /// <summary>
        /// Fills a model value only when it has none yet, so values that came from storage or from
        /// a form post are kept. Most flags default to false; IsCreateBuyerDossierActionAvailable,
        /// RequestCreationFinished, IsPrintPdfActionAvailable and IsCopyBuyerDossierActionAvailable
        /// default to true.
        /// </summary>
        protected override void SetModelDefaultValues(){
            if(!this.Model.IsCreateExternalProposalActionAvailable.HasValue) {
                this.Model.IsCreateExternalProposalActionAvailable.Value = false;
            }
            if(!this.Model.IsCreateBuyerDossierActionAvailable.HasValue) {
                this.Model.IsCreateBuyerDossierActionAvailable.Value = true;
            }
            if(!this.Model.IsOpened.HasValue) {
                this.Model.IsOpened.Value = false;
            }
            if(!this.Model.IsCreateRequestActionAvailable.HasValue) {
                this.Model.IsCreateRequestActionAvailable.Value = false;
            }
            if(!this.Model.PhasesModalTitle.HasValue) {
                // The only text default here; it is stored as a model value and does not come from
                // a sentence lookup.
                this.Model.PhasesModalTitle.Value = "Phases";
            }
            if(!this.Model.InterestedListToPublishPageNumber.HasValue) {
                this.Model.InterestedListToPublishPageNumber.Value = 0;
            }
            if(!this.Model.IsCreateClarificationActionAvailable.HasValue) {
                this.Model.IsCreateClarificationActionAvailable.Value = false;
            }
            if(!this.Model.IsCreateEvaluationSheetActionAvailable.HasValue) {
                this.Model.IsCreateEvaluationSheetActionAvailable.Value = false;
            }
            if(!this.Model.RequestCreationFinished.HasValue) {
                this.Model.RequestCreationFinished.Value = true;
            }
            if(!this.Model.IsExportAllDocumentsAvailable.HasValue) {
                this.Model.IsExportAllDocumentsAvailable.Value = false;
            }
            if(!this.Model.CreateTeamAutomatically.HasValue) {
                this.Model.CreateTeamAutomatically.Value = false;
            }
            if(!this.Model.IsCreateMessageActionAvailable.HasValue) {
                this.Model.IsCreateMessageActionAvailable.Value = false;
            }
            if(!this.Model.IsPrintPdfActionAvailable.HasValue) {
                this.Model.IsPrintPdfActionAvailable.Value = true;
            }
            if(!this.Model.IsPrintView.HasValue) {
                this.Model.IsPrintView.Value = false;
            }
            if(!this.Model.IsFullTimelineAvailable.HasValue) {
                this.Model.IsFullTimelineAvailable.Value = false;
            }
            if(!this.Model.IsCopyBuyerDossierActionAvailable.HasValue) {
                this.Model.IsCopyBuyerDossierActionAvailable.Value = true;
            }
            if(!this.Model.IsCopyRequestActionAvailable.HasValue) {
                this.Model.IsCopyRequestActionAvailable.Value = false;
            }
            if(!this.Model.HasAsynchronousDocuments.HasValue) {
                this.Model.HasAsynchronousDocuments.Value = false;
            }
            if(!this.Model.IsOpening.HasValue) {
                this.Model.IsOpening.Value = false;
            }
            if(!this.Model.HasOpenProtocol.HasValue) {
                this.Model.HasOpenProtocol.Value = false;
            }
            if(!this.Model.IsCreateTaskActionAvailable.HasValue) {
                this.Model.IsCreateTaskActionAvailable.Value = false;
            }
            if(!this.Model.IsOpeningPhase.HasValue) {
                this.Model.IsOpeningPhase.Value = false;
            }
            if(!this.Model.IsCreateNegotiationRequestActionAvailable.HasValue) {
                this.Model.IsCreateNegotiationRequestActionAvailable.Value = false;
            }
            if(!this.Model.IsCreateComparativeMapActionAvailable.HasValue) {
                this.Model.IsCreateComparativeMapActionAvailable.Value = false;
            }
            if(!this.Model.IsChangeProcedureTeamAvailable.HasValue) {
                this.Model.IsChangeProcedureTeamAvailable.Value = false;
            }
            if(!this.Model.IsExternalProposal.HasValue) {
                this.Model.IsExternalProposal.Value = false;
            }
            if(!this.Model.IsCreateSecondFaseRequestActionAvailable.HasValue) {
                this.Model.IsCreateSecondFaseRequestActionAvailable.Value = false;
            }
            if(!this.Model.IsAwarded.HasValue) {
                this.Model.IsAwarded.Value = false;
            }
            if(!this.Model.IsCreateAmendmentActionAvailable.HasValue) {
                this.Model.IsCreateAmendmentActionAvailable.Value = false;
            }
            if(!this.Model.IsCreateAwardActionAvailable.HasValue) {
                this.Model.IsCreateAwardActionAvailable.Value = false;
            }
            if(!this.Model.InterestedListToPublishStartIdx.HasValue) {
                // The paging defaults start the publish list at index 1 and page number 0. The end
                // index comes from configuration on the next line.
                this.Model.InterestedListToPublishStartIdx.Value = 1;
            }
            if(!this.Model.InterestedListToPublishEndIdx.HasValue) {
                // Read from the DefaultGridDatasourceSize application setting. A value of "25"
                // would give an end index of 25. If the setting is missing, int.Parse receives
                // null and throws ArgumentNullException; if it is not numeric, it throws
                // FormatException. Either exception stops the defaulting at this step.
                this.Model.InterestedListToPublishEndIdx.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }
        }

        /// <summary>
        /// Unlike SetModelDefaultValues, these assignments are unconditional and replace any
        /// existing value with a new node or model. Some collection nodes also call
        /// InitializeChildNodes right after assignment; the others are left as created.
        /// </summary>
        protected override void InitializeModelAttributes() {
            base.Model.SelectedDocsIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
            base.Model.SelectedDocsIds.Value.InitializeChildNodes();
            base.Model.CompanySearchCategory.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel();
            base.Model.CompaniesExternalProposal.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNode>();
            base.Model.CompaniesExternalProposal.Value.InitializeChildNodes();
            base.Model.InboxItems.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode>();
            base.Model.InboxItems.Value.InitializeChildNodes();
            base.Model.ErrorsAndOmissions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
            base.Model.Clarifications.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
            base.Model.CurrentDetails.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.WallDetailsModel();
            base.Model.AdditionalLocationsList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>();
            base.Model.AdditionalLocationsList.Value.InitializeChildNodes();
            base.Model.SuppliersInterestedInReplyingList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode>();
            base.Model.SuppliersInterestedInReplyingListAll.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode>();
            base.Model.EventsWidgetSource.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.CommonBusiness.Mvc.Events.Models.BusinessEventModelValueNode>();
            base.Model.EventsWidgetSource.Value.InitializeChildNodes();
            base.Model.SuppliersInterestedSource.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.GetRequestInterestedSuppliersQueryResultSetModelValueNode>();
        }

        /// <summary>
        ///  CloseEdit
        /// </summary>
        public System.Web.Mvc.ActionResult CloseEdit(System.Web.Mvc.FormCollection frmData) {
            // A model is only created here when storage is disabled. When ModelStorageEnabled is
            // true no model is created, so a missing model reaches UpdateValueNodes as null.
            if (!this.ModelStorageEnabled && this.Model == null) {
                this.InitializeModel();
            }
            // Posted values are applied before any gate, so a re-render after a failed credit or
            // meta-action check shows what the user entered.
            this.UpdateValueNodes(frmData);
            this.SupViewMainFormUpdateReferenceDataVersionNorm();
            // Preset to EmptyResult, which is what an Ajax caller gets when a gate fails, because
            // the View fallback is only produced for non-Ajax requests.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // Gates are nested. With insufficient credits, only the credits message is added. With
            // credits but a failing before meta action, only the before-action message is added.
            // Only when both pass do the internal method and the after meta action run.
            if (this.HasCreditsToPerformAction("EditBuyerDossierForWorkAreaSupport.CloseEdit")) {
                if (this.ExecuteBeforeActionMetaAction("CloseEdit")) {
                    result = this.CloseEditInternal(frmData);
                    this.ExecuteAfterActionMetaAction("CloseEdit");
                    // The credit view is recorded only when IsActionSuccesful is true after the
                    // after meta action, so an action that runs but is marked unsuccessful records
                    // nothing.
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditBuyerDossierForWorkAreaSupport.CloseEdit", CONTROLLER_NAME, "BusinessLine");
                    }                    
                } else {
                    this.AddExecuteBeforeActionFailedMessage("CloseEdit");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        protected virtual System.Web.Mvc.ActionResult CloseEditInternal(System.Web.Mvc.FormCollection frmData) {
            // Returns to the opener's "OnTeamChanged" action in "BuyerWorkArea" under this area,
            // rather than rendering this view again.
            return this.CloseAndCallOpenerAction(AREA_NAME, "BuyerWorkArea", "OnTeamChanged");
        }
        /// <summary>
        ///  SaveAndReturn
        /// </summary>
        public System.Web.Mvc.ActionResult SaveAndReturn(System.Web.Mvc.FormCollection frmData) {
            if (!this.ModelStorageEnabled && this.Model == null) {
                this.InitializeModel();
            }
            this.UpdateValueNodes(frmData);
            this.SupViewMainFormUpdateReferenceDataVersionNorm();
            // Validation runs only when the model is still valid after the posted values are
            // applied. The three dossier fields are read through CurrentDossier.Value, so a null
            // dossier value would throw NullReferenceException here.
            if (this.Model.IsValid) {
                using(var context = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext()){
                    context.AddNode(this.Model.CurrentDossier.Value.Name);
                    context.AddNode(this.Model.CurrentDossier.Value.OperationId);
                    context.AddNode(this.Model.CurrentDossier.Value.LegalFrameworkCode);
                    // Called while the validation context is open, after the three fixed nodes are
                    // added and before Model.Validate, so overrides can add further checks for
                    // this action.
                    this.AddValidationNodesForSaveAndReturn();
                    bool hasValidationErrors = !this.Model.Validate();
                    if(!hasValidationErrors){
                        foreach (var node in context.Nodes) {
                            bool nodeValidationResult = node.Validate();
                            // The node checks run only when Model.Validate passes, and their
                            // outcome then sets IsValid. A node that fails with null
                            // ValidationMessages does not set hasValidationErrors, so by itself it
                            // leaves the model valid.
                            if ((!nodeValidationResult) && (node.ValidationMessages != null)) {
                                hasValidationErrors = true;
                                this.Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        this.Model.IsValid = !hasValidationErrors;
                    }
                }
            }
            // Checked again because the block above may have set IsValid to false. If it is still
            // true, the usual credit and meta-action gates follow.
            if (this.Model.IsValid) {
                System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
                if (this.HasCreditsToPerformAction("EditBuyerDossierForWorkAreaSupport.SaveAndReturn")) {
                    if (this.ExecuteBeforeActionMetaAction("SaveAndReturn")) {
                        result = this.SaveAndReturnInternal(frmData);
                        this.ExecuteAfterActionMetaAction("SaveAndReturn");
                        if (this.IsActionSuccesful()) {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditBuyerDossierForWorkAreaSupport.SaveAndReturn", CONTROLLER_NAME, "BusinessLine");
                        }                    
                    } else {
                        this.AddExecuteBeforeActionFailedMessage("SaveAndReturn");
                        if (!Request.IsAjaxRequest()) {
                            this.InitializeElements();
                            result = View(ViewName, Model);
                        }
                    }
                } else {
                    this.AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
                return result;
            }
            // Invalid model path: Ajax callers get an empty result, and other requests rebuild the
            // elements and render the view so the validation messages can be shown.
            if(Request.IsAjaxRequest()) {
                return new System.Web.Mvc.EmptyResult();
            }
            this.InitializeElements();
            return this.View(ViewName, Model);
        }

        /// <summary>
        /// Default body only re-renders the view; a derived class overrides it to do the actual
        /// save-and-return work.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult SaveAndReturnInternal(System.Web.Mvc.FormCollection frmData) {
            this.InitializeElements();
            return this.View(ViewName, Model);
        }
        
        /// <summary>
        /// Empty by default; see the call inside SaveAndReturn.
        /// </summary>
        protected virtual void AddValidationNodesForSaveAndReturn(){
        }

        /// <summary>
        ///  Save
        /// </summary>
        public System.Web.Mvc.ActionResult Save(System.Web.Mvc.FormCollection frmData) {
            if (!this.ModelStorageEnabled && this.Model == null) {
                this.InitializeModel();
            }
            this.UpdateValueNodes(frmData);
            this.SupViewMainFormUpdateReferenceDataVersionNorm();
            // Same validation sequence as SaveAndReturn, with AddValidationNodesForSave as the
            // hook. The save button's postback trigger targets this action name.
            if (this.Model.IsValid) {
                using(var context = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext()){
                    context.AddNode(this.Model.CurrentDossier.Value.Name);
                    context.AddNode(this.Model.CurrentDossier.Value.OperationId);
                    context.AddNode(this.Model.CurrentDossier.Value.LegalFrameworkCode);
                    this.AddValidationNodesForSave();
                    bool hasValidationErrors = !this.Model.Validate();
                    if(!hasValidationErrors){
                        foreach (var node in context.Nodes) {
                            bool nodeValidationResult = node.Validate();
                            if ((!nodeValidationResult) && (node.ValidationMessages != null)) {
                                hasValidationErrors = true;
                                this.Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        this.Model.IsValid = !hasValidationErrors;
                    }
                }
            }
            if (this.Model.IsValid) {
                System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
                // The credit key matches the GET Save action, so both overloads draw on the same
                // credit allowance and record under the same credit-view suffix.
                if (this.HasCreditsToPerformAction("EditBuyerDossierForWorkAreaSupport.Save")) {
                    if (this.ExecuteBeforeActionMetaAction("Save")) {
                        result = this.SaveInternal(frmData);
                        this.ExecuteAfterActionMetaAction("Save");
                        if (this.IsActionSuccesful()) {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditBuyerDossierForWorkAreaSupport.Save", CONTROLLER_NAME, "BusinessLine");
                        }                    
                    } else {
                        this.AddExecuteBeforeActionFailedMessage("Save");
                        if (!Request.IsAjaxRequest()) {
                            this.InitializeElements();
                            result = View(ViewName, Model);
                        }
                    }
                } else {
                    this.AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
                return result;
            }
            if(Request.IsAjaxRequest()) {
                return new System.Web.Mvc.EmptyResult();
            }
            this.InitializeElements();
            return this.View(ViewName, Model);
        }

        /// <summary>
        /// Post-form version of the internal save. Unlike the parameterless SaveInternal, it does
        /// not call InitializeViewActions.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult SaveInternal(System.Web.Mvc.FormCollection frmData) {
            this.InitializeElements();
            return this.View(ViewName, Model);
        }
        
        protected virtual void AddValidationNodesForSave(){
        }

        /// <summary>
        ///  ChangeDocState
        /// </summary>
        public System.Web.Mvc.ActionResult ChangeDocState(System.Web.Mvc.FormCollection frmData) {
            if (!this.ModelStorageEnabled && this.Model == null) {
                this.InitializeModel();
            }
            this.UpdateValueNodes(frmData);
            this.SupViewMainFormUpdateReferenceDataVersionNorm();
            // Same validation sequence as Save, using the AddValidationNodesForChangeDocState
            // hook.
            if (this.Model.IsValid) {
                using(var context = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext()){
                    context.AddNode(this.Model.CurrentDossier.Value.Name);
                    context.AddNode(this.Model.CurrentDossier.Value.OperationId);
                    context.AddNode(this.Model.CurrentDossier.Value.LegalFrameworkCode);
                    this.AddValidationNodesForChangeDocState();
                    bool hasValidationErrors = !this.Model.Validate();
                    if(!hasValidationErrors){
                        foreach (var node in context.Nodes) {
                            bool nodeValidationResult = node.Validate();
                            if ((!nodeValidationResult) && (node.ValidationMessages != null)) {
                                hasValidationErrors = true;
                                this.Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        this.Model.IsValid = !hasValidationErrors;
                    }
                }
            }
            if (this.Model.IsValid) {
                System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
                if (this.HasCreditsToPerformAction("EditBuyerDossierForWorkAreaSupport.ChangeDocState")) {
                    if (this.ExecuteBeforeActionMetaAction("ChangeDocState")) {
                        result = this.ChangeDocStateInternal(frmData);
                        this.ExecuteAfterActionMetaAction("ChangeDocState");
                        if (this.IsActionSuccesful()) {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditBuyerDossierForWorkAreaSupport.ChangeDocState", CONTROLLER_NAME, "BusinessLine");
                        }                    
                    } else {
                        this.AddExecuteBeforeActionFailedMessage("ChangeDocState");
                        if (!Request.IsAjaxRequest()) {
                            this.InitializeElements();
                            result = View(ViewName, Model);
                        }
                    }
                } else {
                    this.AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
                return result;
            }
            if(Request.IsAjaxRequest()) {
                return new System.Web.Mvc.EmptyResult();
            }
            this.InitializeElements();
            return this.View(ViewName, Model);
        }

        /// <summary>
        /// Default body re-renders the view; a derived class supplies the state change.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ChangeDocStateInternal(System.Web.Mvc.FormCollection frmData) {
            this.InitializeElements();
            return this.View(ViewName, Model);
        }
        
        protected virtual void AddValidationNodesForChangeDocState(){
        }

        /// <summary>
        ///  ContractingIsTheManagingChanged
        /// </summary>
        public System.Web.Mvc.ActionResult ContractingIsTheManagingChanged(System.Web.Mvc.FormCollection frmData) {
            if (!this.ModelStorageEnabled && this.Model == null) {
                this.InitializeModel();
            }
            this.UpdateValueNodes(frmData);
            this.SupViewMainFormUpdateReferenceDataVersionNorm();
            // Field-change handler: the posted values are applied but nothing is validated, so a
            // partly filled form can still be re-rendered with the change applied.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            if (this.HasCreditsToPerformAction("EditBuyerDossierForWorkAreaSupport.ContractingIsTheManagingChanged")) {
                if (this.ExecuteBeforeActionMetaAction("ContractingIsTheManagingChanged")) {
                    result = this.ContractingIsTheManagingChangedInternal(frmData);
                    this.ExecuteAfterActionMetaAction("ContractingIsTheManagingChanged");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditBuyerDossierForWorkAreaSupport.ContractingIsTheManagingChanged", CONTROLLER_NAME, "BusinessLine");
                    }                    
                } else {
                    this.AddExecuteBeforeActionFailedMessage("ContractingIsTheManagingChanged");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Default body rebuilds the elements and renders the view, so the new value shows after
        /// the post.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ContractingIsTheManagingChangedInternal(System.Web.Mvc.FormCollection frmData) {
            this.InitializeElements();
            return this.View(ViewName, Model);
        }

        /// <summary>
        ///  RelatedToAnotherDossierChanged
        /// </summary>
        public System.Web.Mvc.ActionResult RelatedToAnotherDossierChanged(System.Web.Mvc.FormCollection frmData) {
            if (!this.ModelStorageEnabled && this.Model == null) {
                this.InitializeModel();
            }
            this.UpdateValueNodes(frmData);
            this.SupViewMainFormUpdateReferenceDataVersionNorm();
            // Same ungated-by-validation pattern as ContractingIsTheManagingChanged, under its own
            // credit and meta-action key.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            if (this.HasCreditsToPerformAction("EditBuyerDossierForWorkAreaSupport.RelatedToAnotherDossierChanged")) {
                if (this.ExecuteBeforeActionMetaAction("RelatedToAnotherDossierChanged")) {
                    result = this.RelatedToAnotherDossierChangedInternal(frmData);
                    this.ExecuteAfterActionMetaAction("RelatedToAnotherDossierChanged");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditBuyerDossierForWorkAreaSupport.RelatedToAnotherDossierChanged", CONTROLLER_NAME, "BusinessLine");
                    }                    
                } else {
                    this.AddExecuteBeforeActionFailedMessage("RelatedToAnotherDossierChanged");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Default body re-renders only; a derived class adds the related-dossier logic.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult RelatedToAnotherDossierChangedInternal(System.Web.Mvc.FormCollection frmData) {
            this.InitializeElements();
            return this.View(ViewName, Model);
        }

        /// <summary>
        ///  BudgetChoiceRangeChanged
        /// </summary>
        public System.Web.Mvc.ActionResult BudgetChoiceRangeChanged(System.Web.Mvc.FormCollection frmData) {
            if (!this.ModelStorageEnabled && this.Model == null) {
                this.InitializeModel();
            }
            this.UpdateValueNodes(frmData);
            this.SupViewMainFormUpdateReferenceDataVersionNorm();
            // Handler for the range budget choice. It runs without validation, so switching
            // between range and exact budget is not blocked by other invalid fields.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            if (this.HasCreditsToPerformAction("EditBuyerDossierForWorkAreaSupport.BudgetChoiceRangeChanged")) {
                if (this.ExecuteBeforeActionMetaAction("BudgetChoiceRangeChanged")) {
                    result = this.BudgetChoiceRangeChangedInternal(frmData);
                    this.ExecuteAfterActionMetaAction("BudgetChoiceRangeChanged");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditBuyerDossierForWorkAreaSupport.BudgetChoiceRangeChanged", CONTROLLER_NAME, "BusinessLine");
                    }                    
                } else {
                    this.AddExecuteBeforeActionFailedMessage("BudgetChoiceRangeChanged");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        protected virtual System.Web.Mvc.ActionResult BudgetChoiceRangeChangedInternal(System.Web.Mvc.FormCollection frmData) {
            this.InitializeElements();
            return this.View(ViewName, Model);
        }

        /// <summary>
        ///  BudgetChoiceExactChanged
        /// </summary>
        public System.Web.Mvc.ActionResult BudgetChoiceExactChanged(System.Web.Mvc.FormCollection frmData) {
            if (!this.ModelStorageEnabled && this.Model == null) {
                this.InitializeModel();
            }
            this.UpdateValueNodes(frmData);
            this.SupViewMainFormUpdateReferenceDataVersionNorm();
            // Counterpart of BudgetChoiceRangeChanged for the exact budget choice, with its own
            // credit key.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            if (this.HasCreditsToPerformAction("EditBuyerDossierForWorkAreaSupport.BudgetChoiceExactChanged")) {
                if (this.ExecuteBeforeActionMetaAction("BudgetChoiceExactChanged")) {
                    result = this.BudgetChoiceExactChangedInternal(frmData);
                    this.ExecuteAfterActionMetaAction("BudgetChoiceExactChanged");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditBuyerDossierForWorkAreaSupport.BudgetChoiceExactChanged", CONTROLLER_NAME, "BusinessLine");
                    }                    
                } else {
                    this.AddExecuteBeforeActionFailedMessage("BudgetChoiceExactChanged");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        protected virtual System.Web.Mvc.ActionResult BudgetChoiceExactChangedInternal(System.Web.Mvc.FormCollection frmData) {
            this.InitializeElements();
            return this.View(ViewName, Model);
        }

        /// <summary>
        ///  SameAddressOfOperationChanged
        /// </summary>
        public System.Web.Mvc.ActionResult SameAddressOfOperationChanged(System.Web.Mvc.FormCollection frmData) {
            if (!this.ModelStorageEnabled && this.Model == null) {
                this.InitializeModel();
            }
            this.UpdateValueNodes(frmData);
            this.SupViewMainFormUpdateReferenceDataVersionNorm();
            // Address-option change handler; like the other change handlers it skips validation
            // and goes straight to the credit and meta-action gates.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            if (this.HasCreditsToPerformAction("EditBuyerDossierForWorkAreaSupport.SameAddressOfOperationChanged")) {
                if (this.ExecuteBeforeActionMetaAction("SameAddressOfOperationChanged")) {
                    result = this.SameAddressOfOperationChangedInternal(frmData);
                    this.ExecuteAfterActionMetaAction("SameAddressOfOperationChanged");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditBuyerDossierForWorkAreaSupport.SameAddressOfOperationChanged", CONTROLLER_NAME, "BusinessLine");
                    }                    
                } else {
                    this.AddExecuteBeforeActionFailedMessage("SameAddressOfOperationChanged");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        protected virtual System.Web.Mvc.ActionResult SameAddressOfOperationChangedInternal(System.Web.Mvc.FormCollection frmData) {
            this.InitializeElements();
            return this.View(ViewName, Model);
        }

        /// <summary>
        ///  AddLanguage
        /// </summary>
        public System.Web.Mvc.ActionResult AddLanguage(System.Web.Mvc.FormCollection frmData) {
            if (!this.ModelStorageEnabled && this.Model == null) {
                this.InitializeModel();
            }
            this.UpdateValueNodes(frmData);
            this.SupViewMainFormUpdateReferenceDataVersionNorm();
            // Posts the current form and then, by default, re-renders; any language is added in an
            // override of AddLanguageInternal.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            if (this.HasCreditsToPerformAction("EditBuyerDossierForWorkAreaSupport.AddLanguage")) {
                if (this.ExecuteBeforeActionMetaAction("AddLanguage")) {
                    result = this.AddLanguageInternal(frmData);
                    this.ExecuteAfterActionMetaAction("AddLanguage");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditBuyerDossierForWorkAreaSupport.AddLanguage", CONTROLLER_NAME, "BusinessLine");
                    }                    
                } else {
                    this.AddExecuteBeforeActionFailedMessage("AddLanguage");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        protected virtual System.Web.Mvc.ActionResult AddLanguageInternal(System.Web.Mvc.FormCollection frmData) {
            this.InitializeElements();
            return this.View(ViewName, Model);
        }

        public virtual void FillModelWithSupViewMainFormFormData(System.Web.Mvc.FormCollection frmData) {
        }
        
        /// <summary>
        /// Called by each form-posting action right after UpdateValueNodes; the body is empty, so
        /// the call has no effect.
        /// </summary>
        private void SupViewMainFormUpdateReferenceDataVersionNorm() {
        }

        private void SupViewMainFormExtensibleAttributesUpdate() {
        }

        #region PerspectiveActions

        /// <summary>
        ///  Update
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Update() {
            // The perspective is set only when storage is enabled and a model exists, before
            // InitializeElements reads it for the save button's text. If the button was already
            // built earlier in the same request, the null guard keeps its old text.
            if (ModelStorageEnabled && Model != null) {
                this.Model.CurrentPerspective_EditBuyerDossierForWorkArea = AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaEditBuyerDossierForWorkAreaPerspectiveEnum.UpdateDossier;
            }
            // With no model there is nothing to edit, so the modal is closed before any credit
            // check runs.
            if (this.Model == null) {
                return this.CloseModal();
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            if (this.HasCreditsToPerformAction("EditBuyerDossierForWorkAreaSupport.Update")) {
                if (this.ExecuteBeforeActionMetaAction("Update")) {
                    result = this.UpdateInternal();
                    this.ExecuteAfterActionMetaAction("Update");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditBuyerDossierForWorkAreaSupport.Update", CONTROLLER_NAME, "BusinessLine");
                    }                    
                } else {
                    this.AddExecuteBeforeActionFailedMessage("Update");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Unlike the form-post defaults, the GET perspective and general actions also call
        /// InitializeViewActions after building the elements.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult UpdateInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(ViewName, Model);
        }
        
        /// <summary>
        ///  View
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult View() {
            // Sets the ViewDossier perspective under the same storage condition as Update. In this
            // perspective the save button still reads "Update", but it gets a different sentence
            // code.
            if (ModelStorageEnabled && Model != null) {
                this.Model.CurrentPerspective_EditBuyerDossierForWorkArea = AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaEditBuyerDossierForWorkAreaPerspectiveEnum.ViewDossier;
            }
            if (this.Model == null) {
                return this.CloseModal();
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            if (this.HasCreditsToPerformAction("EditBuyerDossierForWorkAreaSupport.View")) {
                if (this.ExecuteBeforeActionMetaAction("View")) {
                    result = this.ViewInternal();
                    this.ExecuteAfterActionMetaAction("View");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditBuyerDossierForWorkAreaSupport.View", CONTROLLER_NAME, "BusinessLine");
                    }                    
                } else {
                    this.AddExecuteBeforeActionFailedMessage("View");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Same steps as UpdateInternal; only the perspective set by View beforehand differs.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ViewInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(ViewName, Model);
        }
        #endregion
        #region GeneralActions
        /// <summary>
        ///  Cancel
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Cancel() {
            // Does not change the perspective and does not read posted data; with a model present
            // it goes through the usual gates.
            if (this.Model == null) {
                return this.CloseModal();
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            if (this.HasCreditsToPerformAction("EditBuyerDossierForWorkAreaSupport.Cancel")) {
                if (this.ExecuteBeforeActionMetaAction("Cancel")) {
                    result = this.CancelInternal();
                    this.ExecuteAfterActionMetaAction("Cancel");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditBuyerDossierForWorkAreaSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
                    }                    
                } else {
                    this.AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Closes the modal instead of rendering, so after a successful Cancel no view is returned
        /// from this controller.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult CancelInternal() {
            return this.CloseModal();
        }

        #endregion
        #region General Actions Specific to the controller
        /// <summary>
        ///  Save
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Save() {
            // GET overload of Save with the same credit key as the form-post Save, but with no
            // validation and no posted values applied.
            if (this.Model == null) {
                return this.CloseModal();
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            if (this.HasCreditsToPerformAction("EditBuyerDossierForWorkAreaSupport.Save")) {
                if (this.ExecuteBeforeActionMetaAction("Save")) {
                    result = this.SaveInternal();
                    this.ExecuteAfterActionMetaAction("Save");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditBuyerDossierForWorkAreaSupport.Save", CONTROLLER_NAME, "BusinessLine");
                    }                    
                } else {
                    this.AddExecuteBeforeActionFailedMessage("Save");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Parameterless internal save; it differs from the form-post version only by also calling
        /// InitializeViewActions.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult SaveInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(ViewName, Model);
        }

        /// <summary>
        ///  OnOperationSelected
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult OnOperationSelected() {
            // GET handler with the same gates; by default it just re-renders with view actions
            // initialized.
            if (this.Model == null) {
                return this.CloseModal();
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            if (this.HasCreditsToPerformAction("EditBuyerDossierForWorkAreaSupport.OnOperationSelected")) {
                if (this.ExecuteBeforeActionMetaAction("OnOperationSelected")) {
                    result = this.OnOperationSelectedInternal();
                    this.ExecuteAfterActionMetaAction("OnOperationSelected");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditBuyerDossierForWorkAreaSupport.OnOperationSelected", CONTROLLER_NAME, "BusinessLine");
                    }                    
                } else {
                    this.AddExecuteBeforeActionFailedMessage("OnOperationSelected");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        protected virtual System.Web.Mvc.ActionResult OnOperationSelectedInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(ViewName, Model);
        }
        #endregion
        /// <summary>
        /// Always returns true for this controller.
        /// </summary>
        public override bool IsSupportController {
            get {
                return true;
            }
        }

        #region Helpers

        /// <summary>
        /// Builds the include on demand, so it can be called before InitializeElements. In that
        /// case the include's ParentElement is set from a cell field that is still null. If the
        /// include has no controller yet, its model creator loads one, and the method returns
        /// whatever IncludedController holds after that call.
        /// </summary>
        protected BuyerDossierEditFirstStepController GetBuyerDossierGeneralInformationController() {
            if (_incBuyerDossierGeneralInformation == null)
            {
                this.InitializeBuyerDossierGeneralInformationElement();
            }            
            if ((_incBuyerDossierGeneralInformation.IncludedController == null))
            {
                _incBuyerDossierGeneralInformation.ModelCreator.LoadModel(_incBuyerDossierGeneralInformation);
            }
            return _incBuyerDossierGeneralInformation.IncludedController;
        }
        
        /// <summary>
        /// Same lazy pattern for the configure-process include; the second-step controller is only
        /// loaded the first time it is requested.
        /// </summary>
        protected BuyerDossierEditSecondStepController GetBuyerDossierConfigureProcessController() {
            if (_incBuyerDossierConfigureProcess == null)
            {
                this.InitializeBuyerDossierConfigureProcessElement();
            }            
            if ((_incBuyerDossierConfigureProcess.IncludedController == null))
            {
                _incBuyerDossierConfigureProcess.ModelCreator.LoadModel(_incBuyerDossierConfigureProcess);
            }
            return _incBuyerDossierConfigureProcess.IncludedController;
        }
        #endregion
    }
}
#pragma warning restore 1591
