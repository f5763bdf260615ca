/*
 * Builds the controller's view elements for the replies area: a "no results" box with its label,
 * and a replies grid whose rows are built per item. Each Initialize method creates its element
 * only while the backing field is null, so repeated calls reuse the same instance. Elements are
 * wired to this controller, to a parent element held in another field, and to delegates that read
 * the model when they are evaluated rather than when they are built. For each row, the grid's row
 * creator builds four columns and fills each one by calling further Initialize methods with the
 * column, the item and the row index.
 */
#region Assemblies
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing.Imaging;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rules;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.ReferenceData.Services.Contracts.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.Generated;
#endregion
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{
    #region Controller
    /// <summary>
    /// Controller generated for the View BuyerDossierWorkspaceSpecificAreaGrids (Business Line Tendering)
    /// </summary>
    public abstract partial class BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<BuyerDossierWorkspaceSpecificAreaGridsModel>
    {
        #region Partial Methods
        /// <summary>
        /// Initializes the _divRepliesNoResultsDiv MVCViewDiv element.
        /// </summary>
        public virtual void InitializeRepliesNoResultsDivElement()
        {
            // The null check makes the method idempotent: a second call leaves the existing div
            // and its children untouched.
            if (this._divRepliesNoResultsDiv == null)
            {
                // IsVisible is a delegate, so the model is read each time visibility is evaluated:
                // the box shows only when RepliesTotal has a value equal to 0, and stays hidden
                // when it is null or any other number. ParentElement takes whatever
                // _divRepliesContent holds at this moment, so that field must already be
                // initialized for the link to be set.
                this._divRepliesNoResultsDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divRepliesNoResultsDiv",
                    CssClass = "WorkspaceDetailGridNoResults",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.RepliesTotal.HasValue && object.Equals(this.Model.RepliesTotal.Value, 0)),
                    ParentElement = this._divRepliesContent
                };
                // The child collection must exist before the span is added. The span is
                // initialized only after the div field is assigned, so that the span's
                // ParentElement points to this div.
                this._divRepliesNoResultsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRepliesNoResultsElement();
                // If the span was already created earlier, the initializer returns without change
                // and that existing instance is added here.
                this._divRepliesNoResultsDiv.ChildElements.Add(this._spnRepliesNoResults);
            }
        }
        
        /// <summary>
        /// Initializes the _spnRepliesNoResults MVCViewSpan label element.
        /// </summary>
        public virtual void InitializeRepliesNoResultsElement()
        {
            if (this._spnRepliesNoResults == null)
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same string.
                IValueWrapper<string> textValue = new StringValueWrapper("No Replies");
                this._spnRepliesNoResults = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.spnRepliesNoResults")
                {
                    Controller = this,
                    Id = "spnRepliesNoResults",
                    ParentElement = this._divRepliesNoResultsDiv,
                    HelpText = textValue,
                    Title = textValue,
                    Text = textValue
                };
                // Only a format-style text wrapper gets the extra attribute; a plain text wrapper
                // leaves the span's attributes unchanged.
                if (this._spnRepliesNoResults.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var textWrapper = this._spnRepliesNoResults.Text as StringFormatValueWrapper;
                    // Each format value becomes an object with an empty PropertyName. A value
                    // without content is written as an empty string, so the list keeps one entry
                    // per placeholder.
                    foreach (var val in textWrapper.Values)
                    {
                        values.Add(new
                        {
                            PropertyName = string.Empty,
                            Value = val.HasValue ? val.Value : string.Empty
                        });
                    }
                    // The list is serialized into an HTML attribute so that client-side code can
                    // read the sentence values.
                    this._spnRepliesNoResults.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        
        /// <summary>
        /// Initializes the _grdReplies MVCViewGrid element.
        /// </summary>
        public virtual void InitializeRepliesElement()
        {
            if (this._grdReplies == null)
            {
                // The same empty wrapper is used for both HelpText and Title.
                var helpText = new StringValueWrapper("");
                this._grdReplies = new MVCViewGrid("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.grdReplies")
                {
                    Controller = this,
                    Id = "grdReplies",
                    ValueNode = () => this.Model.Replies,
                    CssClass = "GridContainer_2",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.Replies.HasValue && !(this.Model.Replies.Value.ChildNodesCount < 0)),
                    ParentElement = this._divRepliesContent,
                    HelpText = helpText,
                    Title = helpText,
                    TableCssClass = "FenlalioGrid_2",
                    IsSelectable = false
                };
                // Header widths add up to 100% (35 + 25 + 20 + 20). Each cell created in the row
                // lambda repeats its header's width, so the header and body columns line up.
                MVCViewGridHeaderColumn _thReplyReference = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.tdReplyReferenceCol@")
                {
                    Id = "grdReplies_thReplyReference",
                    Text = new StringValueWrapper("Reply Reference"),
                    DisplayOrderBy = false,
                    Width = new Unit("35%"),
                };
                // Header columns are added in display order: reference, commercial name, delivery
                // date, global value.
                _grdReplies.HeaderColumns.Add(_thReplyReference);
                MVCViewGridHeaderColumn _thReplySupplierCommercialName = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.tdReplySupplierCommercialNameCol@")
                {
                    Id = "grdReplies_thReplySupplierCommercialName",
                    Text = new StringValueWrapper("Commercial Name"),
                    DisplayOrderBy = false,
                    Width = new Unit("25%"),
                };
                _grdReplies.HeaderColumns.Add(_thReplySupplierCommercialName);
                MVCViewGridHeaderColumn _thReplyDeliveryDate = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.tdReplyDeliveryDateCol@")
                {
                    Id = "grdReplies_thReplyDeliveryDate",
                    Text = new StringValueWrapper("Delivery Date"),
                    DisplayOrderBy = false,
                    Width = new Unit("20%"),
                };
                _grdReplies.HeaderColumns.Add(_thReplyDeliveryDate);
                MVCViewGridHeaderColumn _thReplyGlobalValue = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.tdReplyGlobalValueCol@")
                {
                    Id = "grdReplies_thReplyGlobalValue",
                    Text = new StringValueWrapper("Global Value"),
                    DisplayOrderBy = false,
                    Width = new Unit("20%"),
                };
                // The global value header is right-aligned, matching the inline style that is
                // given to each cell in that column.
                _thReplyGlobalValue.Attributes.Add("style", "text-align:right;");
                _grdReplies.HeaderColumns.Add(_thReplyGlobalValue);
                // The row creator receives the Replies node now, together with a callback that it
                // invokes per item with that item's index. The callback builds one row with four
                // columns and returns it.
                this._grdReplies.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModelValueNode, ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModel>(this.Model.Replies,(rowIdxReplies, item) =>
                {
                    // Each row shares the grid's visibility wrapper, so rows are hidden whenever
                    // the grid is hidden.
                    var row = new MVCViewGridRow(this._grdReplies, rowIdxReplies)
                    {
                        Controller = this,
                        IsVisible = this._grdReplies.IsVisible
                    };
                    // Cell Ids are identical in every row. HeaderId ties each cell to its header
                    // column, while elements inside the cell carry the row index in their own Ids.
                    var replyReferenceColumn = new MVCViewGridColumn(row)
                    {
                        Id = "grdRepliestd_thReplyReference",
                        HeaderId = "grdReplies_thReplyReference",
                    };
                    replyReferenceColumn.Width = new Unit("35%");
                    row.Columns.Add(replyReferenceColumn);
                    #region Img element
                    // The reference cell receives five elements in this order: the external
                    // proposal icon, two view links, then two links that open in a new tab. Each
                    // element is built by its own overridable method.
                    MVCViewImage entry0 = InitializeExternalProposalImgElement(replyReferenceColumn, item, rowIdxReplies);
                    replyReferenceColumn.Elements.Add(entry0);
                    #endregion
                    #region View link element
                    MVCViewLink entry1 = InitializeReplyAnalysisEditViewLinkElement(replyReferenceColumn, item, rowIdxReplies);
                    replyReferenceColumn.Elements.Add(entry1);
                    #endregion
                    #region View link element
                    MVCViewLink entry2 = InitializeViewLinkProcedureReplyElement(replyReferenceColumn, item, rowIdxReplies);
                    replyReferenceColumn.Elements.Add(entry2);
                    #endregion
                    #region View Link
                    MVCViewLink entry3 = InitializeReplyAnalysisEditViewLinkNewTabElement(replyReferenceColumn, item, rowIdxReplies);
                    replyReferenceColumn.Elements.Add(entry3);
                    #endregion
                    #region View Link
                    MVCViewLink entry4 = InitializeViewLinkProcedureReplyNewTabElement(replyReferenceColumn, item, rowIdxReplies);
                    replyReferenceColumn.Elements.Add(entry4);
                    #endregion
                    var replySupplierCommercialNameColumn = new MVCViewGridColumn(row)
                    {
                        Id = "grdRepliestd_thReplySupplierCommercialName",
                        HeaderId = "grdReplies_thReplySupplierCommercialName",
                    };
                    replySupplierCommercialNameColumn.Width = new Unit("25%");
                    row.Columns.Add(replySupplierCommercialNameColumn);
                    #region Default Span
                    // The commercial name cell holds a single span built from the current item.
                    MVCViewSpan entry5 = InitializeReplySupplierCommercialNameElement(replySupplierCommercialNameColumn, item, rowIdxReplies);
                    replySupplierCommercialNameColumn.Elements.Add(entry5);
                    #endregion
                    var replyDeliveryDateColumn = new MVCViewGridColumn(row)
                    {
                        Id = "grdRepliestd_thReplyDeliveryDate",
                        HeaderId = "grdReplies_thReplyDeliveryDate",
                    };
                    replyDeliveryDateColumn.Width = new Unit("20%");
                    row.Columns.Add(replyDeliveryDateColumn);
                    #region DateTime Element
                    // The delivery date cell receives both a date box and a span for the nullable
                    // case, each built from the same item and row index.
                    MVCViewDateTimeBox entry6 = InitializeReplyDeliveryDateElement(replyDeliveryDateColumn, item, rowIdxReplies);
                    replyDeliveryDateColumn.Elements.Add(entry6);
                    #endregion
                    #region DateTime nullable Element
                    MVCViewSpan entry7 = InitializeReplyDeliveryDateTimeNullableElement(replyDeliveryDateColumn, item, rowIdxReplies);
                    replyDeliveryDateColumn.Elements.Add(entry7);
                    #endregion
                    var replyGlobalValueColumn = new MVCViewGridColumn(row)
                    {
                        Id = "grdRepliestd_thReplyGlobalValue",
                        HeaderId = "grdReplies_thReplyGlobalValue",
                    };
                    replyGlobalValueColumn.Width = new Unit("20%");
                    // The right-align style on each value cell matches the header's alignment.
                    replyGlobalValueColumn.Attributes.Add("style", "text-align:right;");
                    row.Columns.Add(replyGlobalValueColumn);
                    #region DIV container for group element
                    // The value cell holds a div container, so that the value's elements can be
                    // grouped inside a single child.
                    MVCViewDiv entry8 = InitializeReplyGlobalValueColDivElement(replyGlobalValueColumn, item, rowIdxReplies);
                    replyGlobalValueColumn.Elements.Add(entry8);
                    #endregion
                    return row;
                });
                // A node identifier named after the grid is attached only when Replies exists and
                // is enabled. Otherwise the node keeps whatever identifier it had before.
                if (!object.ReferenceEquals(this.Model.Replies,null) && this.Model.Replies.IsEnabled)
                {
                    var rpt_dt = new MVCViewElementNodeIdentifier(this.Model.Replies);
                    rpt_dt.Name = "grdReplies";
                    this.Model.Replies.NodeId = rpt_dt;
                }
            }
        }
        
        /// <summary>
        /// Initializes the MVCViewImage element placed inside the replyReferenceColumn.
        /// </summary>
        public virtual MVCViewImage InitializeExternalProposalImgElement(MVCViewElement replyReferenceColumn, ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxReplies)
        {
            // The help text wrapper is shared by HelpText and Title, while Alt gets its own
            // wrapper with the same text.
            IValueWrapper<string> helpText = new StringValueWrapper("External Proposal");
            var image = new MVCViewImage("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.imgExternalProposalImg@Alt")
            {
                Controller = this,
                Id = string.Format("imgExternalProposalImg_{0}", rowIdxReplies),
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.IsExternalProposal != null && object.Equals(item.Value.IsExternalProposal.Value, true)),
                Alt = new StringValueWrapper("External Proposal"),
                ParentElement = replyReferenceColumn,
                HelpText = helpText,
                Title = helpText,
                Source = new StringValueWrapper(GenerateContentUrl("Images\\Icons\\blue-folder-share.png"))
            };
            // Extra HTML attributes go through AddAttributes, keyed by wrappers, to add a right
            // margin and top alignment next to the following links.
            image.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("margin:0px 5px 0px 0px;");
            image.AddAttributes[new StringValueWrapper("align")] = new StringValueWrapper("top");
            return image;
        }
        #endregion
    }
    #endregion
}
