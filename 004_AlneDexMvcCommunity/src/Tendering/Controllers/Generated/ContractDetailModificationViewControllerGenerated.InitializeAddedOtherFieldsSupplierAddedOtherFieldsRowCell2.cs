/*
 * Builds parts of the view-element tree for the supplier side of a contract modification detail
 * screen: the text cell of an added-field row, the full changed-field and removed-field rows, a
 * "No changes..." span and a buyer-acknowledgement log table. The row and cell builders take a
 * parent element, the current detail node and a row index. Each creates its element with the
 * controller, a parent link and an Id that embeds the row index, then calls the next builder down
 * and adds the child it returns, so a row yields two cells and each cell holds one icon or one
 * span. The two parameterless initializers store their element in controller fields, build it only
 * while that field is still null, and attach it to the fieldset held in
 * _fdsSupplierModificationDetailFieldset. Lambdas over Model decide whether those two elements are
 * visible.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Business;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Configuration;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    public abstract partial class ContractDetailModificationViewControllerGenerated : CommunityControllerBase<ContractDetailModificationViewModel> {
        /// <summary>
        /// Builds the text column of a supplier added-field row: a table cell whose only child is
        /// the field span. For row index 3 the Id is
        /// rptSupplierModificationDetail_rpteSupplierAddedOtherFields_trSupplierAddedOtherFieldsRow_3_tdCell2,
        /// so the index keeps Ids unique across repeated rows.
        /// </summary>
        public virtual MVCViewTableCell InitializeSupplierModificationDetailSupplierAddedOtherFieldsSupplierAddedOtherFieldsRowCell2Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModelValueNode item, int rowIdxSupplierModificationDetail) {
            MVCViewTableCell result = new MVCViewTableCell(null) {
                Controller = this,
                Id = string.Format("rptSupplierModificationDetail_rpteSupplierAddedOtherFields_trSupplierAddedOtherFieldsRow_{0}_tdCell2", rowIdxSupplierModificationDetail),
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            // The cell is passed as the span's parent before the span is added to ChildElements,
            // so the child's ParentElement and the cell's child list point at each other.
            MVCViewSpan el0 = this.InitializeSupplierAddedOtherFieldGenElement(result, item, rowIdxSupplierModificationDetail);
            result.ChildElements.Add(el0);
            return result;
        }
        /// <summary>
        /// Creates the span for an added field. Its Id uses only the row index, for example
        /// spnSupplierAddedOtherFieldGen_0 for the first row, and null is passed to the
        /// constructor.
        /// </summary>
        public virtual MVCViewSpan InitializeSupplierAddedOtherFieldGenElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModelValueNode item, int rowIdxSupplierModificationDetail) {
            MVCViewSpan result = new MVCViewSpan(null) {
                Controller = this,
                Id = string.Format("spnSupplierAddedOtherFieldGen_{0}", rowIdxSupplierModificationDetail),
                ParentElement = parent
            };
            // The span's argument values are copied to a data-sentencevalues attribute only when
            // its Text is a StringFormatValueWrapper. For any other Text type, or none, the span
            // is returned without that attribute.
            if (result.Text is StringFormatValueWrapper) {
                var values = new List<object>(); 
                var stringFormatWrapper = result.Text as StringFormatValueWrapper;
                foreach (var strFormatWrapper in stringFormatWrapper.Values)
                {
                    // Each format argument becomes an object with an empty title and its value, or
                    // an empty string when HasValue is false. With two arguments, the first
                    // holding 5 and the second empty, the list holds the values 5 and "" in that
                    // order.
                    values.Add(new { title = String.Empty, value = strFormatWrapper.HasValue ? strFormatWrapper.Value : String.Empty });
                }
                // The list is serialized through JsonHelper for use inside an HTML attribute. The
                // indexer overwrites any earlier value stored under the same key.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            return result;
        }
        /// <summary>
        /// Builds a complete changed-field row using the same row-index Id scheme as the
        /// added-field cells. Cell1 is added before Cell2, so the icon column comes before the text
        /// column; swapping the two Add calls would swap the columns.
        /// </summary>
        public virtual MVCViewTableRow InitializeSupplierModificationDetailSupplierChangedOtherFieldSupplierChangedOtherFieldRowElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModelValueNode item, int rowIdxSupplierModificationDetail) {
            MVCViewTableRow result = new MVCViewTableRow(null) {
                Controller = this,
                Id = string.Format("rptSupplierModificationDetail_rpteSupplierChangedOtherField_trSupplierChangedOtherFieldRow_{0}", rowIdxSupplierModificationDetail),
                ParentElement = parent,
                Cells = new MVCViewTableCellCollection()
            };
            MVCViewTableCell el0 = this.InitializeSupplierModificationDetailSupplierChangedOtherFieldSupplierChangedOtherFieldRowCell1Element(result, item, rowIdxSupplierModificationDetail);
            result.Cells.Add(el0);
            MVCViewTableCell el1 = this.InitializeSupplierModificationDetailSupplierChangedOtherFieldSupplierChangedOtherFieldRowCell2Element(result, item, rowIdxSupplierModificationDetail);
            result.Cells.Add(el1);
            return result;
        }
        /// <summary>
        /// Cell1 wraps only the change icon. The item and the row index are forwarded so the icon's
        /// Id can embed the same index.
        /// </summary>
        public virtual MVCViewTableCell InitializeSupplierModificationDetailSupplierChangedOtherFieldSupplierChangedOtherFieldRowCell1Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModelValueNode item, int rowIdxSupplierModificationDetail) {
            MVCViewTableCell result = new MVCViewTableCell(null) {
                Controller = this,
                Id = string.Format("rptSupplierModificationDetail_rpteSupplierChangedOtherField_trSupplierChangedOtherFieldRow_{0}_tdCell1", rowIdxSupplierModificationDetail),
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            MVCViewImage el0 = this.InitializeSupplierModificationDetailSupplierChangedOtherFieldSupplierChangedOtherFieldRowCell1SupplierImgChangeElement(result, item, rowIdxSupplierModificationDetail);
            result.ChildElements.Add(el0);
            return result;
        }
        public virtual MVCViewImage InitializeSupplierModificationDetailSupplierChangedOtherFieldSupplierChangedOtherFieldRowCell1SupplierImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModelValueNode item, int rowIdxSupplierModificationDetail) {
            // The pencil icon path is resolved through GenerateContentUrl and wrapped as a fixed
            // string value, so every changed-field row shows the same image.
            MVCViewImage result = new MVCViewImage(null) {
                Controller = this,
                Id = string.Format("rptSupplierModificationDetail_rpteSupplierChangedOtherField_trSupplierChangedOtherFieldRow_{0}_tdCell1_imgSupplierImgChange", rowIdxSupplierModificationDetail),
                ParentElement = parent,
                Source = new StringValueWrapper((GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")))
            };
            return result;
        }
        /// <summary>
        /// Text column of the changed-field row. It builds one span and adds it as the cell's only
        /// child.
        /// </summary>
        public virtual MVCViewTableCell InitializeSupplierModificationDetailSupplierChangedOtherFieldSupplierChangedOtherFieldRowCell2Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModelValueNode item, int rowIdxSupplierModificationDetail) {
            MVCViewTableCell result = new MVCViewTableCell(null) {
                Controller = this,
                Id = string.Format("rptSupplierModificationDetail_rpteSupplierChangedOtherField_trSupplierChangedOtherFieldRow_{0}_tdCell2", rowIdxSupplierModificationDetail),
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            MVCViewSpan el0 = this.InitializeSupplierChangedOtherFieldGenElement(result, item, rowIdxSupplierModificationDetail);
            result.ChildElements.Add(el0);
            return result;
        }
        /// <summary>
        /// Built the same way as the added-field span, with the Id prefix
        /// spnSupplierChangedOtherFieldGen_ and the same conditional data-sentencevalues handling.
        /// </summary>
        public virtual MVCViewSpan InitializeSupplierChangedOtherFieldGenElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModelValueNode item, int rowIdxSupplierModificationDetail) {
            MVCViewSpan result = new MVCViewSpan(null) {
                Controller = this,
                Id = string.Format("spnSupplierChangedOtherFieldGen_{0}", rowIdxSupplierModificationDetail),
                ParentElement = parent
            };
            if (result.Text is StringFormatValueWrapper) {
                var values = new List<object>(); 
                var stringFormatWrapper = result.Text as StringFormatValueWrapper;
                foreach (var strFormatWrapper in stringFormatWrapper.Values)
                {
                    values.Add(new { title = String.Empty, value = strFormatWrapper.HasValue ? strFormatWrapper.Value : String.Empty });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            return result;
        }
        /// <summary>
        /// Mirrors the changed-field row for removed fields: the icon cell comes first and the text
        /// cell second, and both embed the row index in their Ids.
        /// </summary>
        public virtual MVCViewTableRow InitializeSupplierModificationDetailSupplierRemovedOtherFieldSupplierRemovedOtherFieldRowElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModelValueNode item, int rowIdxSupplierModificationDetail) {
            MVCViewTableRow result = new MVCViewTableRow(null) {
                Controller = this,
                Id = string.Format("rptSupplierModificationDetail_rpteSupplierRemovedOtherField_trSupplierRemovedOtherFieldRow_{0}", rowIdxSupplierModificationDetail),
                ParentElement = parent,
                Cells = new MVCViewTableCellCollection()
            };
            MVCViewTableCell el0 = this.InitializeSupplierModificationDetailSupplierRemovedOtherFieldSupplierRemovedOtherFieldRowCell1Element(result, item, rowIdxSupplierModificationDetail);
            result.Cells.Add(el0);
            MVCViewTableCell el1 = this.InitializeSupplierModificationDetailSupplierRemovedOtherFieldSupplierRemovedOtherFieldRowCell2Element(result, item, rowIdxSupplierModificationDetail);
            result.Cells.Add(el1);
            return result;
        }
        /// <summary>
        /// Icon column of the removed-field row, holding a single image element.
        /// </summary>
        public virtual MVCViewTableCell InitializeSupplierModificationDetailSupplierRemovedOtherFieldSupplierRemovedOtherFieldRowCell1Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModelValueNode item, int rowIdxSupplierModificationDetail) {
            MVCViewTableCell result = new MVCViewTableCell(null) {
                Controller = this,
                Id = string.Format("rptSupplierModificationDetail_rpteSupplierRemovedOtherField_trSupplierRemovedOtherFieldRow_{0}_tdCell1", rowIdxSupplierModificationDetail),
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            MVCViewImage el0 = this.InitializeSupplierModificationDetailSupplierRemovedOtherFieldSupplierRemovedOtherFieldRowCell1SupplierImgRemoveElement(result, item, rowIdxSupplierModificationDetail);
            result.ChildElements.Add(el0);
            return result;
        }
        public virtual MVCViewImage InitializeSupplierModificationDetailSupplierRemovedOtherFieldSupplierRemovedOtherFieldRowCell1SupplierImgRemoveElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModelValueNode item, int rowIdxSupplierModificationDetail) {
            // Removed rows use the cross icon where changed rows use the pencil. In the builders
            // shown, that image and the Id segments are the only differences between the two row
            // kinds.
            MVCViewImage result = new MVCViewImage(null) {
                Controller = this,
                Id = string.Format("rptSupplierModificationDetail_rpteSupplierRemovedOtherField_trSupplierRemovedOtherFieldRow_{0}_tdCell1_imgSupplierImgRemove", rowIdxSupplierModificationDetail),
                ParentElement = parent,
                Source = new StringValueWrapper((GenerateContentUrl(@"Images\BusinessItemIcons\cross.png")))
            };
            return result;
        }
        public virtual MVCViewTableCell InitializeSupplierModificationDetailSupplierRemovedOtherFieldSupplierRemovedOtherFieldRowCell2Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModelValueNode item, int rowIdxSupplierModificationDetail) {
            MVCViewTableCell result = new MVCViewTableCell(null) {
                Controller = this,
                Id = string.Format("rptSupplierModificationDetail_rpteSupplierRemovedOtherField_trSupplierRemovedOtherFieldRow_{0}_tdCell2", rowIdxSupplierModificationDetail),
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            MVCViewSpan el0 = this.InitializeSupplierRemovedOtherFieldGenElement(result, item, rowIdxSupplierModificationDetail);
            result.ChildElements.Add(el0);
            return result;
        }
        /// <summary>
        /// Built the same way as the other two field spans, differing only in the Id prefix
        /// spnSupplierRemovedOtherFieldGen_.
        /// </summary>
        public virtual MVCViewSpan InitializeSupplierRemovedOtherFieldGenElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModelValueNode item, int rowIdxSupplierModificationDetail) {
            MVCViewSpan result = new MVCViewSpan(null) {
                Controller = this,
                Id = string.Format("spnSupplierRemovedOtherFieldGen_{0}", rowIdxSupplierModificationDetail),
                ParentElement = parent
            };
            if (result.Text is StringFormatValueWrapper) {
                var values = new List<object>(); 
                var stringFormatWrapper = result.Text as StringFormatValueWrapper;
                foreach (var strFormatWrapper in stringFormatWrapper.Values)
                {
                    values.Add(new { title = String.Empty, value = strFormatWrapper.HasValue ? strFormatWrapper.Value : String.Empty });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            return result;
        }
        /// <summary>
        /// Creates the "No changes..." span once per controller instance. Later calls find the
        /// stored field and do nothing, so the settings below take effect only on the first call.
        /// </summary>
        public virtual void InitializeNoSupplierChangesElement() {
            if (_spnNoSupplierChanges == null) {
                // A single wrapper instance serves as help text, title and text, so all three show
                // the same sentence.
                var sentenceWrapper_spnNoSupplierChanges = new StringValueWrapper("No changes...");
                // Unlike the row elements, which pass null, this span passes a dotted key as its
                // first constructor argument.
                var el0 = new MVCViewSpan("Community.Tendering.ContractDetailModificationView.spnNoSupplierChanges") {
                    Controller = this,
                    Id = "spnNoSupplierChanges",
                    IsVisible = new DelegateValueWrapper<bool?>(() => ((Model.SupplierDetails == null || Model.SupplierDetails.Value == null || Equals(Model.SupplierDetails.Value.ChildNodesCount, 0)))),
                    ParentElement = _fdsSupplierModificationDetailFieldset,
                    HelpText = sentenceWrapper_spnNoSupplierChanges,
                    Title = sentenceWrapper_spnNoSupplierChanges,
                    Text = sentenceWrapper_spnNoSupplierChanges
                };
                // The field is assigned before the attribute step, so that step works on the
                // stored span.
                _spnNoSupplierChanges = el0;
                // The data-sentencevalues attribute is set only when the Text wrapper is a
                // StringFormatValueWrapper. Otherwise the span keeps no such attribute.
                if (_spnNoSupplierChanges.Text is StringFormatValueWrapper) {
                    var values = new List<object>(); 
                    var stringFormatWrapper = _spnNoSupplierChanges.Text as StringFormatValueWrapper;
                    foreach (var strFormatWrapper in stringFormatWrapper.Values)
                    {
                        values.Add(new { title = String.Empty, value = strFormatWrapper.HasValue ? strFormatWrapper.Value : String.Empty });
                    }
                    _spnNoSupplierChanges.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        /// <summary>
        /// Builds the acknowledged-buyer log table once and keeps it in a controller field. A
        /// second call leaves the existing table and its child row untouched.
        /// </summary>
        public virtual void InitializeSupplierModificationDetailFieldsetAcknowledgedBuyerLogsTableElement() {
            if (_fdsSupplierModificationDetailFieldsetTblAcknowledgedBuyerLogsTable == null) {
                // In the C# object initializer, the assignment to the field happens after all
                // properties are set, so the table is stored fully configured.
                var el0 = new MVCViewTable(null) {
                    Controller = this,
                    Id = "fdsSupplierModificationDetailFieldset_tblAcknowledgedBuyerLogsTable",
                    CssClass = "Form PaddingTop15",
                    IsVisible = new DelegateValueWrapper<bool?>(() => ((Model.HasAcknowledgeByBuyerLogs != null && (Model.HasAcknowledgeByBuyerLogs.Value.HasValue ? Model.HasAcknowledgeByBuyerLogs.Value.Value : default(bool)) == true))),
                    ParentElement = _fdsSupplierModificationDetailFieldset,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                }; _fdsSupplierModificationDetailFieldsetTblAcknowledgedBuyerLogsTable = el0;
                // This call must come before the Add below, because the row is read from
                // _trAcknowledgedBuyerSupplierLogsRow after the call returns. Reversing the two
                // lines would add whatever that field held before.
                this.InitializeAcknowledgedBuyerSupplierLogsRowElement();
                // Exactly one row element is added here, so the table's content is whatever that
                // row holds.
                _fdsSupplierModificationDetailFieldsetTblAcknowledgedBuyerLogsTable.ChildElements.Add(_trAcknowledgedBuyerSupplierLogsRow);
            }
        }
    }
}
