/*
 * Builds the view-element tree for a non-selectable grid of print events bound to the model's
 * EventsGrid collection, and builds it only while the grid field is still null. The grid method
 * creates the grid and five header columns, then registers a row-creator callback that, for each
 * event item, builds matching body columns and fills them through per-cell initializer methods.
 * Each cell initializer shown creates a span bound to one field of the event and adds JSON
 * sentence values when its text is a format wrapper. It also stamps the bound node with an
 * identifier whose name equals the span's row-suffixed id.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Enumerations;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using System;
    using System.Collections.Generic;

    public abstract partial class WallFlowControllerGenerated : BusinessLineControllerBase<WallFlowModel>
    {
        #region Methods
        /// <summary>
        /// Lazy initializer: once _grdPrintEventsGrid is set, later calls do nothing, so properties
        /// changed afterwards on the model are not re-applied. ParentElement reads
        /// _fdsProcedureEvents at this moment, so that field must already be initialized for the
        /// grid to get it as its parent.
        /// </summary>
        public virtual void InitializePrintEventsGridElement()
        {
            if ((this._grdPrintEventsGrid == null))
            {
                // One empty wrapper instance is shared by both HelpText and Title rather than
                // creating two.
                StringValueWrapper empty = new StringValueWrapper("");
                this._grdPrintEventsGrid = new MVCViewGrid("BusinessLine.Tendering.WallFlow.grdPrintEventsGrid")
                {
                    Controller = this,
                    Id = "grdPrintEventsGrid",
                    ValueNode = () => this.Model.EventsGrid,
                    CssClass = "GridContainer_2",
                    ParentElement = this._fdsProcedureEvents,
                    HelpText = empty,
                    Title = empty,
                    TableCssClass = "FenlalioGrid_2",
                    IsSelectable = false,
                };
                // Header widths are 10%, 30%, 15%, 15% and 30%, which add up to 100%. Each header
                // Id set here is the value the body columns in the row creator refer to through
                // HeaderId, so renaming one without the other breaks the link.
                MVCViewGridHeaderColumn _grdPrintEventsGridthdateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.WallFlow.tdDateColP1Gen@")
                {
                    Id = "grdPrintEventsGrid_thdateCol",
                    Text = new StringValueWrapper("Date"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("10%"),
                };
                // Header columns are added in the same order as the body columns are added in the
                // row creator, so positions line up as well as the HeaderId links.
                this._grdPrintEventsGrid.HeaderColumns.Add(_grdPrintEventsGridthdateCol);
                MVCViewGridHeaderColumn _grdPrintEventsGridthCreatedByCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.WallFlow.tdCreatedByColP1Gen@")
                {
                    Id = "grdPrintEventsGrid_thCreatedByCol",
                    Text = new StringValueWrapper("Created By "),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("30%"),
                };
                this._grdPrintEventsGrid.HeaderColumns.Add(_grdPrintEventsGridthCreatedByCol);
                MVCViewGridHeaderColumn _grdPrintEventsGridthDocCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.WallFlow.tdDocColP1Gen@")
                {
                    Id = "grdPrintEventsGrid_thDocCol",
                    Text = new StringValueWrapper("Document"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("15%"),
                };
                this._grdPrintEventsGrid.HeaderColumns.Add(_grdPrintEventsGridthDocCol);
                MVCViewGridHeaderColumn _grdPrintEventsGridthTypeCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.WallFlow.tdTypeColP1Gen@")
                {
                    Id = "grdPrintEventsGrid_thTypeCol",
                    Text = new StringValueWrapper("Type"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("15%"),
                };
                this._grdPrintEventsGrid.HeaderColumns.Add(_grdPrintEventsGridthTypeCol);
                MVCViewGridHeaderColumn _grdPrintEventsGridthdescCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.WallFlow.tdDescColP1Gen@")
                {
                    Id = "grdPrintEventsGrid_thdescCol",
                    Text = new StringValueWrapper("Event"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("30%"),
                };
                this._grdPrintEventsGrid.HeaderColumns.Add(_grdPrintEventsGridthdescCol);
                // The callback receives a row index and one event item and returns a fully built
                // row. The index is passed to every cell initializer so element ids stay unique
                // per row: for example, row 3 gives the date span the id spnEffectiveDate1_3.
                MVCViewGridRowCreator<BusinessEventModelValueNode> grdPrintEventsGridRowCreator = new MVCViewGridRowCreator<BusinessEventModelValueNode>((rowIdxPrintEventsGrid, item)=> 
                    {
                        // IsVisible is copied from the grid when the row is built, so a row only
                        // reflects the grid's visibility at that moment.
                        MVCViewGridRow grdPrintEventsGridRow = new MVCViewGridRow(this._grdPrintEventsGrid, rowIdxPrintEventsGrid, null)
                        {
                            Controller = this,
                            IsVisible = this._grdPrintEventsGrid.IsVisible,
                        };
                        // Body column ids use the prefix grdPrintEventsGridtd_ followed by the
                        // header id. HeaderId must equal the header Id set on the matching header
                        // column, here grdPrintEventsGrid_thdateCol.
                        MVCViewGridColumn grdPrintEventsGridtdDateCol = new MVCViewGridColumn(grdPrintEventsGridRow, null)
                        {
                            Id = "grdPrintEventsGridtd_thdateCol",
                            HeaderId = "grdPrintEventsGrid_thdateCol",
                            Width = new System.Web.UI.WebControls.Unit("10%"),
                        };
                        grdPrintEventsGridRow.Columns.Add(grdPrintEventsGridtdDateCol);
                        MVCViewSpan spnEffectiveDate1 = this.InitializeEffectiveDate1Element(grdPrintEventsGridtdDateCol, item, rowIdxPrintEventsGrid);
                        grdPrintEventsGridtdDateCol.Elements.Add(spnEffectiveDate1);
                        // The Created By cell holds three spans, appended in this order: company
                        // name, the print-by span, then the display name.
                        MVCViewGridColumn grdPrintEventsGridtdCreatedByCol = new MVCViewGridColumn(grdPrintEventsGridRow, null)
                        {
                            Id = "grdPrintEventsGridtd_thCreatedByCol",
                            HeaderId = "grdPrintEventsGrid_thCreatedByCol",
                            Width = new System.Web.UI.WebControls.Unit("30%"),
                        };
                        grdPrintEventsGridRow.Columns.Add(grdPrintEventsGridtdCreatedByCol);
                        MVCViewSpan tdCreatedByColP1GenSpnCompanyName = this.InitializeCreatedByColP1GenCompanyNameElement(grdPrintEventsGridtdCreatedByCol, item, rowIdxPrintEventsGrid);
                        grdPrintEventsGridtdCreatedByCol.Elements.Add(tdCreatedByColP1GenSpnCompanyName);
                        MVCViewSpan tdCreatedByColP1GenSpnPrintSpanBy = this.InitializePrintSpanByElement(grdPrintEventsGridtdCreatedByCol, item, rowIdxPrintEventsGrid);
                        grdPrintEventsGridtdCreatedByCol.Elements.Add(tdCreatedByColP1GenSpnPrintSpanBy);
                        MVCViewSpan tdCreatedByColP1GenSpnDisplayName = this.InitializeCreatedByColP1GenDisplayNameElement(grdPrintEventsGridtdCreatedByCol, item, rowIdxPrintEventsGrid);
                        grdPrintEventsGridtdCreatedByCol.Elements.Add(tdCreatedByColP1GenSpnDisplayName);
                        MVCViewGridColumn grdPrintEventsGridtdDocCol = new MVCViewGridColumn(grdPrintEventsGridRow, null)
                        {
                            Id = "grdPrintEventsGridtd_thDocCol",
                            HeaderId = "grdPrintEventsGrid_thDocCol",
                            Width = new System.Web.UI.WebControls.Unit("15%"),
                        };
                        grdPrintEventsGridRow.Columns.Add(grdPrintEventsGridtdDocCol);
                        MVCViewSpan spnDocumentName1 = this.InitializeDocumentName1Element(grdPrintEventsGridtdDocCol, item, rowIdxPrintEventsGrid);
                        grdPrintEventsGridtdDocCol.Elements.Add(spnDocumentName1);
                        MVCViewGridColumn grdPrintEventsGridtdTypeCol = new MVCViewGridColumn(grdPrintEventsGridRow, null)
                        {
                            Id = "grdPrintEventsGridtd_thTypeCol",
                            HeaderId = "grdPrintEventsGrid_thTypeCol",
                            Width = new System.Web.UI.WebControls.Unit("15%"),
                        };
                        grdPrintEventsGridRow.Columns.Add(grdPrintEventsGridtdTypeCol);
                        MVCViewSpan tdTypeColP1GenSpnEventTypeName = this.InitializeEventTypeName1Element(grdPrintEventsGridtdTypeCol, item, rowIdxPrintEventsGrid);
                        grdPrintEventsGridtdTypeCol.Elements.Add(tdTypeColP1GenSpnEventTypeName);
                        MVCViewGridColumn grdPrintEventsGridtddescCol = new MVCViewGridColumn(grdPrintEventsGridRow, null)
                        {
                            Id = "grdPrintEventsGridtd_thdescCol",
                            HeaderId = "grdPrintEventsGrid_thdescCol",
                            Width = new System.Web.UI.WebControls.Unit("30%"),
                        };
                        grdPrintEventsGridRow.Columns.Add(grdPrintEventsGridtddescCol);
                        MVCViewSpan tdDescColP1GenSpnEventLabel = this.InitializeEventLabel1Element(grdPrintEventsGridtddescCol, item, rowIdxPrintEventsGrid);
                        grdPrintEventsGridtddescCol.Elements.Add(tdDescColP1GenSpnEventLabel);
                        return grdPrintEventsGridRow;
                    }
                );
                // The rows creator is given the EventsGrid reference as it is now. The grid's
                // ValueNode lambda, by contrast, reads this.Model.EventsGrid each time it is
                // invoked, so replacing the collection on the model later affects only the
                // ValueNode.
                this._grdPrintEventsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<BusinessEventModelValueNode, BusinessEventModel>(this.Model.EventsGrid, grdPrintEventsGridRowCreator);
                // The identifier is attached only when the collection exists and is enabled. A
                // null or disabled EventsGrid leaves its NodeId untouched.
                if ((!object.ReferenceEquals(this.Model.EventsGrid, null) 
                            && this.Model.EventsGrid.IsEnabled))
                {
                    // The identifier is named with the grid's Id, which ties the model node to
                    // this grid element.
                    MVCViewElementNodeIdentifier grdPrintEventsGridnodeId = new MVCViewElementNodeIdentifier(this.Model.EventsGrid);
                    grdPrintEventsGridnodeId.Name = "grdPrintEventsGrid";
                    this.Model.EventsGrid.NodeId = grdPrintEventsGridnodeId;
                }
            }
        }
        
        /// <summary>
        /// Builds the date span for one row. The column is passed in as the parent, and the row
        /// index is used to make the span id and node name unique.
        /// </summary>
        public virtual MVCViewSpan InitializeEffectiveDate1Element(MVCViewElement dateColColumn, BusinessEventModelValueNode item, int rowIdxPrintEventsGrid)
        {
            // Text is the EffectiveDate wrapper itself only when the item has a value and the date
            // has a value; otherwise it is null. The ValueNode lambda reads item.Value without a
            // HasValue check and only runs when it is invoked.
            MVCViewSpan spnEffectiveDate1 = new MVCViewSpan(null)
            {
                Controller = this,
                Id = $"spnEffectiveDate1_{rowIdxPrintEventsGrid}",
                ValueNode = ()=> item.Value.EffectiveDate,
                ParentElement = dateColColumn,
                Text = item.HasValue && item.Value.EffectiveDate.HasValue? item.Value.EffectiveDate : null,
            };
            // Only a format wrapper gets the data-sentencevalues attribute. A null Text fails the
            // type test, so the attribute is not added in that case.
            if (spnEffectiveDate1.Text is StringFormatValueWrapper) {
                List<object> sentencevalues = new List<object>();
                StringFormatValueWrapper currentSentence = spnEffectiveDate1.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> currentSentenceObj in currentSentence.Values) {
                    // Each format value becomes an entry with an empty id, and a value with no
                    // content becomes an empty string. For example, values "A" and one with no
                    // value serialize as two entries, with values "A" and "".
                    sentencevalues.Add(new {id=string.Empty, value=currentSentenceObj.HasValue ? currentSentenceObj.Value : string.Empty });
                }
                spnEffectiveDate1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
            }
            // The conditions short-circuit: HasValue is tested first, so item.Value is not read
            // for an empty item. A null or disabled EffectiveDate skips the identifier.
            if ((item.HasValue && !ReferenceEquals(item.Value.EffectiveDate, null) 
                            && item.Value.EffectiveDate.IsEnabled))
            {
                MVCViewElementNodeIdentifier spnEffectiveDatenodeId = new MVCViewElementNodeIdentifier(item.Value.EffectiveDate);
                // The node name is the same string as the span Id, so row 0 gives
                // spnEffectiveDate1_0 for both.
                spnEffectiveDatenodeId.Name = $"spnEffectiveDate1_{rowIdxPrintEventsGrid}";
                item.Value.EffectiveDate.NodeId = spnEffectiveDatenodeId;
            }
            return spnEffectiveDate1;
        }
        
        /// <summary>
        /// Builds the company-name span for the Created By column of one row. It follows the same
        /// steps as the date span but binds to AuthorCompanyDisplayName and adds a CSS class.
        /// </summary>
        public virtual MVCViewSpan InitializeCreatedByColP1GenCompanyNameElement(MVCViewElement createdByColColumn, BusinessEventModelValueNode item, int rowIdxPrintEventsGrid)
        {
            MVCViewSpan tdCreatedByColP1GenSpnCompanyName = new MVCViewSpan(null)
            {
                Controller = this,
                Id = $"tdCreatedByColP1Gen_spnCompanyName_{rowIdxPrintEventsGrid}",
                ValueNode = ()=> item.Value.AuthorCompanyDisplayName,
                CssClass = "EventsGridSpanCreatedByColSpan",
                ParentElement = createdByColColumn,
                Text = item.HasValue && item.Value.AuthorCompanyDisplayName.HasValue? item.Value.AuthorCompanyDisplayName : null,
            };
            // Same conversion as for the date span: every format value is emitted with an empty
            // id, and missing values become empty strings before HTML-attribute serialization.
            if (tdCreatedByColP1GenSpnCompanyName.Text is StringFormatValueWrapper) {
                List<object> sentencevalues = new List<object>();
                StringFormatValueWrapper currentSentence = tdCreatedByColP1GenSpnCompanyName.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> currentSentenceObj in currentSentence.Values) {
                    sentencevalues.Add(new {id=string.Empty, value=currentSentenceObj.HasValue ? currentSentenceObj.Value : string.Empty });
                }
                tdCreatedByColP1GenSpnCompanyName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
            }
            // The identifier is set only for a present item whose company-name node is non-null
            // and enabled, so disabled fields keep their existing NodeId.
            if ((item.HasValue && !ReferenceEquals(item.Value.AuthorCompanyDisplayName, null) 
                            && item.Value.AuthorCompanyDisplayName.IsEnabled))
            {
                MVCViewElementNodeIdentifier tdCreatedByColP1GenSpnCompanyNamenodeId = new MVCViewElementNodeIdentifier(item.Value.AuthorCompanyDisplayName);
                // The name matches the span Id, for example tdCreatedByColP1Gen_spnCompanyName_2
                // for row 2.
                tdCreatedByColP1GenSpnCompanyNamenodeId.Name = $"tdCreatedByColP1Gen_spnCompanyName_{rowIdxPrintEventsGrid}";
                item.Value.AuthorCompanyDisplayName.NodeId = tdCreatedByColP1GenSpnCompanyNamenodeId;
            }
            return tdCreatedByColP1GenSpnCompanyName;
        }
        #endregion
    }
}
