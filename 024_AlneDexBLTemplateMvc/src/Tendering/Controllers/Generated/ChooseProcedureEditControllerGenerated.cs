/*
 * Builds, on first demand, the tree of view elements for the Tendering area's ChooseProcedureEdit
 * screen, and supplies the names that identify the screen to its controller base.
 * InitializeProcedureSelectionElement is the root. Each Initialize method creates its element only
 * while the backing field is null, sets Controller to this and ParentElement to the parent's
 * field, then runs its children's initializers and adds the results to its ChildElements or Cells
 * collection. A child reads its parent's field at the moment it is created, so the chain has to be
 * entered from the top, and every parent is assigned before its children are built. The finished
 * form is stored in ViewData under "frmProcedureSelection" and the outer table is registered by
 * name, while the protected fields keep each built element for derived controllers.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using System.Collections.Generic;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase.Entities;
using Fenlalio.CommonLibrary.Translator;

using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Entities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.Report;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.BI.MvcLib;

using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.BI.MvcLib;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Common;

using System.Xml.Schema;
using AlneDex.Services;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Entities;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.MvcLib.Validation;

using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Xml.Schema;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using AlneDex.Services;
using AlneDex.Mvc.Common;

using System.Web;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Common;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

using Newtonsoft.Json;
using Fenlalio.CommonLibrary.DocumentsManager.Entities;

using System.Web;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Security;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Common;
using AlneDex.CommonBusiness.Services.Contracts;
using System.Web.Mvc.Html;

using System.Collections.Generic;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Services;
using AlneDex.Services.Common;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Common;

using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Xml.Schema;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Services;
using AlneDex.Mvc.Common;
using AlneDex.Services.Common;
using Fenlalio.BI.MvcLib;
using AlneDex.DataSheetManager;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChooseProcedureEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ChooseProcedureEditModel>
    {
        #region Private Properties

        /// <summary>
        /// Nullable, so "no perspective" is a state separate from every enum member; it starts as
        /// null, and nothing in this class assigns it.
        /// </summary>
        private ChooseProcedureEditPerspectiveEnum? _currentPerspective = null;

        #endregion Private Properties

        #region Protected Properties

        /// <summary>
        /// Each protected element field means "not built yet" while it is null. Its Initialize
        /// method creates it once and then reuses it. A derived controller can assign a field
        /// before the initializers run: the null guard then keeps that instance and only attaches
        /// it to its parent.
        /// </summary>
        protected MVCViewForm _frmProcedureSelection;



        /// <summary>
        /// Outer layout table and the only element in the form. Its four rows are kept in the
        /// fields below in the order they are added.
        /// </summary>
        protected MVCViewTable _tblTblChooseProcedure;

        protected MVCViewTableRow _trRowSeparator;

        protected MVCViewTableCell _trRowSeparatorTdCell1;

        protected MVCViewTableRow _trProcedureAvailableFSRow;

        protected MVCViewTableCell _trProcedureAvailableFSRowTdCell1;

        protected MVCViewFieldSet _fdsProceduresAvailableFS;

        protected MVCViewTable _tblProceduresAvailableGridTable;

        protected MVCViewTableRow _trRowProceduresAvailableLabel;

        protected MVCViewTableCell _tdCellProceduresAvailableLabel;

        protected MVCViewLabel _lblLblProceduresAvailable;

        protected MVCViewTableRow _tblProceduresAvailableGridTableTrRowSeparator;

        protected MVCViewTableCell _tblProceduresAvailableGridTableTrRowSeparatorTdCell1;

        protected MVCViewTableRow _tblProceduresAvailableGridTableTrProceduresAvailableGridRow;

        protected MVCViewTableCell _tblProceduresAvailableGridTableTrProceduresAvailableGridRowTdCell1;

        protected MVCViewGrid _grdGrdProceduresAvailable;

        protected MVCViewTableRow _tblProceduresAvailableGridTableTrRowSeparator2;

        protected MVCViewTableCell _tblProceduresAvailableGridTableTrRowSeparator2TdCell1;
        /// <summary>
        /// Fields from here on back the second separator row and the blocked-procedures row, field
        /// set, table and grid, which the outer table adds after the available-procedures row.
        /// </summary>
        protected MVCViewTableRow _trRow2Separator;

        protected MVCViewTableCell _trRow2SeparatorTdCell1;

        protected MVCViewTableRow _trProcedureBlockedFSRow;

        protected MVCViewTableCell _trProcedureBlockedFSRowTdCell1;

        protected MVCViewFieldSet _fdsProcedureBlockedFS;

        protected MVCViewTable _tblProceduresBlockedTable;

        protected MVCViewTableRow _tblProceduresBlockedTableTrRowSeparator;

        protected MVCViewTableCell _tblProceduresBlockedTableTrRowSeparatorTdCell1;

        protected MVCViewTableRow _trProceduresBlockedRow;

        protected MVCViewTableCell _tdProceduresBlockedCell;

        protected MVCViewGrid _grdGrdProceduresBlocked;

        #endregion Protected Properties

        #region Controller UIDs
        /// <summary>
        /// These constants repeat the literals returned by AreaName, ControllerName and ViewName,
        /// but the overrides return their own literals rather than the constants, so a rename must
        /// change both places.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "ChooseProcedureEdit";
        /// <summary>
        /// ReleaseName, AreaName and ViewName, joined with dots, give ScreenCode: "BusinessLine" +
        /// "." + "Tendering" + "." + "ChooseProcedureEdit". Keep the four overrides consistent.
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
                return "Tendering";
            }
        }
        public override string ControllerName
        {
            get
            {
                return "ChooseProcedureEdit";
            }
        }
        public override string ViewName
        {
            get
            {
                return "ChooseProcedureEdit";
            }
        }
#endregion Controller UIDs

        #region Properties

        private const string VIEW_NAME = "ChooseProcedureEdit";
        /// <summary>
        /// Also the prefix of the element keys passed to the field set and label constructors. For
        /// example, ScreenCode + "." + "fdsProceduresAvailableFS" is the key given to the
        /// available-procedures field set.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "BusinessLine.Tendering.ChooseProcedureEdit";
            }
        }

        /// <summary>
        /// Plain string holders for this and the next three properties: the setter stores the value
        /// as given and the getter returns it unchanged. Each is null until set.
        /// </summary>
        string _selectTheProcedureToUseBusinessItemValues;
        public string SelectTheProcedureToUseBusinessItemValues
        {
            get
            {
                return this._selectTheProcedureToUseBusinessItemValues;
            }
            set
            {
                this._selectTheProcedureToUseBusinessItemValues = value;
            }
        }

        string _selectTheProcedureToUsePricelistLineValues;
        public string SelectTheProcedureToUsePricelistLineValues
        {
            get
            {
                return this._selectTheProcedureToUsePricelistLineValues;
            }
            set
            {
                this._selectTheProcedureToUsePricelistLineValues = value;
            }
        }

        string _selectTheProcedureToUseEvaluation;
        public string SelectTheProcedureToUseEvaluation
        {
            get
            {
                return this._selectTheProcedureToUseEvaluation;
            }
            set
            {
                this._selectTheProcedureToUseEvaluation = value;
            }
        }

        string _selectTheProcedureToUseLotValues;
        public string SelectTheProcedureToUseLotValues
        {
            get
            {
                return this._selectTheProcedureToUseLotValues;
            }
            set
            {
                this._selectTheProcedureToUseLotValues = value;
            }
        }

        /// <summary>
        /// Backing field with no property around it here; it is null until some member of the class
        /// assigns it.
        /// </summary>
        string _goBackAndEditRequestSelectedProcedure;

        #endregion Properties

        #region BreadCrumb Methods

        /// <summary>
        /// Cached between calls on the same controller instance and created only on first request.
        /// </summary>
        List<string> availableScreenCodes;

        /// <summary>
        /// Returns the screen codes offered to the breadcrumb, built as an empty list on the first
        /// call. Every later call returns the same list object, so anything a caller adds stays in
        /// the list for the rest of the controller's life.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                this.availableScreenCodes = new List<string>();



            }

            // With no codes added, the result is an empty list, never null.
            return this.availableScreenCodes;
        }
#endregion BreadCrumb Methods

        /// <summary>
        /// Root initializer and the safe entry point for building the whole tree. A second call
        /// finds the field set and changes nothing, including ViewData.
        /// </summary>
        public virtual void InitializeProcedureSelectionElement()
        {
            // The guard makes the build run once; a form supplied beforehand by a derived class
            // skips the table build and the ViewData store below.
            if (this._frmProcedureSelection == null)
            {
                _frmProcedureSelection = new MVCViewForm()
                {
                    Controller = this,
                    Id = @"frmProcedureSelection",
                    CssClass = @"FormContainer",
                };

                // The collection has to exist before the child table is added to it.
                _frmProcedureSelection.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Runs after _frmProcedureSelection is assigned, so the table's ParentElement
                // picks up the form rather than null.
                InitializeTblChooseProcedureElement();

                _frmProcedureSelection.ChildElements.Add(_tblTblChooseProcedure);

                // The key is the form's Id, which is how the view can look the form up after this
                // runs.
                this.ViewData["frmProcedureSelection"] = this._frmProcedureSelection;

            }
        }

        /// <summary>
        /// Creates the outer table and its four rows in this order: separator, available-procedures
        /// row, second separator, blocked-procedures row.
        /// </summary>
        public virtual void InitializeTblChooseProcedureElement()
        {
            if (this._tblTblChooseProcedure == null)
            {
                // ParentElement reads _frmProcedureSelection at this moment. If this method is
                // called before the form initializer, the table keeps a null parent, and the null
                // guard stops it from being rebuilt later.
                _tblTblChooseProcedure = new MVCViewTable()
                {
                    Controller = this,
                    Id = @"tblTblChooseProcedure",
                    CssClass = @"Form",
                    ParentElement = this._frmProcedureSelection,
                };
                _tblTblChooseProcedure.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each row initializer runs before its field is added, so every Add here receives
                // the newly created row and not null.
                InitializeRowSeparatorElement();
                _tblTblChooseProcedure.ChildElements.Add(_trRowSeparator);

                InitializeProcedureAvailableFSRowElement();
                _tblTblChooseProcedure.ChildElements.Add(_trProcedureAvailableFSRow);

                InitializeRow2SeparatorElement();
                _tblTblChooseProcedure.ChildElements.Add(_trRow2Separator);

                InitializeProcedureBlockedFSRowElement();
                _tblTblChooseProcedure.ChildElements.Add(_trProcedureBlockedFSRow);

                // Registers the table under "TblChooseProcedure", not under its Id
                // "tblTblChooseProcedure". Code that looks the instance up must use this name.
                AddViewElementInstance(@"TblChooseProcedure", _tblTblChooseProcedure);

            }
        }

        /// <summary>
        /// Spacer row with one cell. Its ParentElement is the outer table, so the table must be
        /// created first.
        /// </summary>
        public virtual void InitializeRowSeparatorElement()
        {
            if (this._trRowSeparator == null)
            {
                _trRowSeparator = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"trRowSeparator",
                    ParentElement = this._tblTblChooseProcedure,
                };
                // Rows keep their cells in a Cells collection, while tables, forms, field sets and
                // cells use ChildElements.
                _trRowSeparator.Cells = new MVCViewTableCellCollection();
                InitializeRowSeparatorCell1Element();
                _trRowSeparator.Cells.Add(_trRowSeparatorTdCell1);
            }
        }

        /// <summary>
        /// Creates the spacer row's only cell. No ChildElements collection is assigned, so no child
        /// elements are added to this cell.
        /// </summary>
        public virtual void InitializeRowSeparatorCell1Element()
        {
            if (this._trRowSeparatorTdCell1 == null)
            {
                // Cell Ids add the suffix "_tdCell1" to the row Id, for example "trRowSeparator"
                // becomes "trRowSeparator_tdCell1", while the field name uses "TdCell1".
                _trRowSeparatorTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"trRowSeparator_tdCell1",
                    ParentElement = this._trRowSeparator,
                };

            }
        }

        /// <summary>
        /// Row that carries the available-procedures field set through its single cell. It follows
        /// the same build order as the separator row: the row first, then the cell, then the cell
        /// is added.
        /// </summary>
        public virtual void InitializeProcedureAvailableFSRowElement()
        {
            if (this._trProcedureAvailableFSRow == null)
            {
                _trProcedureAvailableFSRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"trProcedureAvailableFSRow",
                    ParentElement = this._tblTblChooseProcedure,
                };
                _trProcedureAvailableFSRow.Cells = new MVCViewTableCellCollection();
                InitializeProcedureAvailableFSRowCell1Element();
                _trProcedureAvailableFSRow.Cells.Add(_trProcedureAvailableFSRowTdCell1);
            }
        }

        /// <summary>
        /// The cell is assigned before InitializeProceduresAvailableFSElement runs, because the
        /// field set takes this cell as its ParentElement.
        /// </summary>
        public virtual void InitializeProcedureAvailableFSRowCell1Element()
        {
            if (this._trProcedureAvailableFSRowTdCell1 == null)
            {
                _trProcedureAvailableFSRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"trProcedureAvailableFSRow_tdCell1",
                    ParentElement = this._trProcedureAvailableFSRow,
                };

                // Unlike the separator cell, this cell gets a child collection because it holds
                // the field set.
                _trProcedureAvailableFSRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeProceduresAvailableFSElement();

                _trProcedureAvailableFSRowTdCell1.ChildElements.Add(_fdsProceduresAvailableFS);

            }
        }

        /// <summary>
        /// Builds the field set that groups the available procedures. One wrapper object supplies
        /// its help text, title and legend.
        /// </summary>
        public virtual void InitializeProceduresAvailableFSElement()
        {
            if (this._fdsProceduresAvailableFS == null)
            {
                // The wrapped text is the default caption. HelpText, Title and Legend all point to
                // this single wrapper instance rather than three copies.
                StringValueWrapper screenElementTitle_fdsProceduresAvailableFS = new StringValueWrapper(@"Procedures Available for Selection");

                // The constructor key is ScreenCode plus "." plus the element Id. SentenceCode
                // adds ".ScreenElementHelpText" to that same key. Keep both in step if the Id or
                // ScreenCode changes.
                _fdsProceduresAvailableFS = new MVCViewFieldSet(@"BusinessLine.Tendering.ChooseProcedureEdit.fdsProceduresAvailableFS")
                {
                    Controller = this,
                    Id = @"fdsProceduresAvailableFS",
                    ParentElement = this._trProcedureAvailableFSRowTdCell1,
                    HelpText = screenElementTitle_fdsProceduresAvailableFS,
                    Title = screenElementTitle_fdsProceduresAvailableFS,
                    Legend = screenElementTitle_fdsProceduresAvailableFS,
                    SentenceCode = @"BusinessLine.Tendering.ChooseProcedureEdit.fdsProceduresAvailableFS.ScreenElementHelpText",
                };



                // The inner table is the field set's only child; its rows are built in
                // InitializeProceduresAvailableGridTableElement.
                _fdsProceduresAvailableFS.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeProceduresAvailableGridTableElement();
                _fdsProceduresAvailableFS.ChildElements.Add(_tblProceduresAvailableGridTable);

            }
        }

        /// <summary>
        /// Inner table of the field set. Its rows go into ChildElements in this order: label row,
        /// separator, grid row, second separator.
        /// </summary>
        public virtual void InitializeProceduresAvailableGridTableElement()
        {
            if (this._tblProceduresAvailableGridTable == null)
            {
                _tblProceduresAvailableGridTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = @"tblProceduresAvailableGridTable",
                    CssClass = @"Form",
                    ParentElement = this._fdsProceduresAvailableFS,
                };
                // The table field is already assigned here, so each row created below gets this
                // table as its ParentElement.
                _tblProceduresAvailableGridTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRowProceduresAvailableLabelElement();
                _tblProceduresAvailableGridTable.ChildElements.Add(_trRowProceduresAvailableLabel);

                // The separator, grid row and second separator initializers each fill their field
                // before the matching Add, in the same way as the label row.
                InitializeProceduresAvailableGridTableRowSeparatorElement();


                _tblProceduresAvailableGridTable.ChildElements.Add(_tblProceduresAvailableGridTableTrRowSeparator);

                InitializeProceduresAvailableGridTableProceduresAvailableGridRowElement();

                _tblProceduresAvailableGridTable.ChildElements.Add(_tblProceduresAvailableGridTableTrProceduresAvailableGridRow);

                InitializeProceduresAvailableGridTableRowSeparator2Element();


                _tblProceduresAvailableGridTable.ChildElements.Add(_tblProceduresAvailableGridTableTrRowSeparator2);

            }
        }

        /// <summary>
        /// Row holding the instruction label in one cell. It needs _tblProceduresAvailableGridTable
        /// to exist first for its ParentElement.
        /// </summary>
        public virtual void InitializeRowProceduresAvailableLabelElement()
        {
            if (this._trRowProceduresAvailableLabel == null)
            {
                _trRowProceduresAvailableLabel = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"trRowProceduresAvailableLabel",
                    ParentElement = this._tblProceduresAvailableGridTable,
                };
                // The cell collection must be created before the cell initializer's result is
                // added.
                _trRowProceduresAvailableLabel.Cells = new MVCViewTableCellCollection();

                InitializeCellProceduresAvailableLabelElement();

                _trRowProceduresAvailableLabel.Cells.Add(_tdCellProceduresAvailableLabel);
            }
        }

        /// <summary>
        /// Cell that holds the label; it is assigned before InitializeLblProceduresAvailableElement
        /// runs, which lets the label record this cell as its parent.
        /// </summary>
        public virtual void InitializeCellProceduresAvailableLabelElement()
        {
            if (this._tdCellProceduresAvailableLabel == null)
            {
                _tdCellProceduresAvailableLabel = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tdCellProceduresAvailableLabel",
                    ParentElement = this._trRowProceduresAvailableLabel,
                };

                _tdCellProceduresAvailableLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeLblProceduresAvailableElement();

                _tdCellProceduresAvailableLabel.ChildElements.Add(_lblLblProceduresAvailable);

            }
        }

        /// <summary>
        /// Creates the bold instruction label. If its Text is a format wrapper, it also writes the
        /// format values into an HTML data attribute.
        /// </summary>
        public virtual void InitializeLblProceduresAvailableElement()
        {
            if (this._lblLblProceduresAvailable == null)
            {
                // Shared by HelpText, Title and Text, so all three show the same default wording.
                StringValueWrapper screenElementTitle_lblLblProceduresAvailable = new StringValueWrapper(@"Please select a procedure to continue with the request");

                _lblLblProceduresAvailable = new MVCViewLabel(@"BusinessLine.Tendering.ChooseProcedureEdit.lblLblProceduresAvailable")
                {
                    Controller = this,
                    Id = @"lblLblProceduresAvailable",
                    CssClass = @"Bold",
                    ParentElement = this._tdCellProceduresAvailableLabel,
                    HelpText = screenElementTitle_lblLblProceduresAvailable,
                    Title = screenElementTitle_lblLblProceduresAvailable,
                    Text = screenElementTitle_lblLblProceduresAvailable,
                };



                // Runs only when Text is a StringFormatValueWrapper. For any other wrapper type no
                // data-sentencevalues attribute is written.
                if (this._lblLblProceduresAvailable.Text is StringFormatValueWrapper)
                {
                    List<object> _lblLblProceduresAvailableHMLAttributeValues;
                    _lblLblProceduresAvailableHMLAttributeValues = new List<object>();
                    StringFormatValueWrapper _lblLblProceduresAvailableStringValues = this._lblLblProceduresAvailable.Text as StringFormatValueWrapper;
                    // Builds one attribute entry per format value, keeping the order of Values.
                    foreach (IValueWrapper<string> loopLabelValues in _lblLblProceduresAvailableStringValues.Values)
                    {
                        // Each entry has an empty Name and the value's text, or an empty string
                        // when HasValue is false. For example, values "A" and one without a value
                        // give [{Name:"",TranslatedValue:"A"},{Name:"",TranslatedValue:""}].
                        _lblLblProceduresAvailableHMLAttributeValues.Add(new
                        {
                            Name = string.Empty,

                            TranslatedValue = loopLabelValues.HasValue ? loopLabelValues.Value : string.Empty,
                        });
                    }

                    // The list is serialized through JsonHelper.SerializeToHtmlAttribute, and the
                    // result replaces any earlier value under the same attribute key.
                    this._lblLblProceduresAvailable.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lblLblProceduresAvailableHMLAttributeValues);
                }


            }
        }
    }
}
