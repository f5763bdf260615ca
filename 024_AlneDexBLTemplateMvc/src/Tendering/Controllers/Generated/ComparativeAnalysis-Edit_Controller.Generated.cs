/*
 * Lazily builds one branch of the comparative analysis edit view's element tree. One part is a
 * centered table cell holding a fixed label span. The other is a row whose cell nests an options
 * table, that table's row, and a cell holding the options grid. Each Initialize method creates its
 * element only while the backing field is null; it sets the controller, id, parent and child
 * collection, initializes its single child before adding it, and registers the element under a
 * string key through AddViewElementInstance. Calls cascade downward, so one call to the row
 * initializer builds the whole nested chain down to the grid. Each parent field is assigned before
 * its child initializer runs, which is what gives every child a non-null ParentElement.
 */
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.BI.MvcLib.Expressions;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Resources;

using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Community;
using AlneDex.DataSheetManager;
using AlneDex.CommonBusiness;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// The main view controller for the ComparativeAnalysis.Edit view from the data sheet .
    /// </summary>
    public abstract partial class ComparativeAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel>   {

        /// <summary>
        /// The outer table field and the lot text row field are only read in this code, as the
        /// parents of the row and cell built below, so they need to be assigned before those
        /// initializers run for the parent links to be set.
        /// </summary>
        protected MVCViewTable _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTable;
        protected MVCViewTableRow _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrLotText;
        protected MVCViewTableCell _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrLotTextTdCell1;
        protected MVCViewSpan _spnLotselectionLabel;
        protected MVCViewTableRow _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5;
        protected MVCViewTableCell _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1;
        protected MVCViewTable _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1TblOptions;
        protected MVCViewTableRow _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1TblOptionsTrRow1;



        /// <summary>
        /// Builds the lot text cell and its label span, then registers the cell; the cell must
        /// exist before the label is built because the label copies this field as its parent.
        /// </summary>
        public virtual void InitializeRepliesUnderAnalysisP2GenRepliesUnderAnalysisTableLotTextCell1Element()
        {
              
            // The null check doubles as the built flag: a repeated call does nothing, so the cell
            // is created, filled and registered only once per controller instance.
            if(_fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrLotTextTdCell1 == null)
            {
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrLotTextTdCell1 = new MVCViewTableCell();
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrLotTextTdCell1.Controller = this;
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrLotTextTdCell1.Id = "fdsRepliesUnderAnalysisP2Gen_tblRepliesUnderAnalysisTable_trLotText_tdCell1";
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrLotTextTdCell1.CssClass = "TextAlignCenter GrayFont Italic LargerText";
                // The parent is read from the lot text row field as it is at this moment, and the
                // null guard means a later assignment of that row is not picked up here.
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrLotTextTdCell1.ParentElement = _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrLotText;
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrLotTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is initialized before the Add below; otherwise the span field could
                // still be null when it is added as a child.
                InitializeLotselectionLabelElement();
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrLotTextTdCell1.ChildElements.Add(_spnLotselectionLabel);
                // The string key is the name under which the element is registered on the
                // controller, separate from the HTML Id set above.
                this.AddViewElementInstance("RepliesUnderAnalysisP2GenRepliesUnderAnalysisTableLotTextCell1",_fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrLotTextTdCell1);
            }
            
        }
        

        /// <summary>
        /// Builds the span that prompts for a lot selection; when called through the cell
        /// initializer, the cell field is already set and becomes its parent.
        /// </summary>
        public virtual void InitializeLotselectionLabelElement()
        {
                
            if(_spnLotselectionLabel == null)
            {
                    // One wrapper instance is shared by the help text, title and visible text, so
                    // all three carry the same sentence.
                    StringValueWrapper GeneratedVWVar1 = new StringValueWrapper(@"First you have to select the Lot!");
                _spnLotselectionLabel = new MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnLotselectionLabel");
                _spnLotselectionLabel.Controller = this;
                _spnLotselectionLabel.Id = "spnLotselectionLabel";
                // If this method runs before the cell initializer, the parent is whatever the cell
                // field holds then, and the null guard keeps that value on later calls.
                _spnLotselectionLabel.ParentElement = _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrLotTextTdCell1;
                _spnLotselectionLabel.HelpText = GeneratedVWVar1;
                _spnLotselectionLabel.Title = GeneratedVWVar1;
                _spnLotselectionLabel.Text = GeneratedVWVar1;
                // Only a format wrapper carries placeholder values, so the data attribute is
                // written only in that case.
                if (_spnLotselectionLabel.Text is StringFormatValueWrapper)
                {
                    List<object> vars = new List<object>();
                    var text = _spnLotselectionLabel.Text as StringFormatValueWrapper;
                    // Each placeholder value becomes an object with an empty ID, and a missing
                    // value becomes an empty string; for example, values "A" and none give
                    // [{ID:"",Value:"A"},{ID:"",Value:""}].
                    foreach (var item in text.Values)
                    {
                        vars.Add(new {
                            ID = string.Empty,
                            Value = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    // The list is serialized into the data-sentencevalues attribute through the
                    // helper meant for HTML attribute values.
                    _spnLotselectionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(vars);
                }
                this.AddViewElementInstance("LotselectionLabel",_spnLotselectionLabel);
            }
            
        }
        

        /// <summary>
        /// Builds the fifth row of the replies table and, through its cell, the whole nested
        /// options chain down to the grid, then registers the row.
        /// </summary>
        public virtual void InitializeRepliesUnderAnalysisP2GenRepliesUnderAnalysisTableRow5Element()
        {
              
            if(_fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5 == null)
            {
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5 = new MVCViewTableRow();
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5.Controller = this;
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5.Id = "fdsRepliesUnderAnalysisP2Gen_tblRepliesUnderAnalysisTable_trRow5";
                // The parent is the outer replies table field at this moment.
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5.ParentElement = _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTable;
                // A row keeps its cells in a Cells collection rather than in ChildElements, so the
                // cell is added there.
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5.Cells = new MVCViewTableCellCollection();
                // Initializing the cell first ensures the field added next is no longer null.
                InitializeRepliesUnderAnalysisP2GenRepliesUnderAnalysisTableRow5Cell1Element();
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5.Cells.Add(_fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1);
                this.AddViewElementInstance("RepliesUnderAnalysisP2GenRepliesUnderAnalysisTableRow5",_fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5);
            }
            
        }
        

        /// <summary>
        /// Builds the single cell of the fifth row, which wraps the options table, and registers
        /// it.
        /// </summary>
        public virtual void InitializeRepliesUnderAnalysisP2GenRepliesUnderAnalysisTableRow5Cell1Element()
        {
                
            if(_fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1 == null)
            {
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1 = new MVCViewTableCell();
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1.Controller = this;
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1.Id = "fdsRepliesUnderAnalysisP2Gen_tblRepliesUnderAnalysisTable_trRow5_tdCell1";
                // The row field was assigned before this method was called from the row
                // initializer, so the link is set on that path.
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1.ParentElement = _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5;
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The options table is built before being added as this cell's only child.
                InitializeRepliesUnderAnalysisP2GenRepliesUnderAnalysisTableRow5Cell1OptionsElement();
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1.ChildElements.Add(_fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1TblOptions);
                this.AddViewElementInstance("RepliesUnderAnalysisP2GenRepliesUnderAnalysisTableRow5Cell1",_fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1);
            }
            
        }
        

        /// <summary>
        /// Builds the options table nested inside the fifth row's cell and registers it under its
        /// own key.
        /// </summary>
        public virtual void InitializeRepliesUnderAnalysisP2GenRepliesUnderAnalysisTableRow5Cell1OptionsElement()
        {
                
            if(_fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1TblOptions == null)
            {
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1TblOptions = new MVCViewTable();
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1TblOptions.Controller = this;
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1TblOptions.Id = "fdsRepliesUnderAnalysisP2Gen_tblRepliesUnderAnalysisTable_trRow5_tdCell1_tblOptions";
                // The table gets the Form CSS class.
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1TblOptions.CssClass = "Form";
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1TblOptions.ParentElement = _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1;
                // This nested table holds its row in ChildElements, unlike a row, which holds
                // cells in Cells.
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1TblOptions.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table is already stored in its field, so the row built here gets it as its
                // parent.
                InitializeRepliesUnderAnalysisP2GenRepliesUnderAnalysisTableRow5Cell1OptionsRow1Element();
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1TblOptions.ChildElements.Add(_fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1TblOptionsTrRow1);
                this.AddViewElementInstance("RepliesUnderAnalysisP2GenRepliesUnderAnalysisTableRow5Cell1Options",_fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1TblOptions);
            }
            
        }
        

        /// <summary>
        /// Builds the only row of the options table and registers it.
        /// </summary>
        public virtual void InitializeRepliesUnderAnalysisP2GenRepliesUnderAnalysisTableRow5Cell1OptionsRow1Element()
        {
                
            if(_fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1TblOptionsTrRow1 == null)
            {
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1TblOptionsTrRow1 = new MVCViewTableRow();
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1TblOptionsTrRow1.Controller = this;
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1TblOptionsTrRow1.Id = "fdsRepliesUnderAnalysisP2Gen_tblRepliesUnderAnalysisTable_trRow5_tdCell1_tblOptions_trRow1";
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1TblOptionsTrRow1.ParentElement = _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1TblOptions;
                // The row's single cell goes into the Cells collection.
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1TblOptionsTrRow1.Cells = new MVCViewTableCellCollection();
                // The cell must be built before the Add below, or a null entry would be added.
                InitializeRepliesUnderAnalysisP2GenRepliesUnderAnalysisTableRow5Cell1OptionsRow1Cell1Element();
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1TblOptionsTrRow1.Cells.Add(_fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1TblOptionsTrRow1TdCell1);
                this.AddViewElementInstance("RepliesUnderAnalysisP2GenRepliesUnderAnalysisTableRow5Cell1OptionsRow1",_fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1TblOptionsTrRow1);
            }
            
        }
        

        /// <summary>
        /// Builds the innermost cell, which holds the options grid, and registers it; this is the
        /// end of the chain started by the fifth row initializer.
        /// </summary>
        public virtual void InitializeRepliesUnderAnalysisP2GenRepliesUnderAnalysisTableRow5Cell1OptionsRow1Cell1Element()
        {
                
            if(_fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1TblOptionsTrRow1TdCell1 == null)
            {
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1TblOptionsTrRow1TdCell1 = new MVCViewTableCell();
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1TblOptionsTrRow1TdCell1.Controller = this;
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1TblOptionsTrRow1TdCell1.Id = "fdsRepliesUnderAnalysisP2Gen_tblRepliesUnderAnalysisTable_trRow5_tdCell1_tblOptions_trRow1_tdCell1";
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1TblOptionsTrRow1TdCell1.ParentElement = _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1TblOptionsTrRow1;
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1TblOptionsTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The grid is created by InitializeOptionsP2GenElement and stored in
                // _grdOptionsP2Gen, which is then added as this cell's only child.
                InitializeOptionsP2GenElement();
                _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1TblOptionsTrRow1TdCell1.ChildElements.Add(_grdOptionsP2Gen);
                // The cell is registered only after its child is attached, the same order used at
                // every level of this chain.
                this.AddViewElementInstance("RepliesUnderAnalysisP2GenRepliesUnderAnalysisTableRow5Cell1OptionsRow1Cell1",_fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1TblOptionsTrRow1TdCell1);
            }
            
        }
            

    }
}
