/*
 * Builds, on first use, one branch of this controller's nested view-element tree: table rows,
 * cells, nested tables, a gap div and an information image. Every initializer returns at once if
 * its backing field is already set; otherwise it creates the element, points Controller at this
 * controller, gives it a fixed Id and sets ParentElement to a parent field that must already be
 * assigned. It then stores the element in its field and, for containers, creates an empty child
 * collection, runs each child's initializer and adds that child's field. Control therefore runs
 * top-down from the gap row and row 5 initializers to the leaves, and each parent is published
 * before its children read it.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Constraints;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.References;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Class representing the generated implementation of the Cancel Procedure Request After Publish business line controller
    /// </summary>
    public abstract partial class CancelProcedureRequestAfterPublishControllerGenerated : BusinessLineControllerBase<CancelProcedureRequestAfterPublishModel>
    {
        #region Render elements

        /// <summary>
        /// Initializer for <see cref="_tblRenderElementTrRow1TdCell2TblTableTrRowElementGap1"/>
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRowElementGap1Element()
        {
            // The null guard makes this a one-time build; later calls keep the existing row and
            // its cells and never rebuild or duplicate them.
            if (_tblRenderElementTrRow1TdCell2TblTableTrRowElementGap1 == null)
            {
                var instance = this;

                var result = new MVCViewTableRow(null);

                result.Controller = this;
            
                // Each Id extends its parent's Id by one segment joined with an underscore; for
                // example, this row's cell below is
                // "tblRenderElement_trRow1_tdCell2_tblTable_trRowElementGap1" plus
                // "_tdRowElementGap1Cell1".
                result.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRowElementGap1";

                // The parent table field is read as it stands, so the table's own initializer must
                // run first; otherwise this row is created with a null parent.
                result.ParentElement = _tblRenderElementTrRow1TdCell2TblTable;

            
                // The field is assigned before the children are built because the child cell's
                // initializer reads this field as its ParentElement.
                instance._tblRenderElementTrRow1TdCell2TblTableTrRowElementGap1 = result;
                
                // A new collection is assigned here, so the row holds exactly the cells added
                // below, which is one cell.
                _tblRenderElementTrRow1TdCell2TblTableTrRowElementGap1.Cells = new MVCViewTableCellCollection();

            
                // The initializer must run before the Add, since the cell field stays null until
                // it does.
                InitializeRenderElementRow1Cell2TableRowElementGap1RowElementGap1Cell1Element();
                
                _tblRenderElementTrRow1TdCell2TblTableTrRowElementGap1.Cells.Add(_tblRenderElementTrRow1TdCell2TblTableTrRowElementGap1TdRowElementGap1Cell1);
            }
        }

        /// <summary>
        /// Initializer for <see cref="_tblRenderElementTrRow1TdCell2TblTableTrRowElementGap1TdRowElementGap1Cell1"/>
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRowElementGap1RowElementGap1Cell1Element()
        {
            // Same one-time guard; if the parent row's initializer has already run, this call
            // finds the field set and does nothing.
            if (_tblRenderElementTrRow1TdCell2TblTableTrRowElementGap1TdRowElementGap1Cell1 == null)
            {
                var instance = this;

                var result = new MVCViewTableCell(null);

                result.Controller = this;
            
                result.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRowElementGap1_tdRowElementGap1Cell1";

                // The parent row field is already assigned at this point when the call comes from
                // the row initializer, because the row stores itself before building its cells.
                result.ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRowElementGap1;

            
                instance._tblRenderElementTrRow1TdCell2TblTableTrRowElementGap1TdRowElementGap1Cell1 = result;
                
                // Cells hold their content in ChildElements, while rows use Cells; the two
                // collection types differ to match.
                _tblRenderElementTrRow1TdCell2TblTableTrRowElementGap1TdRowElementGap1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            
                // The gap div is built and then added as this cell's only child.
                InitializeRenderElementRow1Cell2TableRowElementGap1RowElementGap1Cell1smallGapElement();
                
                _tblRenderElementTrRow1TdCell2TblTableTrRowElementGap1TdRowElementGap1Cell1.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRowElementGap1TdRowElementGap1Cell1DivsmallGap);
            }
        }

        /// <summary>
        /// Initializer for <see cref="_tblRenderElementTrRow1TdCell2TblTableTrRowElementGap1TdRowElementGap1Cell1DivsmallGap"/>
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRowElementGap1RowElementGap1Cell1smallGapElement()
        {
            // The div is a leaf, so it has no child collection and no further initializer calls.
            if (_tblRenderElementTrRow1TdCell2TblTableTrRowElementGap1TdRowElementGap1Cell1DivsmallGap == null)
            {
                var instance = this;

                var result = new MVCViewDiv(null);

                result.Controller = this;
            
                result.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRowElementGap1_tdRowElementGap1Cell1_divsmallGap";

                // The "ElementGap" class is the only setting beyond Controller, Id and parent, so
                // the div's role in the layout comes from that class.
                result.CssClass = "ElementGap";

                result.ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRowElementGap1TdRowElementGap1Cell1;

                instance._tblRenderElementTrRow1TdCell2TblTableTrRowElementGap1TdRowElementGap1Cell1DivsmallGap = result;
            }
        }
        
        /// <summary>
        /// Initializer for <see cref="_tblRenderElementTrRow1TdCell2TblTableTrRow5"/>
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow5Element()
        {
            // Entry point of the row 5 branch, which nests down through a cell, two tables, a row
            // and two cells to the information image.
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow5 == null)
            {
                var instance = this;

                var result = new MVCViewTableRow(null);

                result.Controller = this;
            
                result.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow5";

                // Like the gap row, this row's parent is the outer table field, which must be set
                // before this runs.
                result.ParentElement = _tblRenderElementTrRow1TdCell2TblTable;

            
                instance._tblRenderElementTrRow1TdCell2TblTableTrRow5 = result;
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow5.Cells = new MVCViewTableCellCollection();

            
                // The cell initializer runs first so its field holds the new cell when the Add
                // reads it.
                InitializeRenderElementRow1Cell2TableRow5Row5Cell1Element();
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow5.Cells.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1);
            }
        }

        /// <summary>
        /// Initializer for <see cref="_tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1"/>
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow5Row5Cell1Element()
        {
            // Guarded the same way; a second call returns without touching the cell or its nested
            // table.
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1 == null)
            {
                var instance = this;

                var result = new MVCViewTableCell(null);

                result.Controller = this;
            
                result.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow5_tdRow5Cell1";

                result.ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow5;

            
                instance._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1 = result;
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            
                // The cell's single child is the nested table built by this call.
                InitializeRenderElementRow1Cell2TableRow5Row5Cell1icElement();
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1Tblic);
            }
        }

        /// <summary>
        /// Initializer for <see cref="_tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1Tblic"/>
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow5Row5Cell1icElement()
        {
            // The nested table keeps its rows in ChildElements, not Cells, so rows are added as
            // generic child elements.
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1Tblic == null)
            {
                var instance = this;

                var result = new MVCViewTable(null);

                result.Controller = this;
            
                result.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow5_tdRow5Cell1_tblic";

                // The parent is the row 5 cell, whose field is assigned before it calls this
                // initializer.
                result.ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1;

            
                instance._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1Tblic = result;
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1Tblic.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            
                // The two rows are built and added in sequence, so row 1 comes before row 2 in
                // ChildElements.
                InitializeRenderElementRow1Cell2TableRow5Row5Cell1icicRow1Element();
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1Tblic.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1);
                
                // The second row is built only after the first has been added, keeping the same
                // build-then-add order.
                InitializeRenderElementRow1Cell2TableRow5Row5Cell1icicRow2Element();
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1Tblic.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow2);
            }
        }

        /// <summary>
        /// Initializer for <see cref="_tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1"/>
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow5Row5Cell1icicRow1Element()
        {
            // First row of the nested table; it ends with one cell that holds a further table.
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1 == null)
            {
                var instance = this;

                var result = new MVCViewTableRow(null);

                result.Controller = this;
            
                result.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow5_tdRow5Cell1_tblic_tricRow1";

                // The parent is the nested table field assigned just before this initializer is
                // called.
                result.ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1Tblic;

            
                instance._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1 = result;
                
                // A fresh cell collection is created so the row holds exactly the one cell added
                // below.
                _tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1.Cells = new MVCViewTableCellCollection();

            
                InitializeRenderElementRow1Cell2TableRow5Row5Cell1icicRow1icRow1Cell1Element();
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1.Cells.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1);
            }
        }

        /// <summary>
        /// Initializer for <see cref="_tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1"/>
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow5Row5Cell1icicRow1icRow1Cell1Element()
        {
            // Guarded cell whose single child is the innermost table.
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1 == null)
            {
                var instance = this;

                var result = new MVCViewTableCell(null);

                result.Controller = this;
            
                result.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow5_tdRow5Cell1_tblic_tricRow1_tdicRow1Cell1";

                result.ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1;

            
                instance._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1 = result;
                
                // The child collection is created before the table initializer runs, so the Add
                // below has a collection to use.
                _tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            
                InitializeRenderElementRow1Cell2TableRow5Row5Cell1icicRow1icRow1Cell1ic1Element();
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1);
            }
        }

        /// <summary>
        /// Initializer for <see cref="_tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1"/>
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow5Row5Cell1icicRow1icRow1Cell1ic1Element()
        {
            // Innermost table; it holds one row with two cells.
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1 == null)
            {
                var instance = this;

                var result = new MVCViewTable(null);

                result.Controller = this;
            
                result.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow5_tdRow5Cell1_tblic_tricRow1_tdicRow1Cell1_tblic1";

                // The parent is the cell above, whose field is already assigned when this runs.
                result.ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1;

            
                instance._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1 = result;
                
                // The table's single row is added into this fresh collection.
                _tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            
                InitializeRenderElementRow1Cell2TableRow5Row5Cell1icicRow1icRow1Cell1ic1ic1Row1Element();
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1);
            }
        }

        /// <summary>
        /// Initializer for <see cref="_tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1"/>
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow5Row5Cell1icicRow1icRow1Cell1ic1ic1Row1Element()
        {
            // This row has two cells, built and added in order, so cell 1 precedes cell 2 in
            // Cells.
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1 == null)
            {
                var instance = this;

                var result = new MVCViewTableRow(null);

                result.Controller = this;
            
                result.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow5_tdRow5Cell1_tblic_tricRow1_tdicRow1Cell1_tblic1_tric1Row1";

                // The parent is the innermost table field, assigned before this initializer is
                // called.
                result.ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1;

            
                instance._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1 = result;
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1.Cells = new MVCViewTableCellCollection();

            
                // The first cell is built and added before the second one is started.
                InitializeRenderElementRow1Cell2TableRow5Row5Cell1icicRow1icRow1Cell1ic1ic1Row1ic1Row1Cell1Element();
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1.Cells.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell1);
                
                // The second cell goes through the same build-then-add step as the first.
                InitializeRenderElementRow1Cell2TableRow5Row5Cell1icicRow1icRow1Cell1ic1ic1Row1ic1Row1Cell2Element();
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1.Cells.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2);
            }
        }

        /// <summary>
        /// Initializer for <see cref="_tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell1"/>
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow5Row5Cell1icicRow1icRow1Cell1ic1ic1Row1ic1Row1Cell1Element()
        {
            // First cell of the innermost row, carrying a CSS class and the information image.
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell1 == null)
            {
                var instance = this;

                var result = new MVCViewTableCell(null);

                result.Controller = this;
            
                result.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow5_tdRow5Cell1_tblic_tricRow1_tdicRow1Cell1_tblic1_tric1Row1_tdic1Row1Cell1";

                // This is the only cell in the branch that sets a CssClass; the others leave it
                // unset.
                result.CssClass = "CancelationReasonInformation";

                // The parent is the innermost row field, assigned before its cells are built.
                result.ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1;

            
                instance._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell1 = result;
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            
                // The image initializer reads this cell's field as the image's parent, so the
                // field has to be assigned before this call.
                InitializeIcInformationP2GenElement();
                
                _tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell1.ChildElements.Add(_imgIcInformationP2Gen);
            }
        }

        /// <summary>
        /// Initializer for <see cref="_imgIcInformationP2Gen"/>
        /// </summary>
        public virtual void InitializeIcInformationP2GenElement()
        {
            // The image is a leaf: the guard, creation and field assignment are its whole build,
            // and there are no children to order.
            if (_imgIcInformationP2Gen == null)
            {
                // One wrapper is shared by HelpText and Title, so both refer to the same object;
                // Alt gets its own wrapper with the same text.
                var resourceBackWrapperForHelpTextAndTitle = new StringValueWrapper("Internal Comments");

                var instance = this;

                // Unlike the container elements, which pass null, the image is constructed with a
                // dotted key string.
                var result = new MVCViewImage("BusinessLine.Tendering.CancelProcedureRequestAfterPublish.imgIcInformationP2GenAlt");

                result.Controller = this;
            
                result.Id = "imgIcInformationP2Gen";

                result.Alt = new StringValueWrapper("Internal Comments");

                // The parent is the cell whose initializer calls this one, and that cell's field
                // is set by then.
                result.ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell1;

                result.HelpText = resourceBackWrapperForHelpTextAndTitle;
                result.Title = resourceBackWrapperForHelpTextAndTitle;
                // The relative path "images/information.png" is passed through GenerateContentUrl,
                // and the returned string is wrapped as the image source.
                result.Source = new StringValueWrapper(GenerateContentUrl("images/information.png"));

                // The field is assigned only after every property is set, so if any earlier step
                // throws it stays null and the next call retries the build.
                instance._imgIcInformationP2Gen = result;
            }
        }
        
        #endregion
	}
}
