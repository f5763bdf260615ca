/*
 * Builds the attachments grid of the ride display page and the per-row elements that fill its
 * cells. InitializeGridAttachmentsElement creates the grid once. It binds it to Model.Attachments,
 * adds six header columns, and hands row building to InitializeGridAttachmentsRow through a row
 * creator. The element methods below each take a column cell, the row's DocumentModelValueNode and
 * the row index, and return one span or link parented to that cell. The row index becomes the
 * suffix of the element Id, so ids stay unique per row. Each method serializes placeholder values
 * to a data-sentencevalues attribute when its text is a StringFormatValueWrapper.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Newtonsoft.Json;
    using System;
    using System.Web.Mvc;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.Contracts;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Configuration;
    using Fenlalio.CommonLibrary.MetaModels.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Trees;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.Expressions.Formatters;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.Reflection;
    using Fenlalio.ReferenceData.Services.Contracts.Views;
    using Fenlalio.CommonLibrary.Common.Configuration;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using System.Configuration;
    using ConfigurationException = System.Configuration.ConfigurationException;
    using System.Configuration.Provider;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.TreeModel;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts.Core;
    using HttpVerbs = System.Web.Mvc.HttpVerbs;
    using Fenlalio.CommonLibrary.Common.ExceptionHandling;
    
    
    /// <summary>
    /// Controller that is used to view information for ride.
    /// </summary>
    public abstract partial class RideDisplayControllerGenerated : BusinessLineControllerBase<RideDisplayModel>
    {
        /// <summary>
        /// Initializes grdGridAttachments element.
        /// </summary>
        public virtual void InitializeGridAttachmentsElement()
        {
            // The whole body runs only while the field is null, so repeated calls on the same
            // controller leave the grid unchanged and never add its header columns a second time.
            if (this._grdGridAttachments == null)
            {
                // A single empty wrapper instance is shared by HelpText and Title, so both read
                // the same empty text.
                StringValueWrapper emptyText = new StringValueWrapper("");
                // ValueNode is a delegate, so Model.Attachments is read each time the grid asks
                // for its value rather than captured at this point; selection with multiple rows
                // is turned on, which the check column added first goes with.
                this._grdGridAttachments = new MVCViewGrid("BusinessLine.Tendering.RideDisplay.grdGridAttachments") {
                        Controller = this,
                        Id = "grdGridAttachments",
                        ValueNode = () => {
                            return this.Model.Attachments;
                        },
                        ParentElement = _fdsAttachmentsP3Gen,
                        HelpText = emptyText,
                        Title = emptyText,
                        TableCssClass = "FenlalioGrid",
                        IsSelectable = true,
                        IsMultiSelection = true,
                };
                // Only this column gets a fixed width (5%), and its header text is empty; like
                // every header here, ordering by this column is switched off.
                MVCViewGridHeaderColumn grdGridAttachments_thCheckHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn") {
                        Id = "grdGridAttachments_thCheck",
                        Text = new StringValueWrapper(string.Empty),
                        DisplayOrderBy = false,
                        Width = new System.Web.UI.WebControls.Unit("5%"),
                };
                this._grdGridAttachments.HeaderColumns.Add(grdGridAttachments_thCheckHeaderColumn);
                MVCViewGridHeaderColumn grdGridAttachments_thOrderNumberHeaderColumn = new MVCViewGridHeaderColumn(null) {
                        Id = "grdGridAttachments_thOrderNumber",
                        Text = new StringValueWrapper("#"),
                        DisplayOrderBy = false,
                };
                this._grdGridAttachments.HeaderColumns.Add(grdGridAttachments_thOrderNumberHeaderColumn);
                MVCViewGridHeaderColumn grdGridAttachments_thDescriptionHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.RideDisplay.tdDescriptionP2Gen@") {
                        Id = "grdGridAttachments_thDescription",
                        Text = new StringValueWrapper("Description"),
                        DisplayOrderBy = false,
                };
                this._grdGridAttachments.HeaderColumns.Add(grdGridAttachments_thDescriptionHeaderColumn);
                // Visibility of this column is not fixed: the delegate reads
                // Model.ShowSubmissionAlsoInPaper when the grid evaluates IsVisible, so it can
                // differ between model states without rebuilding the grid.
                MVCViewGridHeaderColumn grdGridAttachments_thSubmissionAlsoInPaperHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.RideDisplay.tdSubmissionAlsoInPaperP2Gen@") {
                        Id = "grdGridAttachments_thSubmissionAlsoInPaper",
                        Text = new StringValueWrapper("Submission Also In Paper?"),
                        IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => {
                            // The first Value unwraps the model wrapper and the second unwraps the
                            // nullable bool, so ShowSubmissionAlsoInPaper must hold a value
                            // whenever this column's visibility is read.
                            return this.Model.ShowSubmissionAlsoInPaper.Value.Value;
                        }),
                        DisplayOrderBy = false,
                };
                this._grdGridAttachments.HeaderColumns.Add(grdGridAttachments_thSubmissionAlsoInPaperHeaderColumn);
                MVCViewGridHeaderColumn grdGridAttachments_thDownloadHeaderColumn = new MVCViewGridHeaderColumn(null) {
                        Id = "grdGridAttachments_thDownload",
                        Text = new StringValueWrapper(string.Empty),
                        DisplayOrderBy = false,
                };
                this._grdGridAttachments.HeaderColumns.Add(grdGridAttachments_thDownloadHeaderColumn);
                MVCViewGridHeaderColumn grdGridAttachments_thDetailHeaderColumn = new MVCViewGridHeaderColumn(null) {
                        Id = "grdGridAttachments_thDetail",
                        Text = new StringValueWrapper(string.Empty),
                        DisplayOrderBy = false,
                };
                this._grdGridAttachments.HeaderColumns.Add(grdGridAttachments_thDetailHeaderColumn);
                // Each row is built by InitializeGridAttachmentsRow. That method must use the
                // same column order as the headers added above: check, order number, description,
                // paper flag, download, detail.
                MVCViewGridRowCreator<DocumentModelValueNode> rowCreator = new MVCViewGridRowCreator<DocumentModelValueNode>(this.InitializeGridAttachmentsRow);
                // Unlike the ValueNode delegate above, the rows creator receives Model.Attachments
                // as it is at this moment, so the model must be loaded before the grid is first
                // initialized.
                this._grdGridAttachments.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<DocumentModelValueNode, DocumentModel>(this.Model.Attachments, rowCreator);
                // A node identifier is attached only when Attachments exists and is enabled; a
                // null or disabled collection keeps whatever NodeId it already had. The name given
                // matches the grid Id, which links the model node to this element.
                if (!object.ReferenceEquals(this.Model.Attachments, null) && this.Model.Attachments.IsEnabled)
                {
                    MVCViewElementNodeIdentifier gridAttachmentsNodeId = new MVCViewElementNodeIdentifier(this.Model.Attachments);
                    gridAttachmentsNodeId.Name = "grdGridAttachments";
                    this.Model.Attachments.NodeId = gridAttachmentsNodeId;
                }
            }
        }
        
        /// <summary>
        /// Initializes gridAttachmentsOrderNumberDocumentName element.
        /// </summary>
        /// <param name="orderNumberColumn">Column that holds order counter.</param>
        /// <param name="item">Grid model.</param>
        /// <param name="rowIdxGridAttachments">Row index.</param>
        public virtual MVCViewSpan InitializeGridAttachmentsOrderNumberDocumentNameElement(MVCViewElement orderNumberColumn, DocumentModelValueNode item, System.Int32 rowIdxGridAttachments)
        {
            // Text is the row's order number only when both the row item and its OrderNumber have
            // values; otherwise it is null and the span shows no text. No ValueNode is set, unlike
            // the description span.
            MVCViewSpan spnDocumentName = new MVCViewSpan(null) {
                    Controller = this,
                    Id = string.Format("grdGridAttachments_tdOrderNumber_spnDocumentName_{0}", rowIdxGridAttachments),
                    ParentElement = orderNumberColumn,
                    Text = item.HasValue && item.Value.OrderNumber.HasValue ? item.Value.OrderNumber : null,
            };
            // Placeholder values are listed in order, each with an empty valueGuid and its value
            // or an empty string when it has none. For example, values "A" and a missing one
            // become [{valueGuid:"",value:"A"},{valueGuid:"",value:""}] in data-sentencevalues.
            if (spnDocumentName.Text is StringFormatValueWrapper)
            {
                List<object> placeholderValuesByGuid = new List<object>();
                StringFormatValueWrapper dynamicTextValueWrapper = (spnDocumentName.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> item_0 in dynamicTextValueWrapper.Values)
                {
                    placeholderValuesByGuid.Add(new { valueGuid = string.Empty, value = item_0.HasValue ? item_0.Value : string.Empty });
                }
                spnDocumentName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(placeholderValuesByGuid);
            }
            return spnDocumentName;
        }
        
        /// <summary>
        /// Initializes tdDescriptionP2Gen element.
        /// </summary>
        /// <param name="descriptionColumn">Column that holds the description.</param>
        /// <param name="item">Grid model.</param>
        /// <param name="rowIdxGridAttachments">Row index.</param>
        public virtual MVCViewSpan InitializeDescriptionP2GenDescriptionElement(MVCViewElement descriptionColumn, DocumentModelValueNode item, System.Int32 rowIdxGridAttachments)
        {
            // The Id uses the description cell's prefix, so row 3 gives
            // "tdDescriptionP2Gen_spnDescription_3", and the same string is reused below as the
            // node identifier name.
            MVCViewSpan spnDescription = new MVCViewSpan(null) {
                    Controller = this,
                    Id = string.Format("tdDescriptionP2Gen_spnDescription_{0}", rowIdxGridAttachments),
                    ValueNode = () => {
                        // The span is bound to the row's Description node, read whenever the
                        // delegate is invoked.
                        return item.Value.Description;
                    },
                    ParentElement = descriptionColumn,
                    Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null,
            };
            if (spnDescription.Text is StringFormatValueWrapper)
            {
                List<object> placeholderValuesByGuid = new List<object>();
                StringFormatValueWrapper dynamicTextValueWrapper = (spnDescription.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> item_0 in dynamicTextValueWrapper.Values)
                {
                    placeholderValuesByGuid.Add(new { valueGuid = string.Empty, value = item_0.HasValue ? item_0.Value : string.Empty });
                }
                spnDescription.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(placeholderValuesByGuid);
            }
            // The node identifier is set only for a non-empty row whose Description exists and is
            // enabled. Its name equals the span Id, tying this model node to exactly this row's
            // element.
            if (item.HasValue && !object.ReferenceEquals(item.Value.Description, null) && item.Value.Description.IsEnabled)
            {
                MVCViewElementNodeIdentifier spnDescriptionNodeId = new MVCViewElementNodeIdentifier(item.Value.Description);
                spnDescriptionNodeId.Name = string.Format("tdDescriptionP2Gen_spnDescription_{0}", rowIdxGridAttachments );
                item.Value.Description.NodeId = spnDescriptionNodeId ;
            }
            return spnDescription;
        }
        
        /// <summary>
        /// Initializes tdSubmissionAlsoInPaperP2Gen element.
        /// </summary>
        /// <param name="submissionAlsoInPaperColumn">Column that holds the submission also in paper flag.</param>
        /// <param name="item">Grid model.</param>
        /// <param name="rowIdxGridAttachments">Row index.</param>
        public virtual MVCViewSpan InitializeSubmissionAlsoInPaperP2GenSubmissionAlsoInPaperElement(MVCViewElement submissionAlsoInPaperColumn, DocumentModelValueNode item, System.Int32 rowIdxGridAttachments)
        {
            // The nested condition yields null when the row or its flag has no value. A true flag
            // gives the translated "Global.Actions.Yes" label, with "Yes" as its default text, and
            // a false flag gives "Global.Actions.No", with "No" as its default text.
            MVCViewSpan spnSubmissionAlsoInPaper = new MVCViewSpan(null) {
                    Controller = this,
                    Id = string.Format("tdSubmissionAlsoInPaperP2Gen_spnSubmissionAlsoInPaper_{0}", rowIdxGridAttachments),
                    ParentElement = submissionAlsoInPaperColumn,
                    Text = item.HasValue && item.Value.SubmissionAlsoInPaper.HasValue ? item.Value.SubmissionAlsoInPaper.Value.Value ? new TranslatorValueWrapper {ScreenCode = "Global.Actions.Yes", ScopeCode = SentenceTypeDataContract.MetaModelLabel, DefaultValue = new StringValueWrapper("Yes") } : new TranslatorValueWrapper {ScreenCode = "Global.Actions.No", ScopeCode = SentenceTypeDataContract.MetaModelLabel, DefaultValue = new StringValueWrapper("No") } : null,
            };
            // Same placeholder handling as the other spans, so any text in this cell built from a
            // format string carries its values in data-sentencevalues.
            if (spnSubmissionAlsoInPaper.Text is StringFormatValueWrapper)
            {
                List<object> placeholderValuesByGuid = new List<object>();
                StringFormatValueWrapper dynamicTextValueWrapper = (spnSubmissionAlsoInPaper.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> item_0 in dynamicTextValueWrapper.Values)
                {
                    placeholderValuesByGuid.Add(new { valueGuid = string.Empty, value = item_0.HasValue ? item_0.Value : string.Empty });
                }
                spnSubmissionAlsoInPaper.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(placeholderValuesByGuid);
            }
            return spnSubmissionAlsoInPaper;
        }
        
        /// <summary>
        /// Initializes lnkLinkDownloadP3Gen element.
        /// </summary>
        /// <param name="downloadColumn">Column that holds download link.</param>
        /// <param name="item">Grid model.</param>
        /// <param name="rowIdxGridAttachments">Row index.</param>
        public virtual MVCViewLink InitializeLinkDownloadP3GenElement(MVCViewElement downloadColumn, DocumentModelValueNode item, System.Int32 rowIdxGridAttachments)
        {
            // One wrapper serves as help text, title and visible text, so all three show the same
            // word.
            StringValueWrapper linkDownloadHelpText = new StringValueWrapper("Download");
            // The link Id carries the row index, so row 0 gives "lnkLinkDownloadP3Gen_0". The
            // OpenInNewWindow delegate always returns false, so the link keeps to the current
            // window.
            MVCViewLink lnkDownload = new MVCViewLink("BusinessLine.Tendering.RideDisplay.lnkLinkDownloadP3Gen@") {
                    Controller = this,
                    Id = string.Format("lnkLinkDownloadP3Gen_{0}", rowIdxGridAttachments), 
                    ParentElement = downloadColumn,
                    HelpText = linkDownloadHelpText,
                    Title = linkDownloadHelpText,
                    Text = linkDownloadHelpText,
                    OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(() => {
                        return false;
                    }),
            };
            if (lnkDownload.Text is StringFormatValueWrapper)
            {
                List<object> placeholderValuesByGuid = new List<object>();
                StringFormatValueWrapper dynamicTextValueWrapper = (lnkDownload.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> item_0 in dynamicTextValueWrapper.Values)
                {
                    placeholderValuesByGuid.Add(new { valueGuid = string.Empty, value = item_0.HasValue ? item_0.Value : string.Empty });
                }
                lnkDownload.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(placeholderValuesByGuid);
            }
            // A click calls the DownloadDocument action of RideDisplay in this area by an AJAX GET
            // that blocks the form while it runs, passing the row's document Id as documentId. The
            // Id is read here when the link is built, so each row's link carries its own document.
            lnkDownload.OnClick.Add(new MVCViewElementCallActionTrigger(){AreaName = AREA_NAME, ControllerName = "RideDisplay", ActionName = "DownloadDocument", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument() {Name = "documentId", Value = item.Value.Id}})});
            // The configuration key matches the controller and action named in the trigger above;
            // keep the two in step if either is renamed.
            this.GetServiceActionConfiguration(new string[]{"RideDisplay.DownloadDocument"}, lnkDownload);
            return lnkDownload;
        }
    }
}
