/*
 * Builds the view elements for a contract notice page. The first three methods create new elements
 * for one row of a document grid: a document-name span, a download link and an "After Payment"
 * span, each with an id suffixed by the row index. The remaining methods lazily build a chain of
 * shared fields, in which a table row holds a cell, the cell holds a summary widget, and the
 * widget holds the awards grid. In that chain each initializer stores its own field first, then
 * calls the next one down, then adds the child field to its collection. Because the child reads
 * the parent's field as its ParentElement, the parent must be stored before the child is built.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Sections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Requests;
using Fenlalio.CommonLibrary.Services.Contracts.Responses;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Requests;
using AlneDex.Services.Community.Contracts.Responses;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<ContractNoticeViewModel>
    {
        /// <summary>
        /// Creates the span showing a document's name for one grid row, keeping its text and node
        /// id tied to the item's DocumentName node.
        /// </summary>
        public virtual MVCViewSpan InitializeColumnDocumentNameP2GenDocumentNameElement(MVCViewElement columnDocumentNameColumn, ContractNoticeDocumentModelValueNode item, int rowIdxGridDocumentList)
        {
            // The row index makes the id unique per row: row 3 gives
            // "tdColumnDocumentNameP2Gen_spnDocumentName_3". The ValueNode delegate reads
            // item.Value.DocumentName each time it is invoked, not once here.
            MVCViewSpan tdColumnDocumentNameP2GenDocumentNameElement = new MVCViewSpan(null)
                                                                       {
                                                                           Controller = this,
                                                                           Id = string.Format(@"tdColumnDocumentNameP2Gen_spnDocumentName_{0}", rowIdxGridDocumentList),
                                                                           ValueNode = delegate { return item.Value.DocumentName; } ,
                                                                           ParentElement = columnDocumentNameColumn
                                                                       };
            // The && short-circuits, so item.Value is read only when the item has a value. Text is
            // null when either the item or its DocumentName has no value.
            tdColumnDocumentNameP2GenDocumentNameElement.Text = item.HasValue && item.Value.DocumentName.HasValue ? item.Value.DocumentName : null;
            // When the text is a format wrapper, its values are written as JSON into a
            // data-sentencevalues attribute. Each entry gets an empty Key, and a value without
            // content becomes an empty string. For example, values "A" and an empty one give
            // [{Key:"",Value:"A"},{Key:"",Value:""}].
            if (tdColumnDocumentNameP2GenDocumentNameElement.Text is StringFormatValueWrapper)
            {
                var tempDataSentenceValues = new List<object>();
                var data_tooltip_tdColumnDocumentNameP2GenDocumentNameElement_tempValueWrapper = tdColumnDocumentNameP2GenDocumentNameElement.Text as StringFormatValueWrapper;
                foreach (var data_tooltip_tdColumnDocumentNameP2GenDocumentNameElement_tempValueWrapper_val in data_tooltip_tdColumnDocumentNameP2GenDocumentNameElement_tempValueWrapper.Values)
                {
                    tempDataSentenceValues.Add(new { Key = string.Empty, Value = data_tooltip_tdColumnDocumentNameP2GenDocumentNameElement_tempValueWrapper_val.HasValue ? data_tooltip_tdColumnDocumentNameP2GenDocumentNameElement_tempValueWrapper_val.Value : string.Empty });
                }
                tdColumnDocumentNameP2GenDocumentNameElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempDataSentenceValues);
            }
            // The node gets an identifier only when DocumentName exists and is enabled. Otherwise
            // the node's NodeId is left as it was.
            if (item.HasValue && item.Value.DocumentName != null && item.Value.DocumentName.IsEnabled)
            {
                var nodeIdentifierData_tooltip_tdColumnDocumentNameP2GenDocumentNameElement = new MVCViewElementNodeIdentifier(item.Value.DocumentName);
                // The identifier name repeats the span's Id format, so for the same row index the
                // node and the span carry the same name.
                nodeIdentifierData_tooltip_tdColumnDocumentNameP2GenDocumentNameElement.Name = string.Format(@"tdColumnDocumentNameP2Gen_spnDocumentName_{0}", rowIdxGridDocumentList);
                item.Value.DocumentName.NodeId = nodeIdentifierData_tooltip_tdColumnDocumentNameP2GenDocumentNameElement;
            }
            return tdColumnDocumentNameP2GenDocumentNameElement;
        }
        /// <summary>
        /// Creates the download link for one grid row. It shares its column with the span from
        /// InitializeAfterPaymentGenElement, and the two use opposite IsPaid tests.
        /// </summary>
        public virtual MVCViewLink InitializeDownloadLinkP3GenElement(MVCViewElement columnDownloadDocumentColumn, ContractNoticeDocumentModelValueNode item, int rowIdxGridDocumentList)
        {
            // One wrapper instance serves as help text, title and text, so all three show
            // "Download".
            var lnkDownloadLinkP3GenLinkCollectionOfNodes = new StringValueWrapper("Download");
            MVCViewLink tdColumnDownloadDocumentP3GenDownloadLinkElement = new MVCViewLink("Community.Tendering.ContractNoticeView.lnkDownloadLinkP3Gen@")
                                                                           {
                                                                               Controller = this,
                                                                               Id = string.Format(@"lnkDownloadLinkP3Gen_{0}", rowIdxGridDocumentList),
                                                                               IsVisible = new DelegateValueWrapper<bool?>(
                () => {
                    // object.Equals compares boxed values, so the link is visible only when
                    // IsPaid's value equals false. Any other value, including null, hides it.
                    return (bool?)object.Equals(item.Value.IsPaid.Value, false);
                } ),
                                                                               ParentElement = columnDownloadDocumentColumn,
                                                                               HelpText = lnkDownloadLinkP3GenLinkCollectionOfNodes,
                                                                               Title = lnkDownloadLinkP3GenLinkCollectionOfNodes,
                                                                               Text = lnkDownloadLinkP3GenLinkCollectionOfNodes,
                                                                               OpenInNewWindow = new DelegateValueWrapper<bool>(
                () => {
                    // The link always opens in the current window.
                    return false;
                } )
                                                                           };
            // Same data-sentencevalues serialization as the document-name span, applied to the
            // link text.
            if (tdColumnDownloadDocumentP3GenDownloadLinkElement.Text is StringFormatValueWrapper)
            {
                var tempDataSentenceValues = new List<object>();
                var data_tooltip_tdColumnDownloadDocumentP3GenDownloadLinkElement_tempValueWrapper = tdColumnDownloadDocumentP3GenDownloadLinkElement.Text as StringFormatValueWrapper;
                foreach (var data_tooltip_tdColumnDownloadDocumentP3GenDownloadLinkElement_tempValueWrapper_val in data_tooltip_tdColumnDownloadDocumentP3GenDownloadLinkElement_tempValueWrapper.Values)
                {
                    tempDataSentenceValues.Add(new { Key = string.Empty, Value = data_tooltip_tdColumnDownloadDocumentP3GenDownloadLinkElement_tempValueWrapper_val.HasValue ? data_tooltip_tdColumnDownloadDocumentP3GenDownloadLinkElement_tempValueWrapper_val.Value : string.Empty });
                }
                tdColumnDownloadDocumentP3GenDownloadLinkElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempDataSentenceValues);
            }
            // Clicking sends an Ajax GET to ContractNoticeView.DownloadDocuments and blocks the
            // form while it runs. The documentFileId argument takes item.Value.DocumentId as read
            // when the link is built.
            tdColumnDownloadDocumentP3GenDownloadLinkElement.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "ContractNoticeView", ActionName = "DownloadDocuments", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "documentFileId", Value = item.Value.DocumentId }) }
            );
            // Passes the key "ContractNoticeView.DownloadDocuments", matching the controller and
            // action of the trigger above, together with the link.
            this.GetServiceActionConfiguration(new List<string>() { @"ContractNoticeView.DownloadDocuments" }, tdColumnDownloadDocumentP3GenDownloadLinkElement);
            return tdColumnDownloadDocumentP3GenDownloadLinkElement;
        }
        /// <summary>
        /// Creates the "After Payment" span for one grid row in the download column. It is visible
        /// only when IsPaid equals true, so a row with IsPaid false shows the link, a row with
        /// IsPaid true shows this span, and a row with IsPaid null shows neither.
        /// </summary>
        public virtual MVCViewSpan InitializeAfterPaymentGenElement(MVCViewElement columnDownloadDocumentColumn, ContractNoticeDocumentModelValueNode item, int rowIdxGridDocumentList)
        {
            // A single wrapper again supplies help text, title and text.
            var spnAfterPaymentGenSpanCollectionOfNodes = new StringValueWrapper("After Payment");
            MVCViewSpan tdColumnDownloadDocumentP4GenElement = new MVCViewSpan("Community.Tendering.ContractNoticeView.spnAfterPaymentGen@")
                                                               {
                                                                   Controller = this,
                                                                   Id = string.Format(@"spnAfterPaymentGen_{0}", rowIdxGridDocumentList),
                                                                   IsVisible = new DelegateValueWrapper<bool?>(
                () => {
                    // Same boxed comparison as the link, against true instead of false.
                    return (bool?)object.Equals(item.Value.IsPaid.Value, true);
                } ),
                                                                   ParentElement = columnDownloadDocumentColumn,
                                                                   HelpText = spnAfterPaymentGenSpanCollectionOfNodes,
                                                                   Title = spnAfterPaymentGenSpanCollectionOfNodes,
                                                                   Text = spnAfterPaymentGenSpanCollectionOfNodes
                                                               };
            // Same data-sentencevalues serialization as the other two row elements.
            if (tdColumnDownloadDocumentP4GenElement.Text is StringFormatValueWrapper)
            {
                var tempDataSentenceValues = new List<object>();
                var data_tooltip_tdColumnDownloadDocumentP4GenElement_tempValueWrapper = tdColumnDownloadDocumentP4GenElement.Text as StringFormatValueWrapper;
                foreach (var data_tooltip_tdColumnDownloadDocumentP4GenElement_tempValueWrapper_val in data_tooltip_tdColumnDownloadDocumentP4GenElement_tempValueWrapper.Values)
                {
                    tempDataSentenceValues.Add(new { Key = string.Empty, Value = data_tooltip_tdColumnDownloadDocumentP4GenElement_tempValueWrapper_val.HasValue ? data_tooltip_tdColumnDownloadDocumentP4GenElement_tempValueWrapper_val.Value : string.Empty });
                }
                tdColumnDownloadDocumentP4GenElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempDataSentenceValues);
            }
            return tdColumnDownloadDocumentP4GenElement;
        }
        /// <summary>
        /// Builds the shared table row that holds the award information, only once per controller
        /// instance.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow8Element()
        {
            // The null guard turns later calls into no-ops, so the row and its children are never
            // rebuilt or added twice.
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8 == null)
            {
                // ___C is just this, so assigning through it sets the controller's own field.
                ContractNoticeViewControllerGenerated ___C = this;
                MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8_form_row_element = new MVCViewTableRow(null);
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8_form_row_element.Controller = this;
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8_form_row_element.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow8";
                // Visibility is evaluated on demand from the model's
                // CurrentNotice.ShowAwardDetailsOnPublicSearch flag, so it reflects the model at
                // render time rather than now.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8_form_row_element.IsVisible = new DelegateValueWrapper<bool?>(() => { return (bool?)base.Model.CurrentNotice.Value.ShowAwardDetailsOnPublicSearch.Value; });
                // The parent is whatever the form table field holds at this moment.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8_form_row_element.ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblForm;
                // The field must be set before the cell initializer runs, because the cell uses
                // this field as its ParentElement.
                ___C._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8 = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8_form_row_element;
                // The collection is created before the cell is built so that the add below has a
                // target.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8.Cells = new MVCViewTableCellCollection();
                // Building the cell here also builds the award summary widget inside it.
                InitializeMainFormContainerRow2Cell1FormRow8Cell1Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8TdCell1);
            }
        }

        /// <summary>
        /// Builds the single cell of the award row, guarded like the row so it is created once.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow8Cell1Element()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8TdCell1 == null)
            {
                // The field is stored before the widget initializer runs, because the widget reads
                // it as its ParentElement.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8TdCell1 = new MVCViewTableCell(null);
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8TdCell1.Controller = this;
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8TdCell1.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow8_tdCell1";
                // Points back to the row field, which the row initializer has already set when it
                // calls this method.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8TdCell1.ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8;
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // After this call the cell's child field is populated and can be added below.
                InitializeMainFormContainerRow2Cell1FormRow8Cell1RequestDocumentationElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8TdCell1SumRequestDocumentation);
            }
        }

        /// <summary>
        /// Builds the collapsible summary widget that frames the awards grid, once per controller.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow8Cell1RequestDocumentationElement()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8TdCell1SumRequestDocumentation == null)
            {
                // This wrapper is shared by help text and title. WidgetTitle gets a separate
                // wrapper with the same text.
                StringValueWrapper ____CollectionOfNodes = new StringValueWrapper("Award Information");
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8TdCell1SumRequestDocumentation = new MVCViewSummaryWidget("Community.Tendering.ContractNoticeView.frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow8_tdCell1_sumRequestDocumentation");
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8TdCell1SumRequestDocumentation.Controller = this;
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8TdCell1SumRequestDocumentation.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow8_tdCell1_sumRequestDocumentation";
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8TdCell1SumRequestDocumentation.ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8TdCell1;
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8TdCell1SumRequestDocumentation.HelpText = ____CollectionOfNodes;
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8TdCell1SumRequestDocumentation.Title = ____CollectionOfNodes;
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8TdCell1SumRequestDocumentation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8TdCell1SumRequestDocumentation.WidgetTitle = new StringValueWrapper("Award Information");
                // The widget shows its title without an elevator, starts with its content open,
                // and puts the open/close control in the title bar.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8TdCell1SumRequestDocumentation.UseElevator = BooleanValueWrapper.FALSE;
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8TdCell1SumRequestDocumentation.ShowTitle = BooleanValueWrapper.TRUE;
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8TdCell1SumRequestDocumentation.ContentStartsClosed = new BooleanValueWrapper(false);
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8TdCell1SumRequestDocumentation.OpenContentPosition = SummaryWidgetOpenContentPosition.TitleBar;
                // Builds the awards grid. The add below uses whatever _grdGridAwards holds after
                // this call.
                InitializeGridAwardsElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8TdCell1SumRequestDocumentation.ChildElements.Add(_grdGridAwards);
            }
        }
    }
}
