/*
 * Builds, on first use, the tree of view elements for a support data item edit form and publishes
 * its root to the view under the ViewData key "frmMainForm". Each Initialize method creates its
 * element only while the backing field is still null. It sets the element's controller, Id,
 * optional CSS class and parent, then calls each child's initializer and adds that child to its
 * own collection, so control runs depth first from InitializeMainFormElement down to the title
 * span. A child reads its ParentElement from the parent's field, so a parent must exist before its
 * children are initialized. All initializers are virtual and all element fields protected, so a
 * derived controller can replace any branch, or preset a field so its initializer skips that
 * branch.
 */
#region Usings

using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.Common.Http;
using Fenlalio.CommonLibrary.Common.CoreServices;
using Fenlalio.CommonLibrary.Common.MetaModels;
using Fenlalio.CommonLibrary.Common.DocumentsManager.Models;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Registered.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Registered;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Registered.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Registered.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Element;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Models.ReferenceData;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.Translator.Common.Proxy;
using Fenlalio.Translator.Mvc.Models;
using Fenlalio.Translator.Common.Models;
using Fenlalio.Receiver.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Entity.Contracts;
using Fenlalio.CommonLibrary.Entity;
using Fenlalio.CommonLibrary.Common.ApiProvider;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.ReferenceData.Mvc.Client;
using Newtonsoft.Json;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Archive.Web.Client.Common;
using AlneDex.CommonBusiness.Mvc.Trackers;
using AlneDex.Archive.DocumentSerializer.Common;
using AlneDex.Archive.SignatureConfigProvider;
using AlneDex.Archive.Web.Client.Client;
using AlneDex.Archive.DocumentSerializer.Contract.Common;
using AlneDex.CommonBusiness.Mvc.Models.CommunityMigration;
using AlneDex.CommonBusiness.Mvc.Helpers;

