/*
 * Builds the view-element trees for the table rows that list a supplier's added, changed and
 * removed date fields and its added other fields, one tree per row of the supplier modification
 * detail repeater. A row initializer creates a row with two cells and calls one initializer per
 * cell. The first cell holds an icon image and the second holds a text span. Every node gets this
 * controller, an Id built from the repeater row index, and the node that called it as its parent.
 * Because each step is a virtual method, a subclass can replace any single node without rebuilding
 * the rest of the row.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.Mvc.Community.Tendering.Controllers;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    public abstract partial class ContractDetailModificationViewControllerGenerated : CommunityControllerBase<ContractDetailModificationViewModel>
    {
        /// <summary>
        /// Builds the first (icon) cell of an added-date row. The cell is created first so that it
        /// can be passed as the parent of its image, and the image is then put into the cell's
        /// child list.
        /// </summary>
        public virtual MVCViewTableCell InitializeSupplierModificationDetailSupplierAddedFieldDateSupplierAddedFieldDateRowCell1Element(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxSupplierModificationDetail)
        {
            // The element is built with a null constructor argument, and every property this code
            // relies on is set explicitly below.
            MVCViewTableCell result = new MVCViewTableCell(null);
            result.Controller = this;
            // The row index makes the Id unique per repeater row. For index 3 this gives
            // "rptSupplierModificationDetail_rpteSupplierAddedFieldDate_trSupplierAddedFieldDateRow_3_tdCell1",
            // which is the row's Id with "_tdCell1" added.
            result.Id = string.Format("rptSupplierModificationDetail_rpteSupplierAddedFieldDate_trSupplierAddedFieldDateRow_{0}_tdCell1", rowIdxSupplierModificationDetail);
            result.ParentElement = parent;
            // The child collection must exist before the Add call below, or that call would fail
            // on a null collection.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The item and row index pass through unchanged, so the child's Id is built from the
            // same index as this cell's Id.
            MVCViewImage childElement0 = InitializeSupplierModificationDetailSupplierAddedFieldDateSupplierAddedFieldDateRowCell1SupplierImgAddElement(result, item, rowIdxSupplierModificationDetail);
            result.ChildElements.Add(childElement0);
            return result;
        }
        
        /// <summary>
        /// Builds the plus icon shown in the first cell of an added-date row. Its Id is the cell's
        /// Id plus "_imgSupplierImgAdd".
        /// </summary>
        public virtual MVCViewImage InitializeSupplierModificationDetailSupplierAddedFieldDateSupplierAddedFieldDateRowCell1SupplierImgAddElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxSupplierModificationDetail)
        {
            MVCViewImage result = new MVCViewImage(null);
            result.Controller = this;
            result.Id = string.Format("rptSupplierModificationDetail_rpteSupplierAddedFieldDate_trSupplierAddedFieldDateRow_{0}_tdCell1_imgSupplierImgAdd", rowIdxSupplierModificationDetail);
            result.ParentElement = parent;
            // The relative content path, written with backslash separators, goes through the base
            // controller's GenerateContentUrl. The result is wrapped in a StringValueWrapper
            // because Source takes a value wrapper rather than a raw string.
            result.Source = new StringValueWrapper(base.GenerateContentUrl("Images\\BusinessItemIcons\\plus.png"));
            return result;
        }
        
        /// <summary>
        /// Builds the second cell of an added-date row, which holds the span for the field's text,
        /// using the same create, set parent, add child steps as the first cell.
        /// </summary>
        public virtual MVCViewTableCell InitializeSupplierModificationDetailSupplierAddedFieldDateSupplierAddedFieldDateRowCell2Element(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxSupplierModificationDetail)
        {
            MVCViewTableCell result = new MVCViewTableCell(null);
            result.Controller = this;
            result.Id = string.Format("rptSupplierModificationDetail_rpteSupplierAddedFieldDate_trSupplierAddedFieldDateRow_{0}_tdCell2", rowIdxSupplierModificationDetail);
            result.ParentElement = parent;
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan childElement0 = InitializeSupplierAddedFieldDateGenElement(result, item, rowIdxSupplierModificationDetail);
            result.ChildElements.Add(childElement0);
            return result;
        }
        
        /// <summary>
        /// Builds the text span for an added-date row and, when its text is a format wrapper, also
        /// gives it a JSON attribute.
        /// </summary>
        public virtual MVCViewSpan InitializeSupplierAddedFieldDateGenElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxSupplierModificationDetail)
        {
            MVCViewSpan result = new MVCViewSpan(null);
            result.Controller = this;
            // This Id does not have the repeater and row prefix that the cells and images use.
            // Only the row index keeps it distinct, so row 3 gives
            // "spnSupplierAddedFieldDateGen_3".
            result.Id = string.Format("spnSupplierAddedFieldDateGen_{0}", rowIdxSupplierModificationDetail);
            result.ParentElement = parent;
            // The attribute is written only when Text is a StringFormatValueWrapper. For any other
            // Text, or a null one, the span gets no data-sentencevalues attribute at all.
            if ((result.Text is StringFormatValueWrapper)) {
                List<object> values = new List<object>();
                StringFormatValueWrapper value0 = (result.Text as StringFormatValueWrapper);
                // Each format value becomes one entry, in the same order as the wrapper lists
                // them. An entry's Text is always empty, and its Value is the wrapped string, or
                // empty when the wrapper has no value, so the JSON never holds a null Value.
                foreach (IValueWrapper<string> i0 in value0.Values) {
                    values.Add(new {
                        Text = string.Empty,
                        Value = (i0.HasValue ? i0.Value : string.Empty),
                    });
                }
                // The list is serialized with JsonHelper's HTML-attribute form and stored under
                // data-sentencevalues. A wrapper with zero values still produces an attribute,
                // holding an empty list.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            return result;
        }
        
        /// <summary>
        /// Builds a changed-date row. It adds cell 1 (the icon) and then cell 2 (the text) to the
        /// row's cell collection, and the order of those calls is the order in which the cells
        /// appear.
        /// </summary>
        public virtual MVCViewTableRow InitializeSupplierModificationDetailSupplierChangedFieldDateSupplierChangedFieldDateRowElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxSupplierModificationDetail)
        {
            MVCViewTableRow result = new MVCViewTableRow(null);
            result.Controller = this;
            result.Id = string.Format("rptSupplierModificationDetail_rpteSupplierChangedFieldDate_trSupplierChangedFieldDateRow_{0}", rowIdxSupplierModificationDetail);
            result.ParentElement = parent;
            // The cell collection is created here, before any cell is added.
            result.Cells = new MVCViewTableCellCollection();
            // Each cell receives the row as its parent, so the cell initializers need this row
            // object to exist before they are called.
            MVCViewTableCell cell0 = InitializeSupplierModificationDetailSupplierChangedFieldDateSupplierChangedFieldDateRowCell1Element(result, item, rowIdxSupplierModificationDetail);
            result.Cells.Add(cell0);
            MVCViewTableCell cell1 = InitializeSupplierModificationDetailSupplierChangedFieldDateSupplierChangedFieldDateRowCell2Element(result, item, rowIdxSupplierModificationDetail);
            result.Cells.Add(cell1);
            return result;
        }
        
        /// <summary>
        /// Builds the first cell of a changed-date row and fills it with the change icon. Its Id
        /// adds "_tdCell1" to the row's Id.
        /// </summary>
        public virtual MVCViewTableCell InitializeSupplierModificationDetailSupplierChangedFieldDateSupplierChangedFieldDateRowCell1Element(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxSupplierModificationDetail)
        {
            MVCViewTableCell result = new MVCViewTableCell(null);
            result.Controller = this;
            result.Id = string.Format("rptSupplierModificationDetail_rpteSupplierChangedFieldDate_trSupplierChangedFieldDateRow_{0}_tdCell1", rowIdxSupplierModificationDetail);
            result.ParentElement = parent;
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage childElement0 = InitializeSupplierModificationDetailSupplierChangedFieldDateSupplierChangedFieldDateRowCell1SupplierImgChangeElement(result, item, rowIdxSupplierModificationDetail);
            result.ChildElements.Add(childElement0);
            return result;
        }
        
        /// <summary>
        /// Builds the change icon. Its Id is the cell's Id plus "_imgSupplierImgChange", so the
        /// icon can be found from the row index alone.
        /// </summary>
        public virtual MVCViewImage InitializeSupplierModificationDetailSupplierChangedFieldDateSupplierChangedFieldDateRowCell1SupplierImgChangeElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxSupplierModificationDetail)
        {
            MVCViewImage result = new MVCViewImage(null);
            result.Controller = this;
            result.Id = string.Format("rptSupplierModificationDetail_rpteSupplierChangedFieldDate_trSupplierChangedFieldDateRow_{0}_tdCell1_imgSupplierImgChange", rowIdxSupplierModificationDetail);
            result.ParentElement = parent;
            // The content path is resolved through GenerateContentUrl in the same way as the plus
            // icon, and only the image file differs.
            result.Source = new StringValueWrapper(base.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));
            return result;
        }
        
        /// <summary>
        /// Builds the second cell of a changed-date row, with the changed-date span as its only
        /// child.
        /// </summary>
        public virtual MVCViewTableCell InitializeSupplierModificationDetailSupplierChangedFieldDateSupplierChangedFieldDateRowCell2Element(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxSupplierModificationDetail)
        {
            MVCViewTableCell result = new MVCViewTableCell(null);
            result.Controller = this;
            result.Id = string.Format("rptSupplierModificationDetail_rpteSupplierChangedFieldDate_trSupplierChangedFieldDateRow_{0}_tdCell2", rowIdxSupplierModificationDetail);
            result.ParentElement = parent;
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan childElement0 = InitializeSupplierChangedFieldDateGenElement(result, item, rowIdxSupplierModificationDetail);
            result.ChildElements.Add(childElement0);
            return result;
        }
        
        /// <summary>
        /// Builds the changed-date text span with the same data-sentencevalues logic as the
        /// added-date span. Only the Id prefix differs.
        /// </summary>
        public virtual MVCViewSpan InitializeSupplierChangedFieldDateGenElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxSupplierModificationDetail)
        {
            MVCViewSpan result = new MVCViewSpan(null);
            result.Controller = this;
            result.Id = string.Format("spnSupplierChangedFieldDateGen_{0}", rowIdxSupplierModificationDetail);
            result.ParentElement = parent;
            // A missing value in a wrapper becomes an empty string in the JSON instead of a null.
            if ((result.Text is StringFormatValueWrapper)) {
                List<object> values = new List<object>();
                StringFormatValueWrapper value0 = (result.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> i0 in value0.Values) {
                    values.Add(new {
                        Text = string.Empty,
                        Value = (i0.HasValue ? i0.Value : string.Empty),
                    });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            return result;
        }
        
        /// <summary>
        /// Builds a removed-date row. It is the same two-cell layout as the added and changed rows,
        /// with "SupplierRemovedFieldDate" in every Id.
        /// </summary>
        public virtual MVCViewTableRow InitializeSupplierModificationDetailSupplierRemovedFieldDateSupplierRemovedFieldDateRowElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxSupplierModificationDetail)
        {
            MVCViewTableRow result = new MVCViewTableRow(null);
            result.Controller = this;
            result.Id = string.Format("rptSupplierModificationDetail_rpteSupplierRemovedFieldDate_trSupplierRemovedFieldDateRow_{0}", rowIdxSupplierModificationDetail);
            result.ParentElement = parent;
            result.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell cell0 = InitializeSupplierModificationDetailSupplierRemovedFieldDateSupplierRemovedFieldDateRowCell1Element(result, item, rowIdxSupplierModificationDetail);
            result.Cells.Add(cell0);
            MVCViewTableCell cell1 = InitializeSupplierModificationDetailSupplierRemovedFieldDateSupplierRemovedFieldDateRowCell2Element(result, item, rowIdxSupplierModificationDetail);
            result.Cells.Add(cell1);
            return result;
        }
        
        /// <summary>
        /// Builds the first cell of a removed-date row and places the remove icon inside it.
        /// </summary>
        public virtual MVCViewTableCell InitializeSupplierModificationDetailSupplierRemovedFieldDateSupplierRemovedFieldDateRowCell1Element(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxSupplierModificationDetail)
        {
            MVCViewTableCell result = new MVCViewTableCell(null);
            result.Controller = this;
            result.Id = string.Format("rptSupplierModificationDetail_rpteSupplierRemovedFieldDate_trSupplierRemovedFieldDateRow_{0}_tdCell1", rowIdxSupplierModificationDetail);
            result.ParentElement = parent;
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage childElement0 = InitializeSupplierModificationDetailSupplierRemovedFieldDateSupplierRemovedFieldDateRowCell1SupplierImgRemoveElement(result, item, rowIdxSupplierModificationDetail);
            result.ChildElements.Add(childElement0);
            return result;
        }
        
        /// <summary>
        /// Builds the remove icon. Its Id ends in "_tdCell1_imgSupplierImgRemove" after the
        /// row-based prefix.
        /// </summary>
        public virtual MVCViewImage InitializeSupplierModificationDetailSupplierRemovedFieldDateSupplierRemovedFieldDateRowCell1SupplierImgRemoveElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxSupplierModificationDetail)
        {
            MVCViewImage result = new MVCViewImage(null);
            result.Controller = this;
            result.Id = string.Format("rptSupplierModificationDetail_rpteSupplierRemovedFieldDate_trSupplierRemovedFieldDateRow_{0}_tdCell1_imgSupplierImgRemove", rowIdxSupplierModificationDetail);
            result.ParentElement = parent;
            // The cross image comes from the same icon folder as the plus and change icons.
            result.Source = new StringValueWrapper(base.GenerateContentUrl("Images\\BusinessItemIcons\\cross.png"));
            return result;
        }
        
        /// <summary>
        /// Builds the second cell of a removed-date row, with the removed-date span as its only
        /// child.
        /// </summary>
        public virtual MVCViewTableCell InitializeSupplierModificationDetailSupplierRemovedFieldDateSupplierRemovedFieldDateRowCell2Element(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxSupplierModificationDetail)
        {
            MVCViewTableCell result = new MVCViewTableCell(null);
            result.Controller = this;
            result.Id = string.Format("rptSupplierModificationDetail_rpteSupplierRemovedFieldDate_trSupplierRemovedFieldDateRow_{0}_tdCell2", rowIdxSupplierModificationDetail);
            result.ParentElement = parent;
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan childElement0 = InitializeSupplierRemovedFieldDateGenElement(result, item, rowIdxSupplierModificationDetail);
            result.ChildElements.Add(childElement0);
            return result;
        }
        
        /// <summary>
        /// Builds the removed-date text span. If Text is not a format wrapper, the span is returned
        /// with only its Controller, Id and parent set.
        /// </summary>
        public virtual MVCViewSpan InitializeSupplierRemovedFieldDateGenElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxSupplierModificationDetail)
        {
            MVCViewSpan result = new MVCViewSpan(null);
            result.Controller = this;
            result.Id = string.Format("spnSupplierRemovedFieldDateGen_{0}", rowIdxSupplierModificationDetail);
            result.ParentElement = parent;
            // This is the same type check as in the other two spans, so all three date spans put
            // the same JSON shape into their attribute.
            if ((result.Text is StringFormatValueWrapper)) {
                List<object> values = new List<object>();
                StringFormatValueWrapper value0 = (result.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> i0 in value0.Values) {
                    values.Add(new {
                        Text = string.Empty,
                        Value = (i0.HasValue ? i0.Value : string.Empty),
                    });
                }
                // The attribute key is the same on all three spans, so they are read the same way.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            return result;
        }
        
        /// <summary>
        /// Builds an added-other-fields row. Its two cells follow the same pattern as the date
        /// rows, with "SupplierAddedOtherFields" in the Ids.
        /// </summary>
        public virtual MVCViewTableRow InitializeSupplierModificationDetailSupplierAddedOtherFieldsSupplierAddedOtherFieldsRowElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxSupplierModificationDetail)
        {
            MVCViewTableRow result = new MVCViewTableRow(null);
            result.Controller = this;
            // For row index 0 the Id is
            // "rptSupplierModificationDetail_rpteSupplierAddedOtherFields_trSupplierAddedOtherFieldsRow_0".
            result.Id = string.Format("rptSupplierModificationDetail_rpteSupplierAddedOtherFields_trSupplierAddedOtherFieldsRow_{0}", rowIdxSupplierModificationDetail);
            result.ParentElement = parent;
            result.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell cell0 = InitializeSupplierModificationDetailSupplierAddedOtherFieldsSupplierAddedOtherFieldsRowCell1Element(result, item, rowIdxSupplierModificationDetail);
            result.Cells.Add(cell0);
            MVCViewTableCell cell1 = InitializeSupplierModificationDetailSupplierAddedOtherFieldsSupplierAddedOtherFieldsRowCell2Element(result, item, rowIdxSupplierModificationDetail);
            result.Cells.Add(cell1);
            return result;
        }
        
        /// <summary>
        /// Builds the first cell of an added-other-fields row and gives it the plus icon.
        /// </summary>
        public virtual MVCViewTableCell InitializeSupplierModificationDetailSupplierAddedOtherFieldsSupplierAddedOtherFieldsRowCell1Element(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxSupplierModificationDetail)
        {
            MVCViewTableCell result = new MVCViewTableCell(null);
            result.Controller = this;
            result.Id = string.Format("rptSupplierModificationDetail_rpteSupplierAddedOtherFields_trSupplierAddedOtherFieldsRow_{0}_tdCell1", rowIdxSupplierModificationDetail);
            result.ParentElement = parent;
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage childElement0 = InitializeSupplierModificationDetailSupplierAddedOtherFieldsSupplierAddedOtherFieldsRowCell1SupplierImgAddElement(result, item, rowIdxSupplierModificationDetail);
            result.ChildElements.Add(childElement0);
            return result;
        }
        
        /// <summary>
        /// Builds the plus icon for the added-other-fields row. The image is the same as in the
        /// added-date row, but the Id is different so the two icons do not clash.
        /// </summary>
        public virtual MVCViewImage InitializeSupplierModificationDetailSupplierAddedOtherFieldsSupplierAddedOtherFieldsRowCell1SupplierImgAddElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxSupplierModificationDetail)
        {
            MVCViewImage result = new MVCViewImage(null);
            result.Controller = this;
            result.Id = string.Format("rptSupplierModificationDetail_rpteSupplierAddedOtherFields_trSupplierAddedOtherFieldsRow_{0}_tdCell1_imgSupplierImgAdd", rowIdxSupplierModificationDetail);
            result.ParentElement = parent;
            // This uses the same plus.png path as the added-date icon, so changing that image file
            // changes both rows.
            result.Source = new StringValueWrapper(base.GenerateContentUrl("Images\\BusinessItemIcons\\plus.png"));
            return result;
        }
    }
}
