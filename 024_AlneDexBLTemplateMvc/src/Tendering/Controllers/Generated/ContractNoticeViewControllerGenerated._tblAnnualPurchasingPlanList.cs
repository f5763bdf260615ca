/*
 * Builds, on demand, the view-element tree for the annual purchasing plan section of the contract
 * notice view: an outer cell holding a full-width table, whose first row shows a title span with
 * the planned acquisitions count and whose second row holds the planned acquisitions grid. Each
 * Initialize method creates its element only while its field is still null, sets its Controller,
 * Id and ParentElement, then calls the initializer of each child and adds that child's field to
 * its own collection. Calling the outer initializer builds the whole subtree top-down. Each child
 * reads its parent's field while it is being created, so the parent field must already be assigned
 * at that point.
 */
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.Marketplace.Controllers;
using AlneDex.BLTemplate.Mvc.Marketplace.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        
        /// <summary>
        /// Table that holds both rows of the section; it is a child of the outer cell and is
        /// created by InitializeAnnualPurchasingPlanListElement.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblAnnualPurchasingPlanList;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblAnnualPurchasingPlanListTrRow1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblAnnualPurchasingPlanListTrRow1TdCell1;
        
        /// <summary>
        /// Title span in the first row; its text, title and help text are all built from the
        /// model's planned acquisitions count.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnGridAcquisitionsHeaderTitleSpan;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblAnnualPurchasingPlanListTrRow2;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblAnnualPurchasingPlanListTrRow2TdCell1;
        
        /// <summary>
        /// Grid placed in the second row's cell; InitializePlannedAcquisitionsGridElement assigns
        /// it before it is added there.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdPlannedAcquisitionsGrid;
        
        /// <summary>
        /// Entry point for this subtree: builds the outer cell, then the table and everything below
        /// it, and adds the table as the cell's only child.
        /// </summary>
        public virtual void InitializeRowAnnualPurchasingPlanListCell1Element()
        {
            // The null check makes repeated calls do nothing, so children are never added twice
            // and an element that already exists is kept as it is.
            if ((this._trRowAnnualPurchasingPlanListTdCell1 == null))
            {
                this._trRowAnnualPurchasingPlanListTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._trRowAnnualPurchasingPlanListTdCell1.Controller = this;
                this._trRowAnnualPurchasingPlanListTdCell1.Id = "trRowAnnualPurchasingPlanList_tdCell1";
                this._trRowAnnualPurchasingPlanListTdCell1.ParentElement = _trRowAnnualPurchasingPlanList;
                // The cell spans three columns of its parent row.
                this._trRowAnnualPurchasingPlanListTdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
                this._trRowAnnualPurchasingPlanListTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The table initializer runs after the cell field is assigned, so the table's
                // ParentElement points at this cell rather than at null.
                this.InitializeAnnualPurchasingPlanListElement();
                this._trRowAnnualPurchasingPlanListTdCell1.ChildElements.Add(_tblAnnualPurchasingPlanList);
                _trRowAnnualPurchasingPlanListTdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        }
        
        /// <summary>
        /// If this runs before the outer cell exists, ParentElement is set to null and is never
        /// corrected, because later calls skip creation once the field is non-null.
        /// </summary>
        public virtual void InitializeAnnualPurchasingPlanListElement()
        {
            if ((this._tblAnnualPurchasingPlanList == null))
            {
                this._tblAnnualPurchasingPlanList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                this._tblAnnualPurchasingPlanList.Controller = this;
                this._tblAnnualPurchasingPlanList.Id = "tblAnnualPurchasingPlanList";
                // Width is given as a percentage Unit, so the table fills its container.
                this._tblAnnualPurchasingPlanList.Width = new System.Web.UI.WebControls.Unit("100%");
                this._tblAnnualPurchasingPlanList.ParentElement = _trRowAnnualPurchasingPlanListTdCell1;
                this._tblAnnualPurchasingPlanList.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Rows are initialized and added in order, so the header row comes before the grid
                // row in the child collection.
                this.InitializeAnnualPurchasingPlanListRow1Element();
                this._tblAnnualPurchasingPlanList.ChildElements.Add(_tblAnnualPurchasingPlanListTrRow1);
                this.InitializeAnnualPurchasingPlanListRow2Element();
                this._tblAnnualPurchasingPlanList.ChildElements.Add(_tblAnnualPurchasingPlanListTrRow2);
            }
        }
        
        /// <summary>
        /// Creates the header row, which has exactly one cell that holds the title span.
        /// </summary>
        public virtual void InitializeAnnualPurchasingPlanListRow1Element()
        {
            if ((this._tblAnnualPurchasingPlanListTrRow1 == null))
            {
                this._tblAnnualPurchasingPlanListTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._tblAnnualPurchasingPlanListTrRow1.Controller = this;
                this._tblAnnualPurchasingPlanListTrRow1.Id = "tblAnnualPurchasingPlanList_trRow1";
                this._tblAnnualPurchasingPlanListTrRow1.ParentElement = _tblAnnualPurchasingPlanList;
                // Rows keep their cells in a separate cell collection rather than in
                // ChildElements.
                this._tblAnnualPurchasingPlanListTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeAnnualPurchasingPlanListRow1Cell1Element();
                this._tblAnnualPurchasingPlanListTrRow1.Cells.Add(_tblAnnualPurchasingPlanListTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Creates the header cell and puts the title span inside it as its only child.
        /// </summary>
        public virtual void InitializeAnnualPurchasingPlanListRow1Cell1Element()
        {
            if ((this._tblAnnualPurchasingPlanListTrRow1TdCell1 == null))
            {
                this._tblAnnualPurchasingPlanListTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._tblAnnualPurchasingPlanListTrRow1TdCell1.Controller = this;
                this._tblAnnualPurchasingPlanListTrRow1TdCell1.Id = "tblAnnualPurchasingPlanList_trRow1_tdCell1";
                this._tblAnnualPurchasingPlanListTrRow1TdCell1.ParentElement = _tblAnnualPurchasingPlanListTrRow1;
                this._tblAnnualPurchasingPlanListTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeGridAcquisitionsHeaderTitleSpanElement();
                this._tblAnnualPurchasingPlanListTrRow1TdCell1.ChildElements.Add(_spnGridAcquisitionsHeaderTitleSpan);
            }
        }
        
        /// <summary>
        /// Builds the section title from a format string with one placeholder, which is filled from
        /// the model's PlannedAcquisitionsCount.
        /// </summary>
        public virtual void InitializeGridAcquisitionsHeaderTitleSpanElement()
        {
            if ((this._spnGridAcquisitionsHeaderTitleSpan == null))
            {
                // This wrapper instance is shared by HelpText and Title below, so both are built
                // from the same format and value.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper spnGridAcquisitionsHeaderTitleSpanFormat = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper();
                spnGridAcquisitionsHeaderTitleSpanFormat.FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Planned acquisitions ({0})");
                // The values list has one entry, matching the single {0} placeholder; the model
                // value is passed as a wrapper, not as a resolved string.
                spnGridAcquisitionsHeaderTitleSpanFormat.Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] { base.Model.PlannedAcquisitionsCount });
                this._spnGridAcquisitionsHeaderTitleSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnGridAcquisitionsHeaderTitleSpan");
                this._spnGridAcquisitionsHeaderTitleSpan.Controller = this;
                this._spnGridAcquisitionsHeaderTitleSpan.Id = "spnGridAcquisitionsHeaderTitleSpan";
                this._spnGridAcquisitionsHeaderTitleSpan.ParentElement = _tblAnnualPurchasingPlanListTrRow1TdCell1;
                // HelpText and Title point to the same wrapper object.
                this._spnGridAcquisitionsHeaderTitleSpan.HelpText = spnGridAcquisitionsHeaderTitleSpanFormat;
                this._spnGridAcquisitionsHeaderTitleSpan.Title = spnGridAcquisitionsHeaderTitleSpanFormat;
                // Text gets its own wrapper with the same format string and value, separate from
                // the one shared by Title and HelpText.
                this._spnGridAcquisitionsHeaderTitleSpan.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Planned acquisitions ({0})"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] { base.Model.PlannedAcquisitionsCount }) } ;
                // Text was just assigned a StringFormatValueWrapper, so this branch runs every
                // time the span is created.
                if ((_spnGridAcquisitionsHeaderTitleSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    // Sends the raw placeholder value to the page as a one-element list: for a
                    // count of 5, ValueWrapperValue is "5", and when the count has no value it is
                    // an empty string; StringValueWrapperId is always empty.
                    List<dynamic> sentenceValues = new List<dynamic>() { new { StringValueWrapperId = string.Empty, ValueWrapperValue = (base.Model.PlannedAcquisitionsCount.HasValue ? base.Model.PlannedAcquisitionsCount.Value.ToString() : string.Empty) } };
                    // The list is serialized by the JSON helper into the span's
                    // data-sentencevalues attribute, so the client side can read the value that
                    // fills the title.
                    this._spnGridAcquisitionsHeaderTitleSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<dynamic>>(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Creates the second row, whose single cell holds the planned acquisitions grid.
        /// </summary>
        public virtual void InitializeAnnualPurchasingPlanListRow2Element()
        {
            if ((this._tblAnnualPurchasingPlanListTrRow2 == null))
            {
                this._tblAnnualPurchasingPlanListTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._tblAnnualPurchasingPlanListTrRow2.Controller = this;
                this._tblAnnualPurchasingPlanListTrRow2.Id = "tblAnnualPurchasingPlanList_trRow2";
                this._tblAnnualPurchasingPlanListTrRow2.ParentElement = _tblAnnualPurchasingPlanList;
                this._tblAnnualPurchasingPlanListTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeAnnualPurchasingPlanListRow2Cell1Element();
                this._tblAnnualPurchasingPlanListTrRow2.Cells.Add(_tblAnnualPurchasingPlanListTrRow2TdCell1);
            }
        }
        
        /// <summary>
        /// Creates the grid cell; it has no column span of its own, unlike the outer cell.
        /// </summary>
        public virtual void InitializeAnnualPurchasingPlanListRow2Cell1Element()
        {
            if ((this._tblAnnualPurchasingPlanListTrRow2TdCell1 == null))
            {
                this._tblAnnualPurchasingPlanListTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._tblAnnualPurchasingPlanListTrRow2TdCell1.Controller = this;
                this._tblAnnualPurchasingPlanListTrRow2TdCell1.Id = "tblAnnualPurchasingPlanList_trRow2_tdCell1";
                this._tblAnnualPurchasingPlanListTrRow2TdCell1.ParentElement = _tblAnnualPurchasingPlanListTrRow2;
                this._tblAnnualPurchasingPlanListTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The grid initializer runs after this cell's field is assigned, which lets the
                // grid take this cell as its parent before it is added to ChildElements.
                this.InitializePlannedAcquisitionsGridElement();
                this._tblAnnualPurchasingPlanListTrRow2TdCell1.ChildElements.Add(_grdPlannedAcquisitionsGrid);
            }
        }
    }
}