#endregion

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    /// <summary>
    /// <para>The SupportDataItemEdit <see cref="SupportDataItemEditControllerGenerated"/> controller services the "SupportDataItemEdit" view in the Community/SupportData sub-site.</para>
    /// <para>Logic methods of the <see cref="SupportDataItemEditControllerGenerated"/> controller are generated from the "Community.SupportData.SupportDataItemEdit" info in the "DD3Specifications.xml" file:</para>
    /// <para>    Displays a general-purpose support data item list element's value.</para>
    /// </summary>
    /// <remarks>
    /// <para>It is mapped to the "SupportDataItemEdit" view file.</para>
    /// </remarks>
    public abstract partial class SupportDataItemEditControllerGenerated : CommunityControllerBase<SupportDataItemEditModel>
    {
        #region Private members
        /// <summary>
        /// Returned unchanged by the AreaName, ControllerName and ViewName overrides; the
        /// controller and the view share one name, so changing one constant does not change the
        /// other.
        /// </summary>
        private const string AREA_NAME = "SupportData";
        private const string CONTROLLER_NAME = "SupportDataItemEdit";
        private const string VIEW_NAME = "SupportDataItemEdit";

        /// <summary>
        /// Nullable so that "no value yet" differs from any enum member; neither field is read or
        /// written in the methods shown here.
        /// </summary>
        private SupportDataItemEditPerspectiveEnum? _currentPerspective;
        private SupportDataItemEditInitActionEnum? _currentInitAction ;
        #endregion

        #region Data
        /// <summary>
        /// Each field below holds one node of the form tree and is filled at most once by its own
        /// Initialize method, because every initializer returns without work when its field is
        /// already non-null. The long names spell out the path from the form root, which matches
        /// the hyphen-free Id path the initializers assign.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblContainerTable;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1 ;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1 ;
        protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1;
        protected MVCViewSpan _spnListElementEditionGen;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrMutliLanguageRow;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrMutliLanguageRowTdMutliLanguageCell ;
        protected MVCViewDiv _divMultiLanguageElementsContainer;
        protected MVCViewSpan _spnMultiLanguageChangeSpan;
        protected MVCViewSelect _selMultiLanguageSelect;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1;
        protected MVCViewFieldSet _fdsDetailsP2Gen;
        protected MVCViewTable _fdsDetailsP2GenTblHeaderTable;
        protected MVCViewTableRow _trRowUniqueIdentifier;
        protected MVCViewTableCell _trRowUniqueIdentifierTdCell1;
        protected MVCViewLabel _lblUniqueIdentifierGen;
        protected MVCViewTableCell _trRowUniqueIdentifierTdCell2;
        protected MVCViewSpan _trRowUniqueIdentifierTdCell2SpnUniqueIdentifier;
        protected MVCViewTableCell _trRowUniqueIdentifierTdCell3;
        protected MVCViewTableRow _trRowMappingID;
        protected MVCViewTableCell _trRowMappingIDTdCell1;
        protected MVCViewLabel _lblMappingIDGen;
        protected MVCViewTableCell _trRowMappingIDTdCell2;
        protected MVCViewTextBox _txtMappingID;
        protected MVCViewTableCell _trRowMappingIDTdCell3;
        protected MVCViewTableRow _trRowExternalID;
        protected MVCViewTableCell _trRowExternalIDTdCell1;
        protected MVCViewLabel _lblExternalIDGen;
        protected MVCViewTableCell _trRowExternalIDTdCell2;
        protected MVCViewTextBox _txtExternalID;
        protected MVCViewTableCell _trRowExternalIDTdCell3;
        protected MVCViewTableRow _trRowDescription;
        protected MVCViewTableCell _trRowDescriptionTdCell1;
        protected MVCViewLabel _lblItemDescriptionGen;
        protected MVCViewTableCell _trRowDescriptionTdCell2;
        protected MVCViewTextArea _txaDescription;
        protected MVCViewTableCell _trRowDescriptionTdCell3;
        protected MVCViewTableRow _trRowParentType;
        protected MVCViewTableCell _trRowParentTypeTdCell1;
        protected MVCViewLabel _lblParentTypeGen;
        protected MVCViewTableCell _trRowParentTypeTdCell2;
        protected MVCViewSelect _selParentType;
        protected MVCViewTableCell _trRowParentTypeTdCell3;
        protected MVCViewTableRow _trRowLegalFrameworkName;
        protected MVCViewTableCell _trRowLegalFrameworkNameTdCellLegalFrameworkName;
        protected MVCViewLabel _lblLegalFrameworkNameGen;
        protected MVCViewTableCell _trRowLegalFrameworkNameTdCell2;
        protected MVCViewTextBox _txtLegalFrameworkName;
        protected MVCViewTableCell _trRowLegalFrameworkNameTdCell3;
        protected MVCViewTableRow _trRowBaseLegalFrameworkItemBaseDescription;
        protected MVCViewTableCell _trRowBaseLegalFrameworkItemBaseDescriptionTdCellBaseLegalFrameworkBaseDescription;
        protected MVCViewLabel _lblBaseLegalFrameworkBaseDescriptionGen;
        protected MVCViewTableCell _trRowBaseLegalFrameworkItemBaseDescriptionTdCell2;
        protected MVCViewTextBox _txtBaseLegalFrameworkBaseDescription;
        protected MVCViewTableCell _trRowBaseLegalFrameworkItemBaseDescriptionTdCell3;
        protected MVCViewTableRow _trRowSymbol;
        protected MVCViewTableCell _trRowSymbolTdCell1;
        protected MVCViewLabel _lblSymbolGen;
        protected MVCViewTableCell _trRowSymbolTdCell2;
        protected MVCViewTextBox _txtSymbol;
        protected MVCViewTableCell _trRowSymbolTdCell3;
        protected MVCViewTableRow _trRowTermUnit;
        protected MVCViewTableCell _trRowTermUnitTdCell1;
        protected MVCViewLabel _lblValueGen;
        protected MVCViewTableCell _trRowTermUnitTdCell2;
        protected MVCViewTable _trRowTermUnitTdCell2TblTerms;
        protected MVCViewTableRow _trRowTermUnitTdCell2TblTermsTrRow1;
        protected MVCViewTableCell _trRowTermUnitTdCell2TblTermsTrRow1TdCell1;
        /// <summary>
        /// Numeric box paired with the unit select below it inside a nested terms table, one row
        /// with three cells.
        /// </summary>
        protected MvcViewNumericBox _nbxTermQuantity;
        protected MVCViewTableCell _trRowTermUnitTdCell2TblTermsTrRow1TdCell2;
        protected MVCViewLabel _lblUnitGen;
        protected MVCViewTableCell _trRowTermUnitTdCell2TblTermsTrRow1TdCell3;
        protected MVCViewSelect _selTermUnit;
        protected MVCViewTableCell _trRowTermUnitTdCell3;
        protected MVCViewTableRow _trRowDisabled;
        protected MVCViewTableCell _trRowDisabledTdCell1;
        protected MVCViewTableCell _trRowDisabledTdCell2;
        protected MVCViewCheckBox _chkDisabled;
        protected MVCViewLabel _lblMarkAsDisabledGen;
        protected MVCViewTableCell _trRowDisabledTdCell3;
        protected MVCViewTableRow _trRowActivationState;
        protected MVCViewTableCell _trRowActivationStateTdCell1;
        protected MVCViewLabel _lblActivationStateL;
        protected MVCViewTableCell _trRowActivationStateTdCell2;
        protected MVCViewSelect _selActivationStateF;
        protected MVCViewTableCell _trRowActivationStateTdCell3;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtons ;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCell1 ;      
        protected MVCViewDiv _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCell1DivButtons;
        protected MVCViewButton _btnCancelAndCloseGen;
        protected MVCViewButton _btnConfirmGen;
        #endregion

        #region Expression properties
        /// <summary>
        /// Backing stores for values set from outside the class; only the two pmkey fields are
        /// exposed through properties here.
        /// </summary>
        private string _createpmkey;
        private string _createSelectedLanguage;
        private string _updatepmkey;
        private long? _updateId;
        private string _updateSelectedLanguage;
        #endregion

        // available screen codes for bread crumb
        private List<string> availableScreenCodes;
        private static MVCViewOptionCreator<PaymentTermUnitValueNode> qfv;
        private static MVCViewOptionCreator<BaseStateValueNode> qfw;

        #region Properties
        /// <summary>
        /// The release name.
        /// </summary>
        public override string ReleaseName
        {
            // Fixed release name reported to the base controller; unlike the area, controller and
            // view names, it has no constant.
            get { return "Community"; }
        }
        /// <summary>
        /// The area name.
        /// </summary>
        public override string AreaName
        {
            get { return AREA_NAME; }
        }
        /// <summary>
        /// The controller name.
        /// </summary>
        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }
        /// <summary>
        /// The view name.
        /// </summary>
        public override string ViewName
        {
            get { return VIEW_NAME; }
        }
        /// <summary>
        /// The screen code.
        /// </summary>
        public override string ScreenCode
        {
            // The same string is the prefix of the resource key given to the title span, where the
            // span's Id is appended after a dot.
            get { return "Community.SupportData.SupportDataItemEdit"; }
        }        
        /// <summary>
        /// Initialized from "Create" controller action.
        /// </summary>
        public string Createpmkey
        {
            // Plain pass-through with no validation, so null or empty strings are stored as given.
            get
            {
                return _createpmkey;
            }
            set
            {
                _createpmkey = value;
            }
        }
        /// <summary>
        /// Initialized from "Update" controller action.
        /// </summary>
        public string Updatepmkey
        {
            // Plain pass-through like Createpmkey; it writes _updatepmkey only and does not touch
            // _updateId or _updateSelectedLanguage.
            get
            {
                return _updatepmkey;
            }
            set
            {
                _updatepmkey = value;
            }
        }

        #endregion

        #region Controller breadcrumb screen codes

        /// <summary>
        /// Bread crumb options.
        /// </summary>
        /// <returns>A list of screen codes.</returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Lazy creation means callers get an empty list rather than null when nothing has been
            // registered.
            if (this.availableScreenCodes == null)
            {
                this.availableScreenCodes = new List<string>();           
            }
            // The same list instance is returned on every call for this controller instance, so
            // anything a caller adds is seen by later callers.
            return this.availableScreenCodes;
        }
        #endregion

        /// <summary>
        /// Initialization code called before the view rendering code starts.
        /// </summary>
        /// <remarks>
        /// You may define some custom initalization code by overriding this method.
        /// </remarks>
        public virtual void InitializeMainFormElement()
        {
            // Guard makes repeated calls harmless: the tree is built and stored in ViewData only
            // on the first call for this controller instance.
            if(this._frmMainForm == null)
            {
                // The form is assigned to its field before the children are built, because the
                // container table reads this field as its ParentElement.
                this._frmMainForm = new MVCViewForm();
                this._frmMainForm.Controller = this;
                this._frmMainForm.Id = "frmMainForm";
                // The collection must exist before the Add below, so it is created before the
                // child initializer runs.
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Initialize child elements
                InitializeMainFormContainerTableElement();
                // The container table field is read only after its initializer has run. If an
                // override leaves that field null, the value added here is whatever the field
                // holds.
                this._frmMainForm.ChildElements.Add(this._frmMainFormTblContainerTable);
                                // Only the root goes into ViewData; the view reaches every other
                                // element through the ChildElements and Cells collections.
                                this.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }

        public virtual void InitializeMainFormContainerTableElement()
        {

            // Called from InitializeMainFormElement after _frmMainForm is set; called earlier,
            // ParentElement would be null.
            if (_frmMainFormTblContainerTable == null) {
                this._frmMainFormTblContainerTable = new MVCViewTable();
                this._frmMainFormTblContainerTable.Controller = this;
                this._frmMainFormTblContainerTable.Id = "frmMainForm_tblContainerTable";
                // The outer table carries "FormContainer" and the inner main table carries "Form",
                // so the two tables can be styled apart.
                this._frmMainFormTblContainerTable.CssClass = "FormContainer";
                this._frmMainFormTblContainerTable.ParentElement = this._frmMainForm;
                
            
                this._frmMainFormTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Initialize child elements
                InitializeMainFormContainerTableRow1Element();  
                                // Exactly one row is placed in the container table.
                                this._frmMainFormTblContainerTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1);               
            }
        }
        public virtual void InitializeMainFormContainerTableRow1Element()
        {

            // Rows keep their children in Cells, a MVCViewTableCellCollection, rather than in
            // ChildElements like tables and cells do.
            if (_frmMainFormTblContainerTableTrRow1 == null) {
                this._frmMainFormTblContainerTableTrRow1 = new MVCViewTableRow();
                this._frmMainFormTblContainerTableTrRow1.Controller = this;
                this._frmMainFormTblContainerTableTrRow1.Id = "frmMainForm_tblContainerTable_trRow1";
                
                // Relies on the container table field already being set by its own initializer,
                // which happens before this method is called.
                this._frmMainFormTblContainerTableTrRow1.ParentElement = this._frmMainFormTblContainerTable;
                
            
                this._frmMainFormTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();
                // Initialize child elements/cells
                InitializeMainFormContainerTableRow1Cell1Element();
                                // The row has a single cell, which in turn holds the whole inner
                                // main table.
                                this._frmMainFormTblContainerTableTrRow1.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1);                
            }
        }
        public virtual void InitializeMainFormContainerTableRow1Cell1Element()
        {
            // Same lazy pattern: create once, then link the parent, then build and attach the
            // single child.
            if (_frmMainFormTblContainerTableTrRow1TdCell1 == null) {
                this._frmMainFormTblContainerTableTrRow1TdCell1 = new MVCViewTableCell();
                this._frmMainFormTblContainerTableTrRow1TdCell1.Controller = this;
                this._frmMainFormTblContainerTableTrRow1TdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1";
                
                // The parent link points at the row field; this method must run after
                // InitializeMainFormContainerTableRow1Element has set it.
                this._frmMainFormTblContainerTableTrRow1TdCell1.ParentElement = this._frmMainFormTblContainerTableTrRow1;
                
            
                this._frmMainFormTblContainerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Initialize child elements
                InitializeMainFormContainerTableRow1Cell1MainTableElement();
                                // Adds the inner main table as the cell's only child.
                                this._frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable);               
            }
        }
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableElement()
        {
            // Builds the inner table that holds, in order, the title row, the multi-language row,
            // the details row and the buttons row.
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable == null) {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = new MVCViewTable();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.Controller = this;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable";
                // This CSS class differs from the outer "FormContainer" table.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.CssClass = "Form";
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1;
                
            
                // Collection created before any row is added; each of the four initializer and Add
                // pairs below depends on it.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Initialize child elements
                InitializeMainFormContainerTableRow1Cell1MainTableRowTitleElement();
                // Each row's initializer runs immediately before its Add, so the field is
                // populated when it is added. Swapping the pairs changes the order of rows in the
                // collection.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle);
                // Second position in the collection: the multi-language row sits between the title
                // and the details row.
                InitializeMainFormContainerTableRow1Cell1MainTableMutliLanguageRowElement();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrMutliLanguageRow);
                // Third position: the row whose cell holds the details field set with the item's
                // fields.
                InitializeMainFormContainerTableRow1Cell1MainTableRow1Element();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1);
                // Last position, so the buttons row follows all field rows in the collection.
                InitializeMainFormContainerTableRow1Cell1MainTableButtonsElement();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtons);               
            }
        }
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowTitleElement()
        {

            // Title row of the main table; its parent link requires the main table field to be set
            // first.
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle == null) {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle = new MVCViewTableRow();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Controller = this;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle";
                
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
                
            
                // As with the other rows, cells go into a Cells collection rather than
                // ChildElements.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Cells = new MVCViewTableCellCollection();
                // Initialize child elements/cells
                InitializeMainFormContainerTableRow1Cell1MainTableRowTitleCell1Element();
                                // One cell spans the title row and holds the title span.
                                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1);                
            }
        }
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowTitleCell1Element()
        {
            // The cell is created and linked to the title row before the span's initializer reads
            // it as its parent.
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 == null) {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 = new MVCViewTableCell();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.Controller = this;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle_tdCell1";
                // "PageTitle" marks this cell as the heading area of the form.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.CssClass = "PageTitle";
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle;
                
            
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Initialize child elements
                InitializeListElementEditionGenElement();
                // The span is the cell's only child.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.ChildElements.Add(this._spnListElementEditionGen);               
            }
        }
        public virtual void InitializeListElementEditionGenElement()
        {

            // Builds the title span once; on later calls the existing span and its attributes are
            // kept as they are.
            if (_spnListElementEditionGen == null) {
                // One wrapper instance is shared by HelpText, Title and Text below, so all three
                // show the same literal.
                StringValueWrapper sentenceExpression= new StringValueWrapper("List Element Edition");
               // The constructor argument is the screen code followed by a dot and the span Id,
               // which ties the span to a per-screen key.
               this._spnListElementEditionGen = new MVCViewSpan("Community.SupportData.SupportDataItemEdit.spnListElementEditionGen");
                this._spnListElementEditionGen.Controller = this;
                this._spnListElementEditionGen.Id = "spnListElementEditionGen";
                this._spnListElementEditionGen.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1; 
                // Assigning the same object three times means that changing the wrapper later
                // affects help text, title and text together.
                this._spnListElementEditionGen.HelpText=sentenceExpression;
                this._spnListElementEditionGen.Title=sentenceExpression;
                this._spnListElementEditionGen.Text=sentenceExpression;
                // The branch runs only when Text holds a StringFormatValueWrapper. It then exposes
                // the format's parts to the client through a data attribute.
                if(_spnListElementEditionGen.Text is StringFormatValueWrapper)
                {
                    // Each entry pairs a color with a value; the color is always an empty string
                    // here.
                    var descriptionWithColors = new List<object>();
                    var sentenceFormatExpression = _spnListElementEditionGen.Text as StringFormatValueWrapper;
                    // Values are walked in their stored order, so the JSON array keeps the same
                    // order as the format's placeholders.
                    foreach (IValueWrapper<string> valueWrapper in sentenceFormatExpression.Values)
                    {
                        // A value wrapper with no value becomes an empty string rather than null.
                        // For example, values "A" and one without a value give
                        // {color:"",value:"A"} then {color:"",value:""}.
                        descriptionWithColors.Add(new { color = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute for use inside
                    // an HTML attribute and stored as data-sentencevalues, replacing any earlier
                    // value of that attribute.
                    this._spnListElementEditionGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(descriptionWithColors);
                }
                



            }
        }
    }
}
