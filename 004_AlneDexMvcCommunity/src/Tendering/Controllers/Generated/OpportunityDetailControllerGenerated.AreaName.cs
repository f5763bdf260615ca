/*
 * Builds the view elements for the warranty documents grid on the opportunity detail page and
 * names the area and controller this class reports. The grid is built once and kept in the shared
 * _grdWarrantyDocumentsGrid field. Its row creator calls the three per-row methods for each
 * document item, passing the row index and item. Those methods return a name span, a download link
 * that calls the DownloadFile action by ajax GET, and a detail link that opens the DocumentDisplay
 * view in a popup. The grid reads its rows from Model.WarrantyDocuments, and the detail link also
 * reads Model.CurrentNotice, so the model must be loaded before the grid is initialized.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Community.Tendering.Models;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Messages;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.DataModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Common.Errors;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.MvcBase.Session;
    using Fenlalio.CommonLibrary.Services.Contracts.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Messages;
    using Fenlalio.CommonLibrary.Services.Contracts.DocumentsManager;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.ReferenceData.Common;
    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.Mvc.Community.Tendering.Session;
    
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {
        
        
        /// <summary>
        /// Returns the constant area "Tendering". The download trigger below takes its area from
        /// AREA_NAME rather than from this property, so check both when the area changes.
        /// </summary>
        public override string AreaName
        {
            get
            {
                return "Tendering";
            }
        }
        
        /// <summary>
        /// Returns the constant "OpportunityDetail". The download trigger and its service action
        /// key "OpportunityDetail.DownloadFile" repeat this string by hand, so renaming the
        /// controller means editing them as well.
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return "OpportunityDetail";
            }
        }
        
        /// <summary>
        /// Builds the grid only while the field is null, so later calls leave the existing grid,
        /// header columns and row creator untouched. Rebuilding it requires clearing the field
        /// first.
        /// </summary>
        public virtual void InitializeWarrantyDocumentsGridElement()
        {
            // One empty wrapper instance serves as both HelpText and Title, so the grid shows no
            // help text and no title.
            StringValueWrapper valueWrapper = new StringValueWrapper("");
            if ((_grdWarrantyDocumentsGrid == null))
            {
                this._grdWarrantyDocumentsGrid = new MVCViewGrid("Community.Tendering.OpportunityDetail.grdWarrantyDocumentsGrid");
                this._grdWarrantyDocumentsGrid.Controller = this;
                this._grdWarrantyDocumentsGrid.Id = "grdWarrantyDocumentsGrid";
                // The lambda reads this.Model each time it is called, so it follows a replaced
                // model. The RowCreator below does not, because it captures the collection once.
                this._grdWarrantyDocumentsGrid.ValueNode = () => this.Model.WarrantyDocuments;
                // Reads the div field as it stands now; if the div is initialized after this
                // method, the grid keeps a null parent.
                this._grdWarrantyDocumentsGrid.ParentElement = this._divWarrantyDocumentsDiv;
                this._grdWarrantyDocumentsGrid.HelpText = valueWrapper;
                this._grdWarrantyDocumentsGrid.Title = valueWrapper;
            this._grdWarrantyDocumentsGrid.TableCssClass = "FenlalioGrid";
            this._grdWarrantyDocumentsGrid.IsSelectable = false;
                // Each header Id here must equal the HeaderId that the row cells set below, which
                // is how a cell is tied to its header column. Only the name header gets a resource
                // key and visible text ("Name").
                MVCViewGridHeaderColumn grdWarrantyDocumentsGrid_NameCol_HeaderColumn = new MVCViewGridHeaderColumn("Community.Tendering.OpportunityDetail.tdNameCol@");
                grdWarrantyDocumentsGrid_NameCol_HeaderColumn.Id = "grdWarrantyDocumentsGrid_thNameCol";
                grdWarrantyDocumentsGrid_NameCol_HeaderColumn.Text = new StringValueWrapper("Name");
                grdWarrantyDocumentsGrid_NameCol_HeaderColumn.DisplayOrderBy = false;
                this._grdWarrantyDocumentsGrid.HeaderColumns.Add(grdWarrantyDocumentsGrid_NameCol_HeaderColumn);
                // The download and detail headers pass no resource key and show empty text, so
                // those two columns have blank headings.
                MVCViewGridHeaderColumn grdWarrantyDocumentsGrid_DownloadCol_HeaderColumn = new MVCViewGridHeaderColumn(null);
                grdWarrantyDocumentsGrid_DownloadCol_HeaderColumn.Id = "grdWarrantyDocumentsGrid_thDownloadCol";
                grdWarrantyDocumentsGrid_DownloadCol_HeaderColumn.Text = new StringValueWrapper(string.Empty);
                grdWarrantyDocumentsGrid_DownloadCol_HeaderColumn.DisplayOrderBy = false;
                this._grdWarrantyDocumentsGrid.HeaderColumns.Add(grdWarrantyDocumentsGrid_DownloadCol_HeaderColumn);
                MVCViewGridHeaderColumn grdWarrantyDocumentsGrid_ColumnDetailDocument_HeaderColumn = new MVCViewGridHeaderColumn(null);
                grdWarrantyDocumentsGrid_ColumnDetailDocument_HeaderColumn.Id = "grdWarrantyDocumentsGrid_thColumnDetailDocument";
                grdWarrantyDocumentsGrid_ColumnDetailDocument_HeaderColumn.Text = new StringValueWrapper(string.Empty);
                grdWarrantyDocumentsGrid_ColumnDetailDocument_HeaderColumn.DisplayOrderBy = false;
                this._grdWarrantyDocumentsGrid.HeaderColumns.Add(grdWarrantyDocumentsGrid_ColumnDetailDocument_HeaderColumn);
                // The collection argument is evaluated here, once. The delegate then runs for each
                // item with its zero-based row index and builds one row of three cells in a fixed
                // order: name, download, detail.
                this._grdWarrantyDocumentsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ContractNoticeDocumentModelValueNode, ContractNoticeDocumentModel>(this.Model.WarrantyDocuments, new MVCViewGridRowCreator<ContractNoticeDocumentModelValueNode>((rowIdxWarrantyDocumentsGrid, item) =>
                {
                    MVCViewGridRow row = new MVCViewGridRow(this._grdWarrantyDocumentsGrid, rowIdxWarrantyDocumentsGrid, null);
                    row.Controller = this;
                    // Copies the grid's visibility at the moment the row is created; changing the
                    // grid's IsVisible later does not update rows already built.
                    row.IsVisible = _grdWarrantyDocumentsGrid.IsVisible;
                    MVCViewGridColumn nameCol_td = new MVCViewGridColumn(row, null);
                    nameCol_td.Id = "grdWarrantyDocumentsGridtd_thNameCol";
                    nameCol_td.HeaderId = "grdWarrantyDocumentsGrid_thNameCol";
                    row.Columns.Add(nameCol_td);
                    // The per-row method only sets the span's ParentElement, so the span must
                    // still be added to the cell's Elements here to be rendered inside the cell.
                    MVCViewSpan nameCol_td_Item =InitializeWarrantyDocumentNameElement(nameCol_td, item, rowIdxWarrantyDocumentsGrid);
                    nameCol_td.Elements.Add(nameCol_td_Item);
                    MVCViewGridColumn downloadCol_td = new MVCViewGridColumn(row, null);
                    downloadCol_td.Id = "grdWarrantyDocumentsGridtd_thDownloadCol";
                    downloadCol_td.HeaderId = "grdWarrantyDocumentsGrid_thDownloadCol";
                    row.Columns.Add(downloadCol_td);
                    MVCViewLink downloadCol_td_Item = InitializeWDownloadLinkP3GenElement(downloadCol_td, item, rowIdxWarrantyDocumentsGrid);
                    downloadCol_td.Elements.Add(downloadCol_td_Item);
                    MVCViewGridColumn columnDetailDocument_td = new MVCViewGridColumn(row, null);
                    columnDetailDocument_td.Id = "grdWarrantyDocumentsGridtd_thColumnDetailDocument";
                    columnDetailDocument_td.HeaderId = "grdWarrantyDocumentsGrid_thColumnDetailDocument";
                    row.Columns.Add(columnDetailDocument_td);
                    MVCViewLink columnDetailDocument_td_Item = InitializeWDetailLinkP3GenElement(columnDetailDocument_td, item, rowIdxWarrantyDocumentsGrid);
                    columnDetailDocument_td.Elements.Add(columnDetailDocument_td_Item);
                    return row;
                }));
                // The node identifier is assigned only when the collection exists and is enabled.
                // A null or disabled collection gets no NodeId, so nothing links that model node
                // back to the grid.
                if (((!object.ReferenceEquals(this.Model.WarrantyDocuments, null) 
                            && this.Model.WarrantyDocuments.IsEnabled)))
                {
                    MVCViewElementNodeIdentifier nodeId000001153b9f70cc884a4b32b5a9a13f07b5c6 = new MVCViewElementNodeIdentifier(this.Model.WarrantyDocuments);
                    nodeId000001153b9f70cc884a4b32b5a9a13f07b5c6.Name = "grdWarrantyDocumentsGrid";
                    this.Model.WarrantyDocuments.NodeId = nodeId000001153b9f70cc884a4b32b5a9a13f07b5c6;
                }
            }
        }
        
        /// <summary>
        /// Builds the name span for one row. The row index keeps element ids unique, for example
        /// row 2 gives "spnWarrantyDocumentName_2".
        /// </summary>
        public virtual MVCViewSpan InitializeWarrantyDocumentNameElement(MVCViewElement nameColColumn, ContractNoticeDocumentModelValueNode item, int rowIdxWarrantyDocumentsGrid)
        {
            MVCViewSpan spnWarrantyDocumentName = new MVCViewSpan(null);
            spnWarrantyDocumentName.Controller = this;
            spnWarrantyDocumentName.Id = string.Format("spnWarrantyDocumentName_{0}", rowIdxWarrantyDocumentsGrid);
            // Evaluated lazily. Unlike the Text assignment below, it reads item.Value without
            // first checking HasValue.
            spnWarrantyDocumentName.ValueNode = () => item.Value.DocumentName;
            spnWarrantyDocumentName.ParentElement = nameColColumn;
            // Text is the DocumentName node only when the item and its name both have values;
            // otherwise Text is null and the type check below is false.
            spnWarrantyDocumentName.Text = ((item.HasValue 
                        && item.Value.DocumentName.HasValue) 
                        ? item.Value.DocumentName : null);
            StringFormatValueWrapper roleExpression_texpr;
            // When the text is a format wrapper, each format argument becomes an entry with an
            // empty label in a JSON list stored in data-sentencevalues. Arguments without a value
            // become empty strings, so values "A" and missing give
            // [{"label":"","value":"A"},{"label":"","value":""}].
            if ((spnWarrantyDocumentName.Text is StringFormatValueWrapper))
            {
                List<object> values = new List<object>();
                roleExpression_texpr = (spnWarrantyDocumentName.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> r in roleExpression_texpr.Values)
                {
                    values.Add(new {
                                label = string.Empty, 
                                value = r.HasValue ? r.Value : string.Empty});
                }
                spnWarrantyDocumentName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            // Sets the NodeId only when the item has a value and the name node exists and is
            // enabled. The node name repeats the span's Id format, so the node and the span carry
            // the same identifier.
            if (((item.HasValue 
                        && ((item.Value.DocumentName != null) 
                        && item.Value.DocumentName.IsEnabled))))
            {
                MVCViewElementNodeIdentifier correctnessNodeId000001153b9f70cc884a4b32b5a9a13f07b5c6 = new MVCViewElementNodeIdentifier(item.Value.DocumentName);
                correctnessNodeId000001153b9f70cc884a4b32b5a9a13f07b5c6.Name = string.Format("spnWarrantyDocumentName_{0}", rowIdxWarrantyDocumentsGrid);
                item.Value.DocumentName.NodeId = correctnessNodeId000001153b9f70cc884a4b32b5a9a13f07b5c6;
            }
            return spnWarrantyDocumentName;
        }
        
        /// <summary>
        /// Builds the per-row download link. Its Id ends with the row index so that each row's link
        /// stays distinct.
        /// </summary>
        public virtual MVCViewLink InitializeWDownloadLinkP3GenElement(MVCViewElement downloadColColumn, ContractNoticeDocumentModelValueNode item, int rowIdxWarrantyDocumentsGrid)
        {
            // A single "Download" wrapper is reused as help text, title and link text, so all
            // three always show the same string.
            StringValueWrapper valueWrapper1 = new StringValueWrapper("Download");
            MVCViewLink lnkWDownloadLinkP3Gen = new MVCViewLink("Community.Tendering.OpportunityDetail.lnkWDownloadLinkP3Gen@");
            lnkWDownloadLinkP3Gen.Controller = this;
            lnkWDownloadLinkP3Gen.Id = string.Format("lnkWDownloadLinkP3Gen_{0}", rowIdxWarrantyDocumentsGrid);
            lnkWDownloadLinkP3Gen.ParentElement = downloadColColumn;
            lnkWDownloadLinkP3Gen.HelpText = valueWrapper1;
            lnkWDownloadLinkP3Gen.Title = valueWrapper1;
            lnkWDownloadLinkP3Gen.Text = valueWrapper1;
            // The delegate always yields false, so the link never opens a new window.
            lnkWDownloadLinkP3Gen.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
            StringFormatValueWrapper roleExpression_tlnkWDownloadLinkP3Gen;
            if ((lnkWDownloadLinkP3Gen.Text is StringFormatValueWrapper))
            {
                List<object> values1 = new List<object>();
                roleExpression_tlnkWDownloadLinkP3Gen = (lnkWDownloadLinkP3Gen.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> r1 in roleExpression_tlnkWDownloadLinkP3Gen.Values)
                {
                    values1.Add(new {
                                label = string.Empty, 
                                value = r1.HasValue ? r1.Value : string.Empty});
                }
                lnkWDownloadLinkP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values1);
            }
            // A click issues an ajax GET to DownloadFile with BlockForm set. The documentFileId
            // argument takes whatever item.Value.DocumentId holds when the link is built, not when
            // it is clicked.
            lnkWDownloadLinkP3Gen.OnClick.Add(new MVCViewElementCallActionTrigger() {
                        AreaName = AREA_NAME, 
                        ControllerName = "OpportunityDetail", 
                        ActionName = "DownloadFile", 
                        UseAjax = true, 
                        BlockForm = true, 
                        Method = HttpVerbs.Get, 
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument() {
                                        Name = "documentFileId", 
                                        Value = item.Value.DocumentId}})});
            // Passes the link with the key "OpportunityDetail.DownloadFile", which names the same
            // action the click trigger calls.
            this.GetServiceActionConfiguration(new List<string>() {
                            "OpportunityDetail.DownloadFile"}, lnkWDownloadLinkP3Gen);
            return lnkWDownloadLinkP3Gen;
        }
        
        /// <summary>
        /// Builds the per-row detail link. Its click opens the document display view in a popup
        /// rather than calling an action on this controller.
        /// </summary>
        public virtual MVCViewLink InitializeWDetailLinkP3GenElement(MVCViewElement columnDetailDocumentColumn, ContractNoticeDocumentModelValueNode item, int rowIdxWarrantyDocumentsGrid)
        {
            // As with the download link, one "Detail" wrapper supplies the help text, title and
            // text.
            StringValueWrapper valueWrapper2 = new StringValueWrapper("Detail");
            MVCViewLink lnkWDetailLinkP3Gen = new MVCViewLink("Community.Tendering.OpportunityDetail.lnkWDetailLinkP3Gen@");
            lnkWDetailLinkP3Gen.Controller = this;
            lnkWDetailLinkP3Gen.Id = string.Format("lnkWDetailLinkP3Gen_{0}", rowIdxWarrantyDocumentsGrid);
            lnkWDetailLinkP3Gen.ParentElement = columnDetailDocumentColumn;
            lnkWDetailLinkP3Gen.HelpText = valueWrapper2;
            lnkWDetailLinkP3Gen.Title = valueWrapper2;
            lnkWDetailLinkP3Gen.Text = valueWrapper2;
            lnkWDetailLinkP3Gen.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
            StringFormatValueWrapper roleExpression_tlnkWDetailLinkP3Gen;
            if ((lnkWDetailLinkP3Gen.Text is StringFormatValueWrapper))
            {
                List<object> values2 = new List<object>();
                roleExpression_tlnkWDetailLinkP3Gen = (lnkWDetailLinkP3Gen.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> r2 in roleExpression_tlnkWDetailLinkP3Gen.Values)
                {
                    values2.Add(new {
                                label = string.Empty, 
                                value = r2.HasValue ? r2.Value : string.Empty});
                }
                lnkWDetailLinkP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values2);
            }
            // Opens the Documents area's DocumentDisplay Index view in a resizable 750 by 550
            // popup with scroll bars. Every row uses the same popup window name.
            lnkWDetailLinkP3Gen.OnClick.Add(new MVCViewElementOpenPopupViewTrigger() {
                        AreaName = "Documents", 
                        ControllerName = "DocumentDisplay", 
                        ActionName = "Index", 
                        PopupWindowName = "DisplayDocuemnt", 
                        PopupWidth = 750, 
                        PopupHeight = 550, 
                        ShowScrollBars = true, 
                        PopupResizable = true, 
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument() {
                                        // The id comes from this row's item. The fixed flags tell
                                        // the display view it runs in the community and must not
                                        // show editing. processCodeBuyer is read from
                                        // Model.CurrentNotice when the link is built, so every row
                                        // passes the same notice value.
                                        Name = "id", 
                                        Value = item.Value.DocumentId}, 
                                new MVCViewArgument() {
                                        Name = "inCommunity", 
                                        Value = new BooleanValueWrapper(true)}, 
                                new MVCViewArgument() {
                                        Name = "showEdit", 
                                        Value = new BooleanValueWrapper(false)}, 
                                new MVCViewArgument() {
                                        Name = "processCodeBuyer", 
                                        Value = this.Model.CurrentNotice.Value.PPI}})});
            // The key "DocumentDisplay.Index" names the same area-less controller and action pair
            // that the popup trigger opens.
            this.GetServiceActionConfiguration(new List<string>() {
                            "DocumentDisplay.Index"}, lnkWDetailLinkP3Gen);
            return lnkWDetailLinkP3Gen;
        }
    }
}
