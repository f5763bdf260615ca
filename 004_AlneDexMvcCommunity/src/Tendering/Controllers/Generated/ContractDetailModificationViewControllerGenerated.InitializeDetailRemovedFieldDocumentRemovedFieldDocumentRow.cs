using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Services.Contracts;

using Newtonsoft.Json;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.ReferenceData.Services;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.Receiver.Services;
using Fenlalio.Translator.Services;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common;
using StarterSTSLib;
using System.ServiceModel;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using System.Web;
using Fenlalio.CommonLibrary.MetaModels.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Queries;
using Fenlalio.CommonLibrary.Services.Exceptions;
using Fenlalio.CommonLibrary.Services.Queries;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
       /// <summary>
       /// The generated controller base class for the ContractDetailModificationView view.
       /// </summary>
    public abstract partial class ContractDetailModificationViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationViewModel>
    {
        /// <summary>
        /// Create instance of <see cref="MVCViewTableRow"/> for id @rptModificationDetail_rpteRemovedFieldDocument_trRemovedFieldDocumentRow_  with css-class() and seek().
        /// </summary>
        /// <param name="parent">The parent element of type <see cref="MVCViewElement"/> for the instance.</param>
        /// <param name="item">The item of type <see cref="ContractDetailModificationDetailModelValueNode"/>.</param>
        /// <param name="rowIdxModificationDetail">The rowIdxModificationDetail of type <see cref="Int32"/>.</param>
        /// <returns>Returns the owner of the method as an instance of type <see cref="MVCViewTableRow"/>.</returns>
        public virtual MVCViewTableRow InitializeModificationDetailRemovedFieldDocumentRemovedFieldDocumentRowElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, Int32 rowIdxModificationDetail)
        {
            // Create instance of type MVCViewTableRow
            MVCViewTableRow result = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("rptModificationDetail_rpteRemovedFieldDocument_trRemovedFieldDocumentRow_{0}",rowIdxModificationDetail),
                ParentElement = parent
            };
            // The cell collection has to exist before cells are added. The row starts with no
            // collection, and the Add calls below would fail on a missing one.
            result.Cells = new MVCViewTableCellCollection();
            // Every element id ends with rowIdxModificationDetail, so ids stay unique when the
            // repeater emits many rows. Passing the same index to each child keeps the row, cell
            // and content ids in step for that row.
            MVCViewTableCell cell1Element =  this.InitializeModificationDetailRemovedFieldDocumentRemovedFieldDocumentRowCell1Element(result, item, rowIdxModificationDetail);
            // Cells are added in display order: the icon cell first, then the sentence cell.
            // Swapping these two calls swaps the table columns.
            result.Cells.Add(cell1Element);
            // The second cell receives the same item and row index, so its sentence describes the
            // same change as the icon beside it.
            MVCViewTableCell cell2Element =  this.InitializeModificationDetailRemovedFieldDocumentRemovedFieldDocumentRowCell2Element(result, item, rowIdxModificationDetail);
            result.Cells.Add(cell2Element);
            // The row is returned complete, with both cells already parented to it.
            return result;

        }

        /// <summary>
        /// Create instance of <see cref="MVCViewTableCell"/> for id @rptModificationDetail_rpteRemovedFieldDocument_trRemovedFieldDocumentRow__tdCell1  with css-class() and seek().
        /// </summary>
        /// <param name="parent">The parent element of type <see cref="MVCViewElement"/> for the instance.</param>
        /// <param name="item">The item of type <see cref="ContractDetailModificationDetailModelValueNode"/>.</param>
        /// <param name="rowIdxModificationDetail">The rowIdxModificationDetail of type <see cref="Int32"/>.</param>
        /// <returns>Returns the owner of the method as an instance of type <see cref="MVCViewTableCell"/>.</returns>
        public virtual MVCViewTableCell InitializeModificationDetailRemovedFieldDocumentRemovedFieldDocumentRowCell1Element(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, Int32 rowIdxModificationDetail)
        {
            // Create instance of type MVCViewTableCell
            MVCViewTableCell result = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("rptModificationDetail_rpteRemovedFieldDocument_trRemovedFieldDocumentRow_{0}_tdCell1",rowIdxModificationDetail),
                ParentElement = parent
            };
            // The child collection must be created before the image is added to it.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The image receives this cell as its parent, and the row index keeps its id unique
            // within the repeater.
            MVCViewImage cell1ImgRemoveElement =  this.InitializeModificationDetailRemovedFieldDocumentRemovedFieldDocumentRowCell1ImgRemoveElement(result, item, rowIdxModificationDetail);
            result.ChildElements.Add(cell1ImgRemoveElement);
            // The cell holds a single child, the removal icon.
            return result;

        }

        /// <summary>
        /// Create instance of <see cref="MVCViewImage"/> for id @rptModificationDetail_rpteRemovedFieldDocument_trRemovedFieldDocumentRow__tdCell1_imgImgRemove  with css-class() and seek().
        /// </summary>
        /// <param name="parent">The parent element of type <see cref="MVCViewElement"/> for the instance.</param>
        /// <param name="item">The item of type <see cref="ContractDetailModificationDetailModelValueNode"/>.</param>
        /// <param name="rowIdxModificationDetail">The rowIdxModificationDetail of type <see cref="Int32"/>.</param>
        /// <returns>Returns the owner of the method as an instance of type <see cref="MVCViewImage"/>.</returns>
        public virtual MVCViewImage InitializeModificationDetailRemovedFieldDocumentRemovedFieldDocumentRowCell1ImgRemoveElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, Int32 rowIdxModificationDetail)
        {
            // Create instance of type MVCViewImage
            MVCViewImage result = new MVCViewImage(null)
            {
                Controller = this,
                Id = string.Format("rptModificationDetail_rpteRemovedFieldDocument_trRemovedFieldDocumentRow_{0}_tdCell1_imgImgRemove",rowIdxModificationDetail),
                ParentElement = parent,
                Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\BusinessItemIcons\cross.png"))
            };
            // The icon path goes through GenerateContentUrl so the browser gets a URL resolved
            // against the site root, not a path relative to the server folder. A cross marks a
            // removed document row.
            return result;

        }

        /// <summary>
        /// Create instance of <see cref="MVCViewTableCell"/> for id @rptModificationDetail_rpteRemovedFieldDocument_trRemovedFieldDocumentRow__tdCell2  with css-class() and seek().
        /// </summary>
        /// <param name="parent">The parent element of type <see cref="MVCViewElement"/> for the instance.</param>
        /// <param name="item">The item of type <see cref="ContractDetailModificationDetailModelValueNode"/>.</param>
        /// <param name="rowIdxModificationDetail">The rowIdxModificationDetail of type <see cref="Int32"/>.</param>
        /// <returns>Returns the owner of the method as an instance of type <see cref="MVCViewTableCell"/>.</returns>
        public virtual MVCViewTableCell InitializeModificationDetailRemovedFieldDocumentRemovedFieldDocumentRowCell2Element(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, Int32 rowIdxModificationDetail)
        {
            // Create instance of type MVCViewTableCell
            MVCViewTableCell result = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("rptModificationDetail_rpteRemovedFieldDocument_trRemovedFieldDocumentRow_{0}_tdCell2",rowIdxModificationDetail),
                ParentElement = parent
            };
            // The child collection must be created before the sentence span is added to it.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The sentence span is built from the same item, so the text names the document whose
            // row this is.
            MVCViewSpan removedFieldDocumentGenElement =  this.InitializeRemovedFieldDocumentGenElement(result, item, rowIdxModificationDetail);
            result.ChildElements.Add(removedFieldDocumentGenElement);
            // The cell holds a single child, the sentence span.
            return result;

        }

        /// <summary>
        /// Create instance of <see cref="MVCViewSpan"/> for id @rptModificationDetail_rpteRemovedFieldDocument_trRemovedFieldDocumentRow__tdCell2_spnRemovedFieldDocumentGen  with css-class() and seek().
        /// </summary>
        /// <param name="parent">The parent element of type <see cref="MVCViewElement"/> for the instance.</param>
        /// <param name="item">The item of type <see cref="ContractDetailModificationDetailModelValueNode"/>.</param>
        /// <param name="rowIdxModificationDetail">The rowIdxModificationDetail of type <see cref="Int32"/>.</param>
        /// <returns>Returns the owner of the method as an instance of type <see cref="MVCViewSpan"/>.</returns>
        public virtual MVCViewSpan InitializeRemovedFieldDocumentGenElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, Int32 rowIdxModificationDetail)
        {
            // Create instance of sentence wrapper for type System.String
            StringFormatValueWrapper spnRemovedFieldDocumentGenHelpTextStringFormatValueWrapper = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("The document {0} was removed."),
				Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.NewValue })
            };
            // Create instance of sentence wrapper for type System.String
            StringFormatValueWrapper spnRemovedFieldDocumentGenValueStringFormatValueWrapper = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("The document {0} was removed."),
				Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.NewValue })
            };
            // The span is keyed for translation and reads both its tooltip and its visible text
            // from the same sentence with the document value in slot {0}. HelpText and Title share
            // one wrapper instance, so a change to that wrapper shows up in both. Text has its own
            // wrapper, so the visible sentence can be changed without touching the tooltip.
            MVCViewSpan spnRemovedFieldDocumentGenValue = new MVCViewSpan("Community.Tendering.ContractDetailModificationView.spnRemovedFieldDocumentGen@") {
                Controller = this,
                Id = string.Format("spnRemovedFieldDocumentGen_{0}",rowIdxModificationDetail),
                ParentElement = parent,
                HelpText = spnRemovedFieldDocumentGenHelpTextStringFormatValueWrapper,
                Title = spnRemovedFieldDocumentGenHelpTextStringFormatValueWrapper,
                Text = spnRemovedFieldDocumentGenValueStringFormatValueWrapper
            };
			// Annotate Sentence elements with their respective values
			if (spnRemovedFieldDocumentGenValue.Text is StringFormatValueWrapper)
			{
				// Create new List<object>
				List<object> sentenceValues = new System.Collections.Generic.List<object>();
				// The sentence has one placeholder, so this list has exactly one entry, in the
				// same position as {0}. Name stays empty and only Value carries data. When
				// NewValue has no value, an empty string is written instead of null, so the page
				// always receives a string in this slot.
				sentenceValues.Add(new 
				{
					Name = string.Empty,
					Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty
				});
				// Sets the sentence values attribute on the target element 
				spnRemovedFieldDocumentGenValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
			}
            // The span is returned already attached to its parent cell through ParentElement. The
            // caller still has to add it to the cell's ChildElements, which is what the cell
            // builder does.
            return spnRemovedFieldDocumentGenValue;

        }

        /// <summary>
        /// Create instance of <see cref="MVCViewTableRow"/> for id @rptModificationDetail_rpteAddedBusinessItem_trAddedBusinessItemRow_  with css-class() and seek().
        /// </summary>
        /// <param name="parent">The parent element of type <see cref="MVCViewElement"/> for the instance.</param>
        /// <param name="item">The item of type <see cref="ContractDetailModificationDetailModelValueNode"/>.</param>
        /// <param name="rowIdxModificationDetail">The rowIdxModificationDetail of type <see cref="Int32"/>.</param>
        /// <returns>Returns the owner of the method as an instance of type <see cref="MVCViewTableRow"/>.</returns>
        public virtual MVCViewTableRow InitializeModificationDetailAddedBusinessItemAddedBusinessItemRowElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, Int32 rowIdxModificationDetail)
        {
            // Create instance of type MVCViewTableRow
            MVCViewTableRow result = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("rptModificationDetail_rpteAddedBusinessItem_trAddedBusinessItemRow_{0}",rowIdxModificationDetail),
                ParentElement = parent
            };
            // The cell collection must exist before the cells are added to the row.
            result.Cells = new MVCViewTableCellCollection();
            // The icon cell comes first and the sentence cell second, the same column order as the
            // other change rows.
            MVCViewTableCell cell1Element =  this.InitializeModificationDetailAddedBusinessItemAddedBusinessItemRowCell1Element(result, item, rowIdxModificationDetail);
            result.Cells.Add(cell1Element);
            // The sentence cell reuses the same item and row index as the icon cell.
            MVCViewTableCell cell2Element =  this.InitializeModificationDetailAddedBusinessItemAddedBusinessItemRowCell2Element(result, item, rowIdxModificationDetail);
            result.Cells.Add(cell2Element);
            // The row is returned with both cells attached and parented.
            return result;

        }

        /// <summary>
        /// Create instance of <see cref="MVCViewTableCell"/> for id @rptModificationDetail_rpteAddedBusinessItem_trAddedBusinessItemRow__tdCell1  with css-class() and seek().
        /// </summary>
        /// <param name="parent">The parent element of type <see cref="MVCViewElement"/> for the instance.</param>
        /// <param name="item">The item of type <see cref="ContractDetailModificationDetailModelValueNode"/>.</param>
        /// <param name="rowIdxModificationDetail">The rowIdxModificationDetail of type <see cref="Int32"/>.</param>
        /// <returns>Returns the owner of the method as an instance of type <see cref="MVCViewTableCell"/>.</returns>
        public virtual MVCViewTableCell InitializeModificationDetailAddedBusinessItemAddedBusinessItemRowCell1Element(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, Int32 rowIdxModificationDetail)
        {
            // Create instance of type MVCViewTableCell
            MVCViewTableCell result = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("rptModificationDetail_rpteAddedBusinessItem_trAddedBusinessItemRow_{0}_tdCell1",rowIdxModificationDetail),
                ParentElement = parent
            };
            // The child collection must be created before the plus icon is added to it.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The image id extends this cell's id with the same row index, so it stays unique per
            // row.
            MVCViewImage cell1ImgAddBusinessItemElement =  this.InitializeModificationDetailAddedBusinessItemAddedBusinessItemRowCell1ImgAddBusinessItemElement(result, item, rowIdxModificationDetail);
            result.ChildElements.Add(cell1ImgAddBusinessItemElement);
            // The cell holds only the added-item icon.
            return result;

        }

        /// <summary>
        /// Create instance of <see cref="MVCViewImage"/> for id @rptModificationDetail_rpteAddedBusinessItem_trAddedBusinessItemRow__tdCell1_imgImgAddBusinessItem  with css-class() and seek().
        /// </summary>
        /// <param name="parent">The parent element of type <see cref="MVCViewElement"/> for the instance.</param>
        /// <param name="item">The item of type <see cref="ContractDetailModificationDetailModelValueNode"/>.</param>
        /// <param name="rowIdxModificationDetail">The rowIdxModificationDetail of type <see cref="Int32"/>.</param>
        /// <returns>Returns the owner of the method as an instance of type <see cref="MVCViewImage"/>.</returns>
        public virtual MVCViewImage InitializeModificationDetailAddedBusinessItemAddedBusinessItemRowCell1ImgAddBusinessItemElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, Int32 rowIdxModificationDetail)
        {
            // Create instance of type MVCViewImage
            MVCViewImage result = new MVCViewImage(null)
            {
                Controller = this,
                Id = string.Format("rptModificationDetail_rpteAddedBusinessItem_trAddedBusinessItemRow_{0}_tdCell1_imgImgAddBusinessItem",rowIdxModificationDetail),
                ParentElement = parent,
                Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\BusinessItemIcons\plus.png"))
            };
            // The icon path is resolved through GenerateContentUrl. A plus marks an added business
            // item row.
            return result;

        }

        /// <summary>
        /// Create instance of <see cref="MVCViewTableCell"/> for id @rptModificationDetail_rpteAddedBusinessItem_trAddedBusinessItemRow__tdCell2  with css-class() and seek().
        /// </summary>
        /// <param name="parent">The parent element of type <see cref="MVCViewElement"/> for the instance.</param>
        /// <param name="item">The item of type <see cref="ContractDetailModificationDetailModelValueNode"/>.</param>
        /// <param name="rowIdxModificationDetail">The rowIdxModificationDetail of type <see cref="Int32"/>.</param>
        /// <returns>Returns the owner of the method as an instance of type <see cref="MVCViewTableCell"/>.</returns>
        public virtual MVCViewTableCell InitializeModificationDetailAddedBusinessItemAddedBusinessItemRowCell2Element(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, Int32 rowIdxModificationDetail)
        {
            // Create instance of type MVCViewTableCell
            MVCViewTableCell result = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("rptModificationDetail_rpteAddedBusinessItem_trAddedBusinessItemRow_{0}_tdCell2",rowIdxModificationDetail),
                ParentElement = parent
            };
            // The child collection must be created before the sentence span is added to it.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The span id depends only on the row index, not on the repeater path. It is therefore
            // unique only if no other repeater emits spnAddedAddedBusinessItemGen ids.
            MVCViewSpan addedAddedBusinessItemGenElement =  this.InitializeAddedAddedBusinessItemGenElement(result, item, rowIdxModificationDetail);
            result.ChildElements.Add(addedAddedBusinessItemGenElement);
            // The cell holds only the sentence span.
            return result;

        }

        /// <summary>
        /// Create instance of <see cref="MVCViewSpan"/> for id @rptModificationDetail_rpteAddedBusinessItem_trAddedBusinessItemRow__tdCell2_spnAddedAddedBusinessItemGen  with css-class() and seek().
        /// </summary>
        /// <param name="parent">The parent element of type <see cref="MVCViewElement"/> for the instance.</param>
        /// <param name="item">The item of type <see cref="ContractDetailModificationDetailModelValueNode"/>.</param>
        /// <param name="rowIdxModificationDetail">The rowIdxModificationDetail of type <see cref="Int32"/>.</param>
        /// <returns>Returns the owner of the method as an instance of type <see cref="MVCViewSpan"/>.</returns>
        public virtual MVCViewSpan InitializeAddedAddedBusinessItemGenElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, Int32 rowIdxModificationDetail)
        {
            // Create the owner element
            MVCViewSpan addedAddedBusinessItemGenValue = new MVCViewSpan(null) {
                Controller = this,
                Id = string.Format("spnAddedAddedBusinessItemGen_{0}",rowIdxModificationDetail),
                ParentElement = parent
            };
			// Annotate Sentence elements with their respective values
			if (addedAddedBusinessItemGenValue.Text is StringFormatValueWrapper)
			{
				// Create new List<object>
				List<object> sentenceValues = new System.Collections.Generic.List<object>();
				// This casts the same Text value that the type test above just matched, so the
				// as-cast cannot yield null inside this block.
				StringFormatValueWrapper sentenceValue = addedAddedBusinessItemGenValue.Text as StringFormatValueWrapper;
				// The values are copied in the order of the format placeholders. Entry n of the
				// serialized list matches slot {n} of the sentence, so the page can line them up
				// by index. If Values is empty, the attribute becomes an empty JSON array.
				foreach (IValueWrapper<string> value in sentenceValue.Values)
				{
					// A wrapper without a value becomes an empty string rather than null, so every
					// entry in the attribute holds a string.
					sentenceValues.Add(new 
					{
						Name = string.Empty,
						Value = value.HasValue ? value.Value : string.Empty
					});
				}
				// Sets the sentence values attribute on the target element 
				addedAddedBusinessItemGenValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
			}
            // If Text is not a sentence wrapper, the span is returned with no data-sentencevalues
            // attribute at all.
            return addedAddedBusinessItemGenValue;

        }

        /// <summary>
        /// Create instance of <see cref="MVCViewTableRow"/> for id @rptModificationDetail_rpteChangedBusinessItem_trChangedBusinessItemRow_  with css-class() and seek().
        /// </summary>
        /// <param name="parent">The parent element of type <see cref="MVCViewElement"/> for the instance.</param>
        /// <param name="item">The item of type <see cref="ContractDetailModificationDetailModelValueNode"/>.</param>
        /// <param name="rowIdxModificationDetail">The rowIdxModificationDetail of type <see cref="Int32"/>.</param>
        /// <returns>Returns the owner of the method as an instance of type <see cref="MVCViewTableRow"/>.</returns>
        public virtual MVCViewTableRow InitializeModificationDetailChangedBusinessItemChangedBusinessItemRowElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, Int32 rowIdxModificationDetail)
        {
            // Create instance of type MVCViewTableRow
            MVCViewTableRow result = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("rptModificationDetail_rpteChangedBusinessItem_trChangedBusinessItemRow_{0}",rowIdxModificationDetail),
                ParentElement = parent
            };
            // The cell collection must exist before the cells are added to the row.
            result.Cells = new MVCViewTableCellCollection();
            // The icon cell is added first and the sentence cell second, keeping the column order
            // of the other change rows.
            MVCViewTableCell cell1Element =  this.InitializeModificationDetailChangedBusinessItemChangedBusinessItemRowCell1Element(result, item, rowIdxModificationDetail);
            result.Cells.Add(cell1Element);
            // Both cells share the item and the row index, so icon and text describe one change.
            MVCViewTableCell cell2Element =  this.InitializeModificationDetailChangedBusinessItemChangedBusinessItemRowCell2Element(result, item, rowIdxModificationDetail);
            result.Cells.Add(cell2Element);
            // The row is returned with both cells attached.
            return result;

        }

        /// <summary>
        /// Create instance of <see cref="MVCViewTableCell"/> for id @rptModificationDetail_rpteChangedBusinessItem_trChangedBusinessItemRow__tdCell1  with css-class() and seek().
        /// </summary>
        /// <param name="parent">The parent element of type <see cref="MVCViewElement"/> for the instance.</param>
        /// <param name="item">The item of type <see cref="ContractDetailModificationDetailModelValueNode"/>.</param>
        /// <param name="rowIdxModificationDetail">The rowIdxModificationDetail of type <see cref="Int32"/>.</param>
        /// <returns>Returns the owner of the method as an instance of type <see cref="MVCViewTableCell"/>.</returns>
        public virtual MVCViewTableCell InitializeModificationDetailChangedBusinessItemChangedBusinessItemRowCell1Element(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, Int32 rowIdxModificationDetail)
        {
            // Create instance of type MVCViewTableCell
            MVCViewTableCell result = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("rptModificationDetail_rpteChangedBusinessItem_trChangedBusinessItemRow_{0}_tdCell1",rowIdxModificationDetail),
                ParentElement = parent
            };
            // The child collection must be created before the changed-item icon is added to it.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The row index keeps this image id unique across repeated rows.
            MVCViewImage cell1ImgChangedBusinessItemElement =  this.InitializeModificationDetailChangedBusinessItemChangedBusinessItemRowCell1ImgChangedBusinessItemElement(result, item, rowIdxModificationDetail);
            result.ChildElements.Add(cell1ImgChangedBusinessItemElement);
            // The cell holds only the changed-item icon.
            return result;

        }

        /// <summary>
        /// Create instance of <see cref="MVCViewImage"/> for id @rptModificationDetail_rpteChangedBusinessItem_trChangedBusinessItemRow__tdCell1_imgImgChangedBusinessItem  with css-class() and seek().
        /// </summary>
        /// <param name="parent">The parent element of type <see cref="MVCViewElement"/> for the instance.</param>
        /// <param name="item">The item of type <see cref="ContractDetailModificationDetailModelValueNode"/>.</param>
        /// <param name="rowIdxModificationDetail">The rowIdxModificationDetail of type <see cref="Int32"/>.</param>
        /// <returns>Returns the owner of the method as an instance of type <see cref="MVCViewImage"/>.</returns>
        public virtual MVCViewImage InitializeModificationDetailChangedBusinessItemChangedBusinessItemRowCell1ImgChangedBusinessItemElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, Int32 rowIdxModificationDetail)
        {
            // Create instance of type MVCViewImage
            MVCViewImage result = new MVCViewImage(null)
            {
                Controller = this,
                Id = string.Format("rptModificationDetail_rpteChangedBusinessItem_trChangedBusinessItemRow_{0}_tdCell1_imgImgChangedBusinessItem",rowIdxModificationDetail),
                ParentElement = parent,
                Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))
            };
            // The icon path is resolved through GenerateContentUrl. The pencil icon marks a
            // changed business item row.
            return result;

        }

        /// <summary>
        /// Create instance of <see cref="MVCViewTableCell"/> for id @rptModificationDetail_rpteChangedBusinessItem_trChangedBusinessItemRow__tdCell2  with css-class() and seek().
        /// </summary>
        /// <param name="parent">The parent element of type <see cref="MVCViewElement"/> for the instance.</param>
        /// <param name="item">The item of type <see cref="ContractDetailModificationDetailModelValueNode"/>.</param>
        /// <param name="rowIdxModificationDetail">The rowIdxModificationDetail of type <see cref="Int32"/>.</param>
        /// <returns>Returns the owner of the method as an instance of type <see cref="MVCViewTableCell"/>.</returns>
        public virtual MVCViewTableCell InitializeModificationDetailChangedBusinessItemChangedBusinessItemRowCell2Element(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, Int32 rowIdxModificationDetail)
        {
            // Create instance of type MVCViewTableCell
            MVCViewTableCell result = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("rptModificationDetail_rpteChangedBusinessItem_trChangedBusinessItemRow_{0}_tdCell2",rowIdxModificationDetail),
                ParentElement = parent
            };
            // The child collection must be created before the sentence span is added to it.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The span id is built from the row index alone, for example
            // spnChangedBusinessItemGen_3 for index 3.
            MVCViewSpan changedBusinessItemGenElement =  this.InitializeChangedBusinessItemGenElement(result, item, rowIdxModificationDetail);
            result.ChildElements.Add(changedBusinessItemGenElement);
            // The cell holds only the sentence span.
            return result;

        }

        /// <summary>
        /// Create instance of <see cref="MVCViewSpan"/> for id @rptModificationDetail_rpteChangedBusinessItem_trChangedBusinessItemRow__tdCell2_spnChangedBusinessItemGen  with css-class() and seek().
        /// </summary>
        /// <param name="parent">The parent element of type <see cref="MVCViewElement"/> for the instance.</param>
        /// <param name="item">The item of type <see cref="ContractDetailModificationDetailModelValueNode"/>.</param>
        /// <param name="rowIdxModificationDetail">The rowIdxModificationDetail of type <see cref="Int32"/>.</param>
        /// <returns>Returns the owner of the method as an instance of type <see cref="MVCViewSpan"/>.</returns>
        public virtual MVCViewSpan InitializeChangedBusinessItemGenElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, Int32 rowIdxModificationDetail)
        {
            // Create the owner element
            MVCViewSpan changedBusinessItemGenValue = new MVCViewSpan(null) {
                Controller = this,
                Id = string.Format("spnChangedBusinessItemGen_{0}",rowIdxModificationDetail),
                ParentElement = parent
            };
			// Annotate Sentence elements with their respective values
			if (changedBusinessItemGenValue.Text is StringFormatValueWrapper)
			{
				// Create new List<object>
				List<object> sentenceValues = new System.Collections.Generic.List<object>();
				// This is the same pattern as the added-item span. Only a sentence-format Text is
				// annotated, and the cast here matches the type test above.
				StringFormatValueWrapper sentenceValue = changedBusinessItemGenValue.Text as StringFormatValueWrapper;
				// Placeholder order is kept. The first value fills {0}, the second fills {1}, and
				// so on, so the list index equals the format slot.
				foreach (IValueWrapper<string> value in sentenceValue.Values)
				{
					// Missing values are written as empty strings so the page never meets a null
					// entry in the sentence values.
					sentenceValues.Add(new 
					{
						Name = string.Empty,
						Value = value.HasValue ? value.Value : string.Empty
					});
				}
				// Sets the sentence values attribute on the target element 
				changedBusinessItemGenValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
			}
            // If Text is not a sentence wrapper, no data-sentencevalues attribute is written and
            // the span is returned as built.
            return changedBusinessItemGenValue;

        }

        /// <summary>
        /// Create instance of <see cref="MVCViewTableRow"/> for id @rptModificationDetail_rpteRemovedBusinessItem_trRemovedBusinessItemRow_  with css-class() and seek().
        /// </summary>
        /// <param name="parent">The parent element of type <see cref="MVCViewElement"/> for the instance.</param>
        /// <param name="item">The item of type <see cref="ContractDetailModificationDetailModelValueNode"/>.</param>
        /// <param name="rowIdxModificationDetail">The rowIdxModificationDetail of type <see cref="Int32"/>.</param>
        /// <returns>Returns the owner of the method as an instance of type <see cref="MVCViewTableRow"/>.</returns>
        public virtual MVCViewTableRow InitializeModificationDetailRemovedBusinessItemRemovedBusinessItemRowElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, Int32 rowIdxModificationDetail)
        {
            // Create instance of type MVCViewTableRow
            MVCViewTableRow result = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("rptModificationDetail_rpteRemovedBusinessItem_trRemovedBusinessItemRow_{0}",rowIdxModificationDetail),
                ParentElement = parent
            };
            // The cell collection must exist before the cells are added to the row.
            result.Cells = new MVCViewTableCellCollection();
            // The icon cell is added first, in the same column order as the other change rows.
            MVCViewTableCell cell1Element =  this.InitializeModificationDetailRemovedBusinessItemRemovedBusinessItemRowCell1Element(result, item, rowIdxModificationDetail);
            result.Cells.Add(cell1Element);
            // The sentence cell reuses the same item and row index as the icon cell.
            MVCViewTableCell cell2Element =  this.InitializeModificationDetailRemovedBusinessItemRemovedBusinessItemRowCell2Element(result, item, rowIdxModificationDetail);
            result.Cells.Add(cell2Element);
            // The row is returned with both cells attached and parented to it.
            return result;

        }
    }
}
