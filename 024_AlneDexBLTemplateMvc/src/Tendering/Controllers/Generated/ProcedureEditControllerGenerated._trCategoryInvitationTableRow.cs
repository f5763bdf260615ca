/*
 * Builds, on first request, the part of the procedure edit page's view-element tree that shows
 * categories entered by hand for the current invitation request. Each parameterless Initialize
 * method works the same way. It creates one element only while its field is still null, then links
 * the element to its parent, builds and attaches its children, and registers the element by name
 * through AddViewElementInstance. The nesting runs from a cell to a "Form" table, then to a grid
 * row, a cell and a repeater. The repeater reads ManuallyIntroducedCategories from the model and
 * calls the row-building methods once per category. Those row methods take a parent, an item and a
 * row index, and return new elements that are neither cached in fields nor registered.
 */
using System; 
using System.Web; 
using System.Collections.Generic; 
using System.Linq.Expressions; 
using System.Xml.XPath; 

using Fenlalio.CommonLibrary.Common; 
using Fenlalio.CommonLibrary.Contracts.Messages; 
using Fenlalio.CommonLibrary.Globalization; 
using Fenlalio.CommonLibrary.MetaModels; 
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers; 
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers; 
using Fenlalio.CommonLibrary.MvcLib.Routing; 
using Fenlalio.CommonLibrary.MvcLib.TreeModel; 
using Fenlalio.CommonLibrary.MvcLib.ViewElements; 
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements; 
using Fenlalio.CommonLibrary.MvcLib.ViewElements.General; 
using Fenlalio.CommonLibrary.Security; 
using Fenlalio.CommonLibrary.Services.Contracts; 
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.ReferenceData.Services.Contracts; 
using Fenlalio.ReferenceData.Services.Contracts.Search; 
using Fenlalio.Translator.Services.Contracts;

