/*
 * Builds, on demand, the tree of view elements for a screen made of a search fieldset, a results
 * grid and confirm and cancel buttons, and gives the controller base the area, controller, view
 * path and screen code used to locate it. Each Initialize method creates one element only while
 * its field is null, assigns this controller, an id and its parent, then calls its children's
 * initializers and adds each child in order. Calling InitializeMainFormElement therefore builds
 * the whole branch from the form down. Only the root form goes into ViewData; everything below is
 * reached through ChildElements or Cells. The Select and Search properties only store values and
 * hold no logic.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.Repository;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SelectRelatedBuyerDossierSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {

        /// <summary>
        /// These constants are returned unchanged by the AreaName and ControllerName overrides
        /// below.
        /// </summary>
        private const string AREA_NAME = @"Tendering";
        private const string CONTROLLER_NAME = @"SelectRelatedBuyerDossierSupport";
        /// <summary>
        /// The view lives under the ProcedureEdit views folder rather than a folder named after
        /// CONTROLLER_NAME, so ViewName cannot be derived from the controller name.
        /// </summary>
        private const string VIEW_NAME = @"~/Areas/Tendering/Views/ProcedureEdit/SelectRelatedBuyerDossierSupportView.aspx";
        
        #region Gui Element Fields
        /// <summary>
        /// Each field stays null until its Initialize method runs. Once it is set, that method
        /// skips all of its work, so a field preset by a derived class is kept as is. Field names
        /// join the names of all ancestors, which mirrors where the element sits in the tree.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblContainerTable;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1;
        protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1;
        protected MVCViewFieldSet _fdsSearchRegion2P2Gen;
        protected MVCViewTable _fdsSearchRegion2P2GenTblSearchTable;
        protected MVCViewTableRow _fdsSearchRegion2P2GenTblSearchTableTrRow1;
        protected MVCViewTableCell _fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell1;
        protected MVCViewLabel _lblSearchFor2Gen;
        protected MVCViewTableCell _fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell2;
        protected MVCViewTextBox _txtInputText;
        protected MVCViewTableCell _fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell3;
        protected MVCViewTableRow _fdsSearchRegion2P2GenTblSearchTableTrRow2;
        protected MVCViewTableCell _fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2;
        protected MVCViewDiv _fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2DivButtons;
        protected MVCViewButton _btnSearch;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1;
        protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1;
        protected MVCViewSpan _spnResults1Gen;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1;
        protected MVCViewGrid _grdFoundDossiers;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrBottomButtonsRow;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrBottomButtonsRowTdButtonCell1;
        protected MVCViewButton _btnCancelButton2Gen;
        protected MVCViewButton _btnConfirm2Gen;
        #endregion
        #region View Data Properties
        /// <summary>
        /// The literal "BusinessLine" matches the first segment of ScreenCode.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
            	return @"BusinessLine";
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
        /// This code is also the prefix of the fieldset's element code and sentence code built in
        /// InitializeSearchRegion2P2GenElement, so changing it here does not update those literals.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
            	return "BusinessLine.Tendering.SelectRelatedBuyerDossier";
            }
        }
        
        /// <summary>
        /// This and the following Select and Search properties are plain backing-field stores, with
        /// no validation, defaulting, or change tracking.
        /// </summary>
        private string _selectTextBoxReference;
        public string SelectTextBoxReference
        {
        	get
        	{
        		return this._selectTextBoxReference;
        	}
        	set
        	{
        		this._selectTextBoxReference = value;
        	}
        }
        private string _selectTextBoxName;
        public string SelectTextBoxName
        {
        	get
        	{
        		return this._selectTextBoxName;
        	}
        	set
        	{
        		this._selectTextBoxName = value;
        	}
        }
        private string _selectTextBoxDescription;
        public string SelectTextBoxDescription
        {
        	get
        	{
        		return this._selectTextBoxDescription;
        	}
        	set
        	{
        		this._selectTextBoxDescription = value;
        	}
        }
        /// <summary>
        /// Because the value is nullable, null stays distinct from every real id, including 0, so
        /// "no dossier chosen" can be told apart from a chosen id.
        /// </summary>
        private long? _selectDossierDossierId;
        public long? SelectDossierDossierId
        {
        	get
        	{
        		return this._selectDossierDossierId;
        	}
        	set
        	{
        		this._selectDossierDossierId = value;
        	}
        }
        /// <summary>
        /// Null here means the check value was never supplied, as opposed to an explicit false.
        /// </summary>
        private bool? _selectDossierCheckValue;
        public bool? SelectDossierCheckValue
        {
        	get
        	{
        		return this._selectDossierCheckValue;
        	}
        	set
        	{
        		this._selectDossierCheckValue = value;
        	}
        }
        private string _searchInputString;
        public string SearchInputString
        {
        	get
        	{
        		return this._searchInputString;
        	}
        	set
        	{
        		this._searchInputString = value;
        	}
        }
        #endregion
        /// <summary>
        /// This field caches the list the first time it is built and is reused on every later call
        /// on the same controller instance.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
        /// <summary>
        /// Returns the screen codes that may appear in this screen's breadcrumb. The codes come in
        /// a fixed insertion order: the buyer work area, the buyer dossier workspace, the two
        /// marketplace entries, then ProcedureEdit.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is built only when the cache is empty. Every call returns the same list
            // object, so a caller that adds to or removes from it changes what all later calls
            // see.
            if (this.availableScreenCodes == null)
            {
                this.availableScreenCodes = new System.Collections.Generic.List<string>();
                availableScreenCodes.Add(@"BusinessLine.Tendering.BuyerWorkArea");
                availableScreenCodes.Add(@"BusinessLine.Tendering.BuyerDossierWorkspace");
                availableScreenCodes.Add(@"BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add(@"Marketplace.Common.WorkArea");
                availableScreenCodes.Add(@"BusinessLine.Tendering.ProcedureEdit");
            }
            
            return this.availableScreenCodes;
        }

        #region Initialization Methods
        /// <summary>
        /// Entry point for the element tree. The nested calls run depth-first, and each one adds
        /// its child right after building it, so the children keep the order of the calls.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (this._frmMainForm == null)
            {
                // Elements here are constructed with null, except the fieldset, which gets a
                // screen-element code.
                this._frmMainForm = new MVCViewForm(null);
                this._frmMainForm.Controller = this;
                this._frmMainForm.Id = "frmMainForm";
                
                // The collection has to exist before the child initializer returns, because the
                // next line adds to it.
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                     // The order of steps matters. _frmMainForm is assigned before this call, and
                     // the child reads it as its ParentElement. If a child initializer ran on its
                     // own first, it would record a null parent, and its now non-null field would
                     // stop it from being rebuilt later with the right parent.
                     InitializeMainFormContainerTableElement();
                    this._frmMainForm.ChildElements.Add(this._frmMainFormTblContainerTable);

                // Only the root is published to ViewData. Since this sits inside the null check, a
                // second call does not write it again.
                this.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }
        /// <summary>
        /// The container holds two rows, the content row and then the bottom buttons row. Their
        /// position in ChildElements follows the order of the Add calls.
        /// </summary>
        public virtual void InitializeMainFormContainerTableElement()
        {
            if (this._frmMainFormTblContainerTable == null)
            {
                this._frmMainFormTblContainerTable = new MVCViewTable(null);
                this._frmMainFormTblContainerTable.Controller = this;
                // Ids are the parent's id plus an underscore and the element's own part, so this
                // one is "frmMainForm" followed by "_tblContainerTable".
                this._frmMainFormTblContainerTable.Id = "frmMainForm_tblContainerTable";
                this._frmMainFormTblContainerTable.CssClass = "FormContainer";
                this._frmMainFormTblContainerTable.ParentElement = this._frmMainForm;
                
                this._frmMainFormTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                     // Each child initializer is called just before its Add, so the field being
                     // added has already been built. If the child was built earlier, the same
                     // instance is added again.
                     InitializeMainFormContainerTableRow1Element();
                    this._frmMainFormTblContainerTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1);
                     InitializeMainFormContainerTableBottomButtonsRowElement();
                    this._frmMainFormTblContainerTable.ChildElements.Add(this._frmMainFormTblContainerTableTrBottomButtonsRow);

            };
        }
        /// <summary>
        /// A row keeps its cells in Cells, a cell collection, rather than in ChildElements as the
        /// tables and cells do.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1 == null)
            {
                this._frmMainFormTblContainerTableTrRow1 = new MVCViewTableRow(null);
                this._frmMainFormTblContainerTableTrRow1.Controller = this;
                this._frmMainFormTblContainerTableTrRow1.Id = "frmMainForm_tblContainerTable_trRow1";
                this._frmMainFormTblContainerTableTrRow1.ParentElement = this._frmMainFormTblContainerTable;

                // The cell collection is created before the cell initializer is called, so the Add
                // that follows has a target.
                this._frmMainFormTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();

                    InitializeMainFormContainerTableRow1Cell1Element();
                    this._frmMainFormTblContainerTableTrRow1.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1);
            };
        }
        /// <summary>
        /// This cell has one child, the main table, which holds both the search area and the
        /// results area.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1 == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1 = new MVCViewTableCell(null);
                this._frmMainFormTblContainerTableTrRow1TdCell1.Controller = this;
                this._frmMainFormTblContainerTableTrRow1TdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1";
                this._frmMainFormTblContainerTableTrRow1TdCell1.ParentElement = this._frmMainFormTblContainerTableTrRow1;
                
                this._frmMainFormTblContainerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                     InitializeMainFormContainerTableRow1Cell1MainTableElement();
                    this._frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable);
            };
        }
        /// <summary>
        /// The top row, which holds the search fieldset, is added before the bottom row, which
        /// holds the results, so the search area comes first in the main table.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableElement()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = new MVCViewTable(null);
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.Controller = this;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable";
                // The main table and the search table both use the "Form" class, while the outer
                // container uses "FormContainer".
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.CssClass = "Form";
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1;
                
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                     InitializeMainFormContainerTableRow1Cell1MainTableTopRowElement();
                    this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow);
                     InitializeMainFormContainerTableRow1Cell1MainTableBottomRowElement();
                    this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow);

            };
        }
        /// <summary>
        /// Built the same way as the content row: parent set from the main table field, then a
        /// single cell added to Cells.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableTopRowElement()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow = new MVCViewTableRow(null);
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.Controller = this;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trTopRow";
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;

                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.Cells = new MVCViewTableCellCollection();

                    InitializeMainFormContainerTableRow1Cell1MainTableTopRowCell1Element();
                    this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1);
            };
        }
        /// <summary>
        /// This cell's only child is the search fieldset, so its ChildElements holds exactly one
        /// element after this runs.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableTopRowCell1Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 = new MVCViewTableCell(null);
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.Controller = this;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1";
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow;
                
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                     InitializeSearchRegion2P2GenElement();
                    this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements.Add(this._fdsSearchRegion2P2Gen);
            };
        }
        /// <summary>
        /// Builds the search fieldset. Unlike the elements above it, this one carries text and a
        /// screen-element code.
        /// </summary>
        public virtual void InitializeSearchRegion2P2GenElement()
        {
            if (this._fdsSearchRegion2P2Gen == null)
            {
                // One wrapper instance is assigned to HelpText, Title and Legend, so all three
                // start from the same text, "Search for Dossiers".
                StringValueWrapper textBoxValueWrapper0 = new StringValueWrapper("Search for Dossiers");

                // The code is ScreenCode followed by ".fdsSearchRegion2P2Gen".
                this._fdsSearchRegion2P2Gen = new MVCViewFieldSet("BusinessLine.Tendering.SelectRelatedBuyerDossier.fdsSearchRegion2P2Gen");
                this._fdsSearchRegion2P2Gen.Controller = this;
                // The id chain restarts here. The fieldset's id is just its own name rather than
                // the long path of its ancestors, and its descendants build their ids from this
                // shorter root.
                this._fdsSearchRegion2P2Gen.Id = "fdsSearchRegion2P2Gen";
                this._fdsSearchRegion2P2Gen.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1;
                this._fdsSearchRegion2P2Gen.HelpText = textBoxValueWrapper0;
                this._fdsSearchRegion2P2Gen.Title = textBoxValueWrapper0;
                this._fdsSearchRegion2P2Gen.Legend = textBoxValueWrapper0;
                // The sentence code is the fieldset's element code plus ".ScreenElementHelpText".
                this._fdsSearchRegion2P2Gen.SentenceCode = "BusinessLine.Tendering.SelectRelatedBuyerDossier.fdsSearchRegion2P2Gen.ScreenElementHelpText";
                
                this._fdsSearchRegion2P2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                     InitializeSearchRegion2P2GenSearchTableElement();
                    this._fdsSearchRegion2P2Gen.ChildElements.Add(this._fdsSearchRegion2P2GenTblSearchTable);
            };
        }
        /// <summary>
        /// The search table holds two rows, in the order of the Add calls: row 1 for the label,
        /// input and an extra cell, then row 2 for the button area.
        /// </summary>
        public virtual void InitializeSearchRegion2P2GenSearchTableElement()
        {
            if (this._fdsSearchRegion2P2GenTblSearchTable == null)
            {
                this._fdsSearchRegion2P2GenTblSearchTable = new MVCViewTable(null);
                this._fdsSearchRegion2P2GenTblSearchTable.Controller = this;
                // Following the id rule from the fieldset, this becomes "fdsSearchRegion2P2Gen"
                // plus "_tblSearchTable".
                this._fdsSearchRegion2P2GenTblSearchTable.Id = "fdsSearchRegion2P2Gen_tblSearchTable";
                this._fdsSearchRegion2P2GenTblSearchTable.CssClass = "Form";
                this._fdsSearchRegion2P2GenTblSearchTable.ParentElement = this._fdsSearchRegion2P2Gen;
                
                this._fdsSearchRegion2P2GenTblSearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                     // As elsewhere, the table field is already set before each row initializer
                     // runs, so each row records this table as its parent.
                     InitializeSearchRegion2P2GenSearchTableRow1Element();
                    this._fdsSearchRegion2P2GenTblSearchTable.ChildElements.Add(this._fdsSearchRegion2P2GenTblSearchTableTrRow1);
                     InitializeSearchRegion2P2GenSearchTableRow2Element();
                    this._fdsSearchRegion2P2GenTblSearchTable.ChildElements.Add(this._fdsSearchRegion2P2GenTblSearchTableTrRow2);

            };
        }
        #endregion
    }
}
