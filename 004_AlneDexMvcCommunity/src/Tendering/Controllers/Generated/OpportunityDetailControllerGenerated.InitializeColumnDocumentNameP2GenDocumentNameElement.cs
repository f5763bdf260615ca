/*
 * Builds the view elements for an opportunity detail page. The first three methods return a new
 * element on every call for one row of a document grid, with the row index appended to each id: a
 * span with the document name, a "Download" link and an "After Payment" span. The remaining
 * methods build a tree for the published list of interested suppliers: a table row, a cell, a
 * fieldset, a detail table, and rows and cells inside it. Each tree element is created only while
 * its field is null and is then kept in that field. A parent initializer calls the child's
 * initializer first and then adds the child's field to its own collection. Visibility is given as
 * delegates, so it is decided from the item or the Model each time the delegate is evaluated, not
 * when the element is built.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Routing;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Helpers;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {

        /// <summary>
        /// Initializes the column document name p2 gen document name element.
        /// </summary>
        public virtual MVCViewSpan InitializeColumnDocumentNameP2GenDocumentNameElement(MVCViewElement columnDocumentNameColumn, ContractNoticeDocumentModelValueNode item, int rowIdxGridDocumentList)
        {
            // The span gets a null sentence code, and its Text is set only when the item has a
            // value and its DocumentName has a value. In every other case Text is null, which also
            // makes the StringFormatValueWrapper check below false. ValueNode is a lambda, so it
            // reads item.Value.DocumentName when it is called, not now.
            var element = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tdColumnDocumentNameP2Gen_spnDocumentName_{0}", rowIdxGridDocumentList),
                ValueNode = () => item.Value.DocumentName,
                ParentElement = columnDocumentNameColumn,
                Text = item.HasValue && item.Value.DocumentName.HasValue
                    ? (IValueWrapper<string>)item.Value.DocumentName
                    : (IValueWrapper<string>)null
            };
            // When Text is a format wrapper, its values are written to the data-sentencevalues
            // attribute as JSON objects whose Text is always empty. A missing value becomes an
            // empty string. For example, values "A" and one without a value give
            // [{Text:"",Value:"A"},{Text:"",Value:""}].
            if (element.Text is StringFormatValueWrapper)
            {
                var stringFormatValueAttributes = new List<object>();
                var stringFormatElement = element.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatElement.Values)
                {
                    stringFormatValueAttributes.Add(new
                    {
                        Text = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty
                    });
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatValueAttributes);
            }
            // Short-circuit order matters here: DocumentName is dereferenced only after the item
            // is known to have a value. Only an enabled, non-null DocumentName gets a node
            // identifier.
            if (item.HasValue && item.Value.DocumentName != null && item.Value.DocumentName.IsEnabled)
            {
                var elementNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.DocumentName);
                // The name is built from the same format string as the span's Id, so for row 3
                // both become tdColumnDocumentNameP2Gen_spnDocumentName_3 and the model node
                // matches the element.
                elementNodeIdentifier.Name = string.Format("tdColumnDocumentNameP2Gen_spnDocumentName_{0}", rowIdxGridDocumentList);
                item.Value.DocumentName.NodeId = elementNodeIdentifier;
            }
            return element;
        }

        /// <summary>
        /// Initializes the download link p3 gen element.
        /// </summary>
        public virtual MVCViewLink InitializeDownloadLinkP3GenElement(MVCViewElement columnDownloadDocumentColumn, ContractNoticeDocumentModelValueNode item, int rowIdxGridDocumentList)
        {
            // One wrapper instance serves as the link's HelpText, Title and Text.
            var interfaceHelperValue_Builtin_SenteceHandle_1733cbb4bcfc4454a15bed4ba294d8c6 = new StringValueWrapper("Download");
            var element = new MVCViewLink("Community.Tendering.OpportunityDetail.lnkDownloadLinkP3Gen@")
            {
                Controller = this,
                Id = string.Format("lnkDownloadLinkP3Gen_{0}", rowIdxGridDocumentList),
                IsVisible = new DelegateValueWrapper<bool?>(() =>
                 {
                     // The link is shown only when IsPaid's value equals false. object.Equals
                     // returns false for a null value, so an item with no paid flag hides the
                     // link. Together with the After Payment span, at most one of the two is
                     // visible for a given item.
                     return object.Equals(item.Value.IsPaid.Value, false);
                 }),
                ParentElement = columnDownloadDocumentColumn,
                HelpText = interfaceHelperValue_Builtin_SenteceHandle_1733cbb4bcfc4454a15bed4ba294d8c6,
                Title = interfaceHelperValue_Builtin_SenteceHandle_1733cbb4bcfc4454a15bed4ba294d8c6,
                Text = interfaceHelperValue_Builtin_SenteceHandle_1733cbb4bcfc4454a15bed4ba294d8c6,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                {
                    // The delegate always returns false, so the download never opens in a new
                    // window.
                    return false;
                })
            };
            // This is the same sentence-value serialization as in the document name span. It takes
            // effect only if the "Download" wrapper is a StringFormatValueWrapper.
            if (element.Text is StringFormatValueWrapper)
            {
                var stringFormatValueAttributes = new List<object>();
                var stringFormatElement = element.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatElement.Values)
                {
                    stringFormatValueAttributes.Add(new
                    {
                        Text = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty
                    });
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatValueAttributes);
            }
            {
                // Triggers are added to the link's existing OnClick collection, not to a new one.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection triggerCollectionElement = element.OnClick;
                {
                    // Clicking the link sends an AJAX GET to the DownloadFile action of
                    // OpportunityDetail in this controller's area, and the form is blocked while
                    // the request runs.
                    var eventTriggerElement = new MVCViewElementCallActionTrigger();
                    eventTriggerElement.AreaName = AREA_NAME;
                    eventTriggerElement.ControllerName = "OpportunityDetail";
                    eventTriggerElement.ActionName = "DownloadFile";
                    eventTriggerElement.UseAjax = true;
                    eventTriggerElement.BlockForm = true;
                    eventTriggerElement.Method = HttpVerbs.Get;
                    // The documentFileId argument is read from item.Value.DocumentId when the link
                    // is built, not when it is clicked.
                    eventTriggerElement.Arguments = new MVCViewArgumentCollection(new [] {
                        new MVCViewArgument() { Name = "documentFileId", Value = item.Value.DocumentId }
                    });
                    triggerCollectionElement.Add(eventTriggerElement);
                    // This is called only after the trigger has been added, and it receives the
                    // action key together with the finished link.
                    this.GetServiceActionConfiguration(new[] { "OpportunityDetail.DownloadFile" }, element);
                    // The method returns from inside the nested trigger block, so this line is the
                    // only exit.
                    return element;
                }
            }
        }

        /// <summary>
        /// Initializes the after payment gen element.
        /// </summary>
        public virtual MVCViewSpan InitializeAfterPaymentGenElement(MVCViewElement columnDownloadDocumentColumn, ContractNoticeDocumentModelValueNode item, int rowIdxGridDocumentList)
        {
            // One wrapper instance serves as the span's HelpText, Title and Text.
            var interfaceHelperValue_Builtin_SenteceHandle_e6fbf9126d934086804dc724d1678233 = new StringValueWrapper("After Payment");
            var element = new MVCViewSpan("Community.Tendering.OpportunityDetail.spnAfterPaymentGen@")
            {
                Controller = this,
                Id = string.Format("spnAfterPaymentGen_{0}", rowIdxGridDocumentList),
                IsVisible = new DelegateValueWrapper<bool?>(() =>
                 {
                     // This is the opposite check of the download link: the span shows only when
                     // IsPaid's value equals true. A null value hides both the span and the link.
                     return object.Equals(item.Value.IsPaid.Value, true);
                 }),
                ParentElement = columnDownloadDocumentColumn,
                HelpText = interfaceHelperValue_Builtin_SenteceHandle_e6fbf9126d934086804dc724d1678233,
                Title = interfaceHelperValue_Builtin_SenteceHandle_e6fbf9126d934086804dc724d1678233,
                Text = interfaceHelperValue_Builtin_SenteceHandle_e6fbf9126d934086804dc724d1678233
            };
            // The same serialization of format values into data-sentencevalues is applied here
            // when Text is a StringFormatValueWrapper.
            if (element.Text is StringFormatValueWrapper)
            {
                var stringFormatValueAttributes = new List<object>();
                var stringFormatElement = element.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatElement.Values)
                {
                    stringFormatValueAttributes.Add(new
                    {
                        Text = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty
                    });
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatValueAttributes);
            }
            return element;
        }

        /// <summary>
        /// Initializes the container row content cell1 table content row current published interested list element.
        /// </summary>
        public virtual void InitializeContainerRowContentCell1TableContentRowCurrentPublishedInterestedListElement()
        {
            // The row is built only once and cached in the field. Later calls leave the existing
            // row, its cells and its visibility delegate untouched.
            if (_tblContainerTrRowContentTdCell1TblTableContentTrRowCurrentPublishedInterestedList == null)
            {
                _tblContainerTrRowContentTdCell1TblTableContentTrRowCurrentPublishedInterestedList = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trRowCurrentPublishedInterestedList",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                     {
                         // The row shows only when the published list and its items both have
                         // values and the list has a version. Short-circuiting keeps ListVersion
                         // from being read when the list has no value.
                         return Model.CurrentPublishedInterestedList.HasValue && Model.CurrentPublishedInterestedListItems.HasValue && Model.CurrentPublishedInterestedList.Value.ListVersion.HasValue;
                     }),
                    ParentElement = _tblContainerTrRowContentTdCell1TblTableContent
                };
                // The Cells collection must exist before the cell is added. The cell initializer
                // runs first so that its field is set by the time it is passed to Add.
                _tblContainerTrRowContentTdCell1TblTableContentTrRowCurrentPublishedInterestedList.Cells = new MVCViewTableCellCollection();
                InitializeContainerRowContentCell1TableContentRowCurrentPublishedInterestedListCell1Element();
                _tblContainerTrRowContentTdCell1TblTableContentTrRowCurrentPublishedInterestedList.Cells.Add(_tblContainerTrRowContentTdCell1TblTableContentTrRowCurrentPublishedInterestedListTdCell1);
            }
        }

        /// <summary>
        /// Initializes the container row content cell1 table content row current published interested list cell1 element.
        /// </summary>
        public virtual void InitializeContainerRowContentCell1TableContentRowCurrentPublishedInterestedListCell1Element()
        {
            // This follows the same lazy pattern: it runs only while the cell field is null. The
            // parent row field must already be set, because it becomes the ParentElement.
            if (_tblContainerTrRowContentTdCell1TblTableContentTrRowCurrentPublishedInterestedListTdCell1 == null)
            {
                _tblContainerTrRowContentTdCell1TblTableContentTrRowCurrentPublishedInterestedListTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trRowCurrentPublishedInterestedList_tdCell1",
                    ParentElement = _tblContainerTrRowContentTdCell1TblTableContentTrRowCurrentPublishedInterestedList
                };
                _tblContainerTrRowContentTdCell1TblTableContentTrRowCurrentPublishedInterestedListTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The fieldset is initialized before it is added, so ChildElements receives the
                // cached field rather than null.
                InitializeCurrentPublishedInterestedListElement();
                _tblContainerTrRowContentTdCell1TblTableContentTrRowCurrentPublishedInterestedListTdCell1.ChildElements.Add(_fdsCurrentPublishedInterestedList);
            }
        }

        /// <summary>
        /// Initializes the current published interested list element.
        /// </summary>
        public virtual void InitializeCurrentPublishedInterestedListElement()
        {
            if (_fdsCurrentPublishedInterestedList == null)
            {
                // One wrapper instance supplies the fieldset's HelpText, Title and Legend.
                var interfaceHelperValue_Builtin_SenteceHandle_b9d5ffdfa09f49f5a061da02792013aa = new StringValueWrapper("Published list of suppliers interested in replying");
                _fdsCurrentPublishedInterestedList = new MVCViewFieldSet("Community.Tendering.OpportunityDetail.fdsCurrentPublishedInterestedList")
                {
                    Controller = this,
                    Id = "fdsCurrentPublishedInterestedList",
                    ParentElement = _tblContainerTrRowContentTdCell1TblTableContentTrRowCurrentPublishedInterestedListTdCell1,
                    HelpText = interfaceHelperValue_Builtin_SenteceHandle_b9d5ffdfa09f49f5a061da02792013aa,
                    Title = interfaceHelperValue_Builtin_SenteceHandle_b9d5ffdfa09f49f5a061da02792013aa,
                    Legend = interfaceHelperValue_Builtin_SenteceHandle_b9d5ffdfa09f49f5a061da02792013aa
                };
                // The sentence code is set after construction and points at the fieldset's
                // help-text entry, which is separate from the code passed to the constructor.
                _fdsCurrentPublishedInterestedList.SentenceCode = "Community.Tendering.OpportunityDetail.fdsCurrentPublishedInterestedList.ScreenElementHelpText";
                _fdsCurrentPublishedInterestedList.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCurrentPublishedInterestedListDetailElement();
                _fdsCurrentPublishedInterestedList.ChildElements.Add(_fdsCurrentPublishedInterestedListTblDetail);
            }
        }

        /// <summary>
        /// Initializes the current published interested list detail element.
        /// </summary>
        public virtual void InitializeCurrentPublishedInterestedListDetailElement()
        {
            if (_fdsCurrentPublishedInterestedListTblDetail == null)
            {
                // The detail table has no sentence code and uses the Form CSS class. Its
                // ParentElement is the fieldset field, so the fieldset must be created first, as
                // InitializeCurrentPublishedInterestedListElement does.
                _fdsCurrentPublishedInterestedListTblDetail = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsCurrentPublishedInterestedList_tblDetail",
                    CssClass = @"Form",
                    ParentElement = _fdsCurrentPublishedInterestedList
                };
                _fdsCurrentPublishedInterestedListTblDetail.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The rows are appended in call order: list version, realized lottery, then the
                // list. That sequence is the order of the table's ChildElements.
                InitializeCurrentPublishedInterestedListDetailRowListVersionElement();
                _fdsCurrentPublishedInterestedListTblDetail.ChildElements.Add(_fdsCurrentPublishedInterestedListTblDetailTrRowListVersion);
                InitializeCurrentPublishedInterestedListDetailRowRealizedLotteryElement();
                _fdsCurrentPublishedInterestedListTblDetail.ChildElements.Add(_fdsCurrentPublishedInterestedListTblDetailTrRowRealizedLottery);
                InitializeCurrentPublishedInterestedListDetailRowListElement();
                _fdsCurrentPublishedInterestedListTblDetail.ChildElements.Add(_fdsCurrentPublishedInterestedListTblDetailTrRowList);
            }
        }

        /// <summary>
        /// Initializes the current published interested list detail row list version element.
        /// </summary>
        public virtual void InitializeCurrentPublishedInterestedListDetailRowListVersionElement()
        {
            if (_fdsCurrentPublishedInterestedListTblDetailTrRowListVersion == null)
            {
                // The version row has no visibility delegate of its own. Whether it shows depends
                // on the outer row's condition on ListVersion.
                _fdsCurrentPublishedInterestedListTblDetailTrRowListVersion = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsCurrentPublishedInterestedList_tblDetail_trRowListVersion",
                    ParentElement = _fdsCurrentPublishedInterestedListTblDetail
                };
                // The three cells are added in order cell1, cell2, cell3, and each initializer
                // runs just before its field is added.
                _fdsCurrentPublishedInterestedListTblDetailTrRowListVersion.Cells = new MVCViewTableCellCollection();
                InitializeCurrentPublishedInterestedListDetailRowListVersionCell1Element();
                _fdsCurrentPublishedInterestedListTblDetailTrRowListVersion.Cells.Add(_fdsCurrentPublishedInterestedListTblDetailTrRowListVersionTdCell1);
                InitializeCurrentPublishedInterestedListDetailRowListVersionCell2Element();
                _fdsCurrentPublishedInterestedListTblDetailTrRowListVersion.Cells.Add(_fdsCurrentPublishedInterestedListTblDetailTrRowListVersionTdCell2);
                InitializeCurrentPublishedInterestedListDetailRowListVersionCell3Element();
                _fdsCurrentPublishedInterestedListTblDetailTrRowListVersion.Cells.Add(_fdsCurrentPublishedInterestedListTblDetailTrRowListVersionTdCell3);
            }
        }

        /// <summary>
        /// Initializes the current published interested list detail row list version cell1 element.
        /// </summary>
        public virtual void InitializeCurrentPublishedInterestedListDetailRowListVersionCell1Element()
        {
            if (_fdsCurrentPublishedInterestedListTblDetailTrRowListVersionTdCell1 == null)
            {
                // The first cell holds the version label and is styled with the Label CSS class.
                _fdsCurrentPublishedInterestedListTblDetailTrRowListVersionTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsCurrentPublishedInterestedList_tblDetail_trRowListVersion_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _fdsCurrentPublishedInterestedListTblDetailTrRowListVersion
                };
                _fdsCurrentPublishedInterestedListTblDetailTrRowListVersionTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is initialized before it is added, so the cell's ChildElements
                // receives the label field after that call has run.
                InitializeListVersionLabelElement();
                _fdsCurrentPublishedInterestedListTblDetailTrRowListVersionTdCell1.ChildElements.Add(_lblListVersionLabel);
            }
        }
    }
}