using AlneDex.BLTemplate.Mvc.Tendering.Models; 

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated:
        AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// Cached elements of this section, filled by the Initialize methods below. A non-null
        /// field means that element is already built and registered, so calling its initializer
        /// again does nothing.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trCategoryInvitationTableRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trCategoryInvitationTableRowTdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblCategoryInvitationTableGrid;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblCategoryInvitationTableGridTrCategoriesGridRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblCategoryInvitationTableGridTrCategoriesGridRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater _rptCategoriesRepeater;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblCategoryInvitationTableGridTrCategoriesButtonsRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblCategoryInvitationTableGridTrRowSeparator3;

        /// <summary>
        /// Builds the cell that holds the whole category grid and nests the grid table inside it.
        /// </summary>
        public virtual void InitializeCategoryInvitationTableRowCell2Element()
        {
            if (this._trCategoryInvitationTableRowTdCell2 == null) 
            { 
                this._trCategoryInvitationTableRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this };
                this._trCategoryInvitationTableRowTdCell2.Id = "trCategoryInvitationTableRow_tdCell2";
				// ParentElement takes whatever _trCategoryInvitationTableRow holds at this moment,
				// so that row has to be assigned before this runs for the upward link to be set.
				this._trCategoryInvitationTableRowTdCell2.ParentElement = this._trCategoryInvitationTableRow;
                this._trCategoryInvitationTableRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(); 
                // The grid is built only after this cell's field is assigned, because the grid's
                // initializer reads that field as its own ParentElement; built earlier, the grid
                // would get a null parent.
                this.InitializeCategoryInvitationTableGridElement();
                this._trCategoryInvitationTableRowTdCell2.ChildElements.Add(_tblCategoryInvitationTableGrid); 
                
                // Registration comes last, so the instance stored under
                // "CategoryInvitationTableGridCell2" already has its child grid attached.
                this.AddViewElementInstance("CategoryInvitationTableRowCell2", this._trCategoryInvitationTableRowTdCell2); 
            } 
        }
        /// <summary>
        /// Builds the grid table with the CSS class "Form" and three rows, added in order: the
        /// categories row, the buttons row and a separator row.
        /// </summary>
        public virtual void InitializeCategoryInvitationTableGridElement()
        {
            if (this._tblCategoryInvitationTableGrid == null) 
            { 
                this._tblCategoryInvitationTableGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable() { Controller = this };
                this._tblCategoryInvitationTableGrid.Id = "tblCategoryInvitationTableGrid";
                this._tblCategoryInvitationTableGrid.CssClass = "Form";
				this._tblCategoryInvitationTableGrid.ParentElement = this._trCategoryInvitationTableRowTdCell2;
                this._tblCategoryInvitationTableGrid.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(); 
                // Each row is initialized just before it is added. This keeps child order equal to
                // call order, and each row sees this table as its parent because the table field
                // was assigned above.
                this.InitializeCategoryInvitationTableGridCategoriesGridRowElement();
                this._tblCategoryInvitationTableGrid.ChildElements.Add(_tblCategoryInvitationTableGridTrCategoriesGridRow); 
                this.InitializeCategoryInvitationTableGridCategoriesButtonsRowElement();
                this._tblCategoryInvitationTableGrid.ChildElements.Add(_tblCategoryInvitationTableGridTrCategoriesButtonsRow); 
                this.InitializeCategoryInvitationTableGridRowSeparator3Element();
                this._tblCategoryInvitationTableGrid.ChildElements.Add(_tblCategoryInvitationTableGridTrRowSeparator3); 
                
                this.AddViewElementInstance("CategoryInvitationTableGrid", this._tblCategoryInvitationTableGrid); 
            } 
        }
        /// <summary>
        /// Builds the grid row that holds the single cell carrying the categories repeater.
        /// </summary>
        public virtual void InitializeCategoryInvitationTableGridCategoriesGridRowElement()
        {
            if (this._tblCategoryInvitationTableGridTrCategoriesGridRow == null) 
            { 
                this._tblCategoryInvitationTableGridTrCategoriesGridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() { Controller = this };
                this._tblCategoryInvitationTableGridTrCategoriesGridRow.Id = "tblCategoryInvitationTableGrid_trCategoriesGridRow";
				this._tblCategoryInvitationTableGridTrCategoriesGridRow.ParentElement = this._tblCategoryInvitationTableGrid;
                // This element is a table row, so its children go into Cells, a cell collection,
                // rather than into ChildElements as for cells and tables.
                this._tblCategoryInvitationTableGridTrCategoriesGridRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection(); 
                this.InitializeCategoryInvitationTableGridCategoriesGridRowCell1Element();
                this._tblCategoryInvitationTableGridTrCategoriesGridRow.Cells.Add(_tblCategoryInvitationTableGridTrCategoriesGridRowTdCell1); 
                
                this.AddViewElementInstance("CategoryInvitationTableGridCategoriesGridRow", this._tblCategoryInvitationTableGridTrCategoriesGridRow); 
            } 
        }
        /// <summary>
        /// Builds the cell that contains the categories repeater, again assigning the field before
        /// building the child so the repeater gets this cell as its parent.
        /// </summary>
        public virtual void InitializeCategoryInvitationTableGridCategoriesGridRowCell1Element()
        {
            if (this._tblCategoryInvitationTableGridTrCategoriesGridRowTdCell1 == null) 
            { 
                this._tblCategoryInvitationTableGridTrCategoriesGridRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this };
                this._tblCategoryInvitationTableGridTrCategoriesGridRowTdCell1.Id = "tblCategoryInvitationTableGrid_trCategoriesGridRow_tdCell1";
				this._tblCategoryInvitationTableGridTrCategoriesGridRowTdCell1.ParentElement = this._tblCategoryInvitationTableGridTrCategoriesGridRow;
                this._tblCategoryInvitationTableGridTrCategoriesGridRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(); 
                this.InitializeCategoriesRepeaterElement();
                this._tblCategoryInvitationTableGridTrCategoriesGridRowTdCell1.ChildElements.Add(_rptCategoriesRepeater); 
                
                this.AddViewElementInstance("CategoryInvitationTableGridCategoriesGridRowCell1", this._tblCategoryInvitationTableGridTrCategoriesGridRowTdCell1); 
            } 
        }
        /// <summary>
        /// Builds the repeater that renders one table row per entry in ManuallyIntroducedCategories
        /// of the model's current invitation request.
        /// </summary>
        public virtual void InitializeCategoriesRepeaterElement()
        {
            if (this._rptCategoriesRepeater == null) 
            { 
                this._rptCategoriesRepeater = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater() { Controller = this };
                this._rptCategoriesRepeater.Id = "rptCategoriesRepeater";
                // ValueNode is a lambda, so it reads the model each time it is called rather than
                // once here; it casts CurrentRequestInvitations.Value to
                // InvitationConfigModelGenerated to reach the categories collection.
                this._rptCategoriesRepeater.ValueNode = () => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InvitationConfigModelGenerated)(base.Model.CurrentRequestInvitations.Value)).ManuallyIntroducedCategories;
                this._rptCategoriesRepeater.ParentElement = this._tblCategoryInvitationTableGridTrCategoriesGridRowTdCell1;
                // The element creator receives the categories collection as it stands now,
                // together with a delegate that turns one row index and item into a repeater
                // element.
                this._rptCategoriesRepeater.ElementCreator =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.InvitationCategoryModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.InvitationCategoryModel>(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InvitationConfigModelGenerated)(base.Model.CurrentRequestInvitations.Value)).ManuallyIntroducedCategories,
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.InvitationCategoryModelValueNode>((rowIdxCategoriesRepeater, item) =>
                        { 
                            // Each row gets its own MVCViewRepeaterElement tied to this repeater
                            // and to the row index. The index is what later keeps the per-row ids
                            // distinct.
                            var rptCategoriesRepeaterRepeaterElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(_rptCategoriesRepeater, rowIdxCategoriesRepeater);
                            rptCategoriesRepeaterRepeaterElement.Controller = this;
                            // A row element holds exactly one item, and that item holds the single
                            // table row built for the category.
                            var rptCategoriesRepeaterRepeaterElementItem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(rptCategoriesRepeaterRepeaterElement);
                            rptCategoriesRepeaterRepeaterElementItem.ParentElement = rptCategoriesRepeaterRepeaterElement; 
                            rptCategoriesRepeaterRepeaterElement.Items.Add(rptCategoriesRepeaterRepeaterElementItem);
                            // The item is passed as the parent, so the generated table row points
                            // back to the repeater item that contains it.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow trCategoryRowViewElement = InitializeCategoryRowElement(rptCategoriesRepeaterRepeaterElementItem,  item, rowIdxCategoriesRepeater);
                            rptCategoriesRepeaterRepeaterElementItem.Elements.Add(trCategoryRowViewElement); 
                            return rptCategoriesRepeaterRepeaterElement; 
                        })); 
                // A NodeId is stamped on the categories node only when the invitation value
                // exists, the collection is not null and the collection reports IsEnabled; in any
                // other case the node's NodeId is left unchanged.
                if ((base.Model.CurrentRequestInvitations.HasValue) && (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InvitationConfigModelGenerated)(base.Model.CurrentRequestInvitations.Value)).ManuallyIntroducedCategories != null) && (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InvitationConfigModelGenerated)(base.Model.CurrentRequestInvitations.Value)).ManuallyIntroducedCategories).IsEnabled)
                { 
                    // The identifier wraps the categories node and is named after the repeater's
                    // id, linking the model node to this view element.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InvitationConfigModelGenerated)(base.Model.CurrentRequestInvitations.Value)).ManuallyIntroducedCategories); 
                    identifier.Name = "rptCategoriesRepeater";
                    ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InvitationConfigModelGenerated)(base.Model.CurrentRequestInvitations.Value)).ManuallyIntroducedCategories.NodeId = identifier; 
                } 
                
                // Registration happens after the creator and NodeId are set, so the registered
                // repeater is fully configured.
                this.AddViewElementInstance("CategoriesRepeater", this._rptCategoriesRepeater); 
            } 
        }
        /// <summary>
        /// Creates a fresh table row for one repeated category on every call, with no caching. For
        /// row index 2 the id becomes "trCategoryRow_2", so ids stay unique across repeated rows.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeCategoryRowElement( Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InvitationCategoryModelValueNode item, System.Int32 rowIdxCategoriesRepeater  )
        {
			var trCategoryRowViewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() { Controller = this };
			trCategoryRowViewElement.Id = string.Format("trCategoryRow_{0}", rowIdxCategoriesRepeater);
			trCategoryRowViewElement.ParentElement = parent;
            trCategoryRowViewElement.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection(); 
            // The single cell is built with the new row as its parent and receives the same item
            // and index, so its id carries the same index suffix.
            var tdCategoryRowTdCellViewElement = this.InitializeCategoryRowCell1Element(trCategoryRowViewElement, item, rowIdxCategoriesRepeater);
            trCategoryRowViewElement.Cells.Add(tdCategoryRowTdCellViewElement); 
            return trCategoryRowViewElement; 
        }
        /// <summary>
        /// Creates the one cell of a category row; for row index 2 its id is
        /// "trCategoryRow_2_tdCell1", holding one span with the category text.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeCategoryRowCell1Element( Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InvitationCategoryModelValueNode item, System.Int32 rowIdxCategoriesRepeater  )
        {
			var trCategoryRow_tdCell1TableCellViewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this };
			trCategoryRow_tdCell1TableCellViewElement.Id = string.Format("trCategoryRow_{0}_tdCell1", rowIdxCategoriesRepeater);
			trCategoryRow_tdCell1TableCellViewElement.ParentElement = parent;
            trCategoryRow_tdCell1TableCellViewElement.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(); 
            // The span is built with this cell as its parent before being added, so both links,
            // upward and downward, are set when the cell is returned.
            var spnCategoryCodeAndReferenceSpanSpanViewElement = this.InitializeCategoryRowCell1CategoryCodeAndReferenceSpanElement(trCategoryRow_tdCell1TableCellViewElement, item, rowIdxCategoriesRepeater);
            trCategoryRow_tdCell1TableCellViewElement.ChildElements.Add(spnCategoryCodeAndReferenceSpanSpanViewElement); 
            return trCategoryRow_tdCell1TableCellViewElement; 
        }
        /// <summary>
        /// Creates the span that shows a category as its code and description joined by " - "; for
        /// row index 2 its id is "trCategoryRow_2_tdCell1_spnCategoryCodeAndReferenceSpan".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeCategoryRowCell1CategoryCodeAndReferenceSpanElement( Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InvitationCategoryModelValueNode item, System.Int32 rowIdxCategoriesRepeater  )
        {
			var trCategoryRow_tdCell1_spnCategoryCodeAndReferenceSpanSpanViewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() { Controller = this };
			trCategoryRow_tdCell1_spnCategoryCodeAndReferenceSpanSpanViewElement.Id = string.Format("trCategoryRow_{0}_tdCell1_spnCategoryCodeAndReferenceSpan", rowIdxCategoriesRepeater);
			trCategoryRow_tdCell1_spnCategoryCodeAndReferenceSpanSpanViewElement.ParentElement = parent;
            // Text is a format wrapper rather than a fixed string. The pattern "{0} - {1}" is
            // filled from the item's CategoryCode and CategoryDescription wrappers, in that order,
            // so a code "A1" with description "Roads" would read "A1 - Roads".
            trCategoryRow_tdCell1_spnCategoryCodeAndReferenceSpanSpanViewElement.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("{0} - {1}"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] { ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InvitationCategoryModelGenerated)(item.Value)).CategoryCode, ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InvitationCategoryModelGenerated)(item.Value)).CategoryDescription }) };

            // This test passes whenever Text still holds the format wrapper assigned just above,
            // so the sentence values are added alongside the formatted text.
            if (trCategoryRow_tdCell1_spnCategoryCodeAndReferenceSpanSpanViewElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // The list holds two anonymous objects that follow the order of the placeholders,
                // each with an empty Name. Each Value is the wrapped value's string form, or an
                // empty string when that wrapper has no value. A missing description therefore
                // yields a second entry with Value "".
                var sentenceValues = new List<object>() { new { Name = string.Empty, Value = (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InvitationCategoryModelGenerated)(item.Value)).CategoryCode).HasValue ? (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InvitationCategoryModelGenerated)(item.Value)).CategoryCode).Value.ToString() : string.Empty }, new { Name = string.Empty, Value = (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InvitationCategoryModelGenerated)(item.Value)).CategoryDescription).HasValue ? (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InvitationCategoryModelGenerated)(item.Value)).CategoryDescription).Value.ToString() : string.Empty } };
                // The two values go, serialized by JsonHelper for use in HTML, into the span's
                // data-sentencevalues attribute.
                trCategoryRow_tdCell1_spnCategoryCodeAndReferenceSpanSpanViewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The span is returned to the cell builder, which adds it to the cell's children;
            // nothing registers it by name.
            return trCategoryRow_tdCell1_spnCategoryCodeAndReferenceSpanSpanViewElement; 
        }
        /// <summary>
        /// Builds the grid row meant for the categories buttons, holding one cell. Like the other
        /// rows, it assigns its field before building the cell so the cell can take this row as
        /// parent.
        /// </summary>
        public virtual void InitializeCategoryInvitationTableGridCategoriesButtonsRowElement()
        {
            if (this._tblCategoryInvitationTableGridTrCategoriesButtonsRow == null) 
            { 
                this._tblCategoryInvitationTableGridTrCategoriesButtonsRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() { Controller = this };
                this._tblCategoryInvitationTableGridTrCategoriesButtonsRow.Id = "tblCategoryInvitationTableGrid_trCategoriesButtonsRow";
				this._tblCategoryInvitationTableGridTrCategoriesButtonsRow.ParentElement = this._tblCategoryInvitationTableGrid;
                // Cells is created here before the cell initializer runs, and the cell is added
                // only after that initializer has assigned its field.
                this._tblCategoryInvitationTableGridTrCategoriesButtonsRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection(); 
                this.InitializeCategoryInvitationTableGridCategoriesButtonsRowCell1Element();
                this._tblCategoryInvitationTableGridTrCategoriesButtonsRow.Cells.Add(_tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1); 
                
                // Registration under "CategoryInvitationTableGridCategoriesButtonsRow" happens
                // once, guarded by the null check above, so repeated calls never register a second
                // instance.
                this.AddViewElementInstance("CategoryInvitationTableGridCategoriesButtonsRow", this._tblCategoryInvitationTableGridTrCategoriesButtonsRow); 
            } 
        }
    }//ProcedureEditControllerGenerated
}//end of namespace
