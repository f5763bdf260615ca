/*
 * Builds the warranty-document part of a contract notice's financial-settings view: a title label
 * and a div holding a four-column grid of the notice's warranty documents. Each Initialize method
 * creates its element only while its field is still null, so later calls reuse the first instance.
 * Visibility is decided by delegates that read the model's financial settings when they are
 * invoked, not when the element is built. InitializeWarrantyDocumentsDivElement builds the grid
 * itself and must run before anything else calls InitializeWarrantyDocumentsGridElement, so that
 * the grid gets a non-null parent.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Request;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using AlneDex.Mvc.Community.Tendering.Models;
using ExpressionParameter = System.Linq.Expressions.ParameterExpression;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Models;
 namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{

    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
#region ControllerElementDeclarations
        /// <summary>
        /// Parent fieldset for the label and the div; it is not assigned here, so it must hold its
        /// element before those two are initialized, or they capture null as their parent.
        /// </summary>
        protected MVCViewFieldSet _fdsFinancialSettings;

        /// <summary>
        /// Title label shown above the warranty grid; built once by
        /// InitializeWarrantyDocsGridTitleLabelElement.
        /// </summary>
        protected MVCViewLabel _lblWarrantyDocsGridTitleLabel;

        /// <summary>
        /// Container div that owns the grid as its only child.
        /// </summary>
        protected MVCViewDiv _divWarrantyDocumentsDiv;
        /// <summary>
        /// Grid listing Model.WarrantyDocuments; its parent is the div, so it is normally built
        /// from inside the div's initializer.
        /// </summary>
        protected MVCViewGrid _grdWarrantyDocumentsGrid;
#endregion

#region ControllerElementInitializations

        public virtual void InitializeWarrantyDocsGridTitleLabelElement()
        {

            // The null check makes this method idempotent; a second call keeps the first label
            // even if the model has changed since.
            if (_lblWarrantyDocsGridTitleLabel == null)
            {

                // One wrapper instance serves as help text, title and text, so all three show the
                // same string.
                var __textValueWrapper = new StringValueWrapper("Explanatory document of the guarantees")
                ;
                var __resultElement =
                    new MVCViewLabel(
                    "BusinessLine.Tendering.ContractNoticeView.lblWarrantyDocsGridTitleLabel")
                {
                    Controller = this, 
                    Id = "lblWarrantyDocsGridTitleLabel", 
                    CssClass = "Label", 
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // The label shows only when both flags have a value and both are true. For
                        // example, Warranties true with WarrantiesByLotsGroupsStages unset gives
                        // false, and so does Warranties false with the second flag true.
                        if (this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value && this.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue)
                        {
                            return this.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value;
                        }
                        return false;
                    }), 
                    ParentElement = _fdsFinancialSettings, 
                    HelpText = __textValueWrapper, 
                    Title = __textValueWrapper, 
                    Text = __textValueWrapper
                };
                // Assigned to the field before the attribute step so that step reads the label's
                // Text back through the field.
                _lblWarrantyDocsGridTitleLabel = __resultElement;

                // Runs only when the label's Text is a StringFormatValueWrapper; for any other
                // wrapper type no data-sentencevalues attribute is written.
                if (_lblWarrantyDocsGridTitleLabel.Text is StringFormatValueWrapper)
                {
                    var stringAttributes = new List<object>();
                    var __curTextWrapper = _lblWarrantyDocsGridTitleLabel.Text as StringFormatValueWrapper;
                    foreach (var __curValue in __curTextWrapper.Values)
                    {
                        // Each format value becomes one entry with an empty cd and lv set to the
                        // value, or to an empty string when the value is missing; values "A" and a
                        // missing one give two entries, with lv "A" and lv empty.
                        stringAttributes.Add(new
                        {
                            cd = "", 
                            lv = __curValue.HasValue ? __curValue.Value : String.Empty
                        });
                    }

                    // The entries are serialized by JsonHelper into a form suited to an HTML
                    // attribute and stored on the label.
                    _lblWarrantyDocsGridTitleLabel.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringAttributes);
                }
            }
        }

        public virtual void InitializeWarrantyDocumentsDivElement()
        {

            if (_divWarrantyDocumentsDiv == null)
            {

                var __resultElement =
                    new MVCViewDiv(null)
                    {
                        Controller = this, Id = "divWarrantyDocumentsDiv", IsVisible = new DelegateValueWrapper<bool?>(() =>
                        {
                            // Unlike the label, the div checks only WarrantiesByLotsGroupsStages,
                            // so with Warranties false and that flag true the div shows while its
                            // title label stays hidden.
                            return
                                this.Model.CurrentNotice.Value.FinancialSettings.Value.
                                    WarrantiesByLotsGroupsStages.HasValue &&
                                this.Model.CurrentNotice.Value.FinancialSettings.Value.
                                    WarrantiesByLotsGroupsStages.Value.Value;
                        }), ParentElement = _fdsFinancialSettings
                    };
                // The field is set before the grid is built because the grid reads
                // _divWarrantyDocumentsDiv as its ParentElement during its own initialization.
                _divWarrantyDocumentsDiv = __resultElement;
                // A new collection is created here, before anything is added to it.
                _divWarrantyDocumentsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // If the grid was already built by an earlier direct call, this does nothing, and
                // the grid keeps whatever parent it captured then, possibly null.
                InitializeWarrantyDocumentsGridElement();

                // The grid is added as the div's only child.
                _divWarrantyDocumentsDiv.ChildElements.Add(_grdWarrantyDocumentsGrid);
            }
        }

        public virtual void InitializeWarrantyDocumentsGridElement()
        {

            if (_grdWarrantyDocumentsGrid == null)
            {

                // Help text and title share one wrapper holding an empty string.
                var __textValueWrapper = new StringValueWrapper("")
                ;
                var __resultElement =
                    new MVCViewGrid(
                    "BusinessLine.Tendering.ContractNoticeView.grdWarrantyDocumentsGrid")
                    {
                        Controller = this, 
                        Id = "grdWarrantyDocumentsGrid", 
                        ValueNode = () =>
                        {
                            // The value node is read from the model each time the delegate runs,
                            // not fixed at construction.
                            return this.Model.WarrantyDocuments;
                        }, 
                        ParentElement = _divWarrantyDocumentsDiv, 
                        HelpText = __textValueWrapper, 
                        Title = __textValueWrapper, 
                        TableCssClass = "VortalGrid", 
                        IsSelectable = false
                    };
                _grdWarrantyDocumentsGrid = __resultElement;

                // Four header columns are added in display order; each row later adds its cells in
                // the same order and links each cell to its header by HeaderId.
                var __col__grdWarrantyDocumentsGrid_thNameCol =
                    new MVCViewGridHeaderColumn(
                    "BusinessLine.Tendering.ContractNoticeView.tdNameCol@")
                    {
                        Id = "grdWarrantyDocumentsGrid_thNameCol", 
                        Text = new StringValueWrapper("Name"), 
                        DisplayOrderBy = false
                    };
                _grdWarrantyDocumentsGrid.HeaderColumns.Add(__col__grdWarrantyDocumentsGrid_thNameCol);

                var __col__grdWarrantyDocumentsGrid_thDescriptionCol =
                    new MVCViewGridHeaderColumn(
                    "BusinessLine.Tendering.ContractNoticeView.tdDescriptionCol@")
                    {
                        Id = "grdWarrantyDocumentsGrid_thDescriptionCol", 
                        Text = new StringValueWrapper("Description"), 
                        DisplayOrderBy = false
                    };
                _grdWarrantyDocumentsGrid.HeaderColumns.Add(__col__grdWarrantyDocumentsGrid_thDescriptionCol);

                // The download column and the detail column have no key and empty header text.
                var __col__grdWarrantyDocumentsGrid_thDownloadCol =
                    new MVCViewGridHeaderColumn(
                    null)
                    {
                        Id = "grdWarrantyDocumentsGrid_thDownloadCol", 
                        Text = new StringValueWrapper(string.Empty), 
                        DisplayOrderBy = false
                    };
                _grdWarrantyDocumentsGrid.HeaderColumns.Add(__col__grdWarrantyDocumentsGrid_thDownloadCol);

                var __col__grdWarrantyDocumentsGrid_thColumnDetailDocument =
                    new MVCViewGridHeaderColumn(
                    null)
                    {
                        Id = "grdWarrantyDocumentsGrid_thColumnDetailDocument", 
                        Text = new StringValueWrapper(string.Empty), 
                        DisplayOrderBy = false
                    };
                _grdWarrantyDocumentsGrid.HeaderColumns.Add(__col__grdWarrantyDocumentsGrid_thColumnDetailDocument);

                // Builds one row from its index and document item; the index is passed on to each
                // cell-element initializer.
                System.Func<int, ContractNoticeDocumentModelValueNode, MVCViewGridRow> createWarrantyDocumentsGridRow =
(rowIdxWarrantyDocumentsGrid, item) =>
                {
                    MVCViewGridRow __WarrantyDocumentsGridRow__ =
                        new MVCViewGridRow(_grdWarrantyDocumentsGrid, rowIdxWarrantyDocumentsGrid, null);
                    __WarrantyDocumentsGridRow__.Controller = this;
                    // Rows share the grid's visibility wrapper, so hiding the grid hides every
                    // row.
                    __WarrantyDocumentsGridRow__.IsVisible = _grdWarrantyDocumentsGrid.IsVisible;

                    // Each cell is created against the row, appended to the row's columns, and
                    // then given one element from a per-item initializer that receives the cell,
                    // the item and the row index.
                    MVCViewGridColumn __WarrantyDocumentsGridtd_thNameCol = new MVCViewGridColumn(__WarrantyDocumentsGridRow__,
                        null);
                    __WarrantyDocumentsGridtd_thNameCol.Id = "grdWarrantyDocumentsGridtd_thNameCol";
                    __WarrantyDocumentsGridtd_thNameCol.HeaderId = "grdWarrantyDocumentsGrid_thNameCol";
                    __WarrantyDocumentsGridRow__.Columns.Add(__WarrantyDocumentsGridtd_thNameCol);
                    MVCViewSpan w_tdName =
                        InitializeWarrantyDocumentNameElement(__WarrantyDocumentsGridtd_thNameCol, item,
                            rowIdxWarrantyDocumentsGrid);
                    __WarrantyDocumentsGridtd_thNameCol.Elements.Add(w_tdName);

                    MVCViewGridColumn __WarrantyDocumentsGridtd_thDescriptionCol = new MVCViewGridColumn(
                        __WarrantyDocumentsGridRow__, null);
                    __WarrantyDocumentsGridtd_thDescriptionCol.Id = "grdWarrantyDocumentsGridtd_thDescriptionCol";
                    __WarrantyDocumentsGridtd_thDescriptionCol.HeaderId =
                        "grdWarrantyDocumentsGrid_thDescriptionCol";
                    __WarrantyDocumentsGridRow__.Columns.Add(__WarrantyDocumentsGridtd_thDescriptionCol);
                    MVCViewSpan w_tdDescription =
                        InitializeWarrantyDocumentDescriptionElement(__WarrantyDocumentsGridtd_thDescriptionCol, item,
                            rowIdxWarrantyDocumentsGrid);
                    __WarrantyDocumentsGridtd_thDescriptionCol.Elements.Add(w_tdDescription);

                    MVCViewGridColumn __WarrantyDocumentsGridtd_thDownloadCol = new MVCViewGridColumn(
                        __WarrantyDocumentsGridRow__, null);
                    __WarrantyDocumentsGridtd_thDownloadCol.Id = "grdWarrantyDocumentsGridtd_thDownloadCol";
                    __WarrantyDocumentsGridtd_thDownloadCol.HeaderId = "grdWarrantyDocumentsGrid_thDownloadCol";
                    __WarrantyDocumentsGridRow__.Columns.Add(__WarrantyDocumentsGridtd_thDownloadCol);
                    // The download and detail cells hold link elements, while the name and
                    // description cells hold spans.
                    MVCViewLink w_download =
                        InitializeWarrantyDocumentDownloadElement(__WarrantyDocumentsGridtd_thDownloadCol, item,
                            rowIdxWarrantyDocumentsGrid);
                    __WarrantyDocumentsGridtd_thDownloadCol.Elements.Add(w_download);

                    MVCViewGridColumn __WarrantyDocumentsGridtd_thColumnDetailDocument =
                        new MVCViewGridColumn(__WarrantyDocumentsGridRow__, null);
                    __WarrantyDocumentsGridtd_thColumnDetailDocument.Id =
                        "grdWarrantyDocumentsGridtd_thColumnDetailDocument";
                    __WarrantyDocumentsGridtd_thColumnDetailDocument.HeaderId =
                        "grdWarrantyDocumentsGrid_thColumnDetailDocument";
                    __WarrantyDocumentsGridRow__.Columns.Add(__WarrantyDocumentsGridtd_thColumnDetailDocument);
                    MVCViewLink w_detailDocument =
                        InitializeWDetailLinkP3GenElement(__WarrantyDocumentsGridtd_thColumnDetailDocument, item,
                            rowIdxWarrantyDocumentsGrid);
                    __WarrantyDocumentsGridtd_thColumnDetailDocument.Elements.Add(w_detailDocument);

                    return __WarrantyDocumentsGridRow__;
                };

                // Unlike ValueNode, the collection passed here is the model's WarrantyDocuments as
                // read at this moment; the creator applies the row function to it.
                _grdWarrantyDocumentsGrid.RowCreator =
                    new MVCViewGridCollectionValueNodeRowsCreator<ContractNoticeDocumentModelValueNode,
                        ContractNoticeDocumentModel>(base.Model.WarrantyDocuments, createWarrantyDocumentsGridRow);

                // ReferenceEquals bypasses any overloaded equality on the node type; no node
                // identifier is set when the collection is null or disabled.
                if (!ReferenceEquals(base.Model.WarrantyDocuments, null) &&
                    base.Model.WarrantyDocuments.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId_grdWarrantyDocumentsGrid;

                    nodeId_grdWarrantyDocumentsGrid = new MVCViewElementNodeIdentifier(base.Model.WarrantyDocuments);
                    // The identifier name matches the grid's Id, which ties the model collection
                    // to this grid.
                    nodeId_grdWarrantyDocumentsGrid.Name =
                        "grdWarrantyDocumentsGrid";
                    base.Model.WarrantyDocuments.NodeId = nodeId_grdWarrantyDocumentsGrid;
                }
            }
        }
#endregion
    }
}
