/*
 * Builds the view-element tree for the rows of a changes repeater on the request amendment view,
 * one row per repeated item. Each Initialize method creates a single element, sets Controller to
 * this, sets ParentElement to the element passed in, and builds its Id from a fixed path with
 * rowIdxRepeaterChanges inserted. Row methods build two cells, and cell methods build one child
 * each, so control flows row, then cell, then image or span. Sentence spans fill a format string
 * from item.Value.NewValue and item.Value.OldValue and also store those values as JSON in a
 * data-sentencevalues attribute. Every method is virtual, so a subclass can replace any level of
 * the tree.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.HelperClasses;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.Translator.Types;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.MetaModels.Extensions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using System.Security.Cryptography.X509Certificates;



namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// Controller class for Community.Tendering.RequestAmendmentViewGenerated.
	/// </summary>
	/// <remarks>
	/// This class is generated. Values may be lost the next time the code is generated if manual changes are made.
	/// </remarks>
	public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<RequestAmendmentViewModel>
	{
		
		/// <summary>
		/// Builds the first cell of an added-BPIN row, which holds only the plus icon. The row
		/// index goes into {0} of the Id, so row 3 gives ..._trAddedBPINItem_3_tdCell1, and each
		/// repeated row gets distinct ids. The cell itself is passed as the image's parent, so the
		/// child's ParentElement points back to this cell.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedBPINItemAddedBPINItemCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableCell tableCell1Element = new MVCViewTableCell(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedBPINItem_trAddedBPINItem_{0}_tdCell1", rowIdxRepeaterChanges), ParentElement = parent };
			// The collection is assigned here because the Add below writes into it.
			tableCell1Element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewImage imgAddedElement = InitializeChangesP2GenTableChangesRepeaterChangesAddedBPINItemAddedBPINItemCell1ImgAddedElement(tableCell1Element, item, rowIdxRepeaterChanges);
			tableCell1Element.ChildElements.Add(imgAddedElement);
			return tableCell1Element;
		}
		
		
		/// <summary>
		/// The image Id is the cell Id with _imgImgAdded appended, so it stays nested under the
		/// cell's id for the same row index. The image source is built by GenerateContentUrl from a
		/// relative path under Images.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesAddedBPINItemAddedBPINItemCell1ImgAddedElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewImage imgAddedElement = new MVCViewImage(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedBPINItem_trAddedBPINItem_{0}_tdCell1_imgImgAdded", rowIdxRepeaterChanges), ParentElement = parent, Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\plus.png")) };
			return imgAddedElement;
		}
		
		
		/// <summary>
		/// Builds the text cell of an added-BPIN row. It wraps the sentence span, passing the cell
		/// as its parent and the same item and row index.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedBPINItemAddedBPINItemCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableCell tableCell2Element = new MVCViewTableCell(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedBPINItem_trAddedBPINItem_{0}_tdCell2", rowIdxRepeaterChanges), ParentElement = parent };
			tableCell2Element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewSpan spnAddedANewBPIN0GenElement = InitializeAddedANewBPIN0GenElement(tableCell2Element, item, rowIdxRepeaterChanges);
			tableCell2Element.ChildElements.Add(spnAddedANewBPIN0GenElement);
			return tableCell2Element;
		}
		
		
		/// <summary>
		/// Builds the span that states which BPIN was added. HelpText and Title share one wrapper
		/// instance. Text gets its own wrapper with the same format string and values.
		/// </summary>
		public virtual MVCViewSpan InitializeAddedANewBPIN0GenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Values are positional: NewValue fills {0} and OldValue fills {1}. For example,
			// NewValue 12 and OldValue 2023 give "The BPIN 12 of the year 2023 was added".
			StringFormatValueWrapper spnAddedANewBPIN0GenElementAttributeWrapper = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("The BPIN {0} of the year {1} was added"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {item.Value.NewValue, item.Value.OldValue}) };
			// Unlike the cell and image ids, the span Id is only the name plus the row index, for
			// example spnAddedANewBPIN0Gen_3.
			MVCViewSpan spnAddedANewBPIN0GenElement = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnAddedANewBPIN0Gen@") { Controller = this, Id = string.Format("spnAddedANewBPIN0Gen_{0}", rowIdxRepeaterChanges), ParentElement = parent, HelpText = spnAddedANewBPIN0GenElementAttributeWrapper, Title = spnAddedANewBPIN0GenElementAttributeWrapper, Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("The BPIN {0} of the year {1} was added"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {item.Value.NewValue, item.Value.OldValue}) } };
			// Text was set to a StringFormatValueWrapper in the initializer just above, so this
			// branch runs for every span built here.
			if (spnAddedANewBPIN0GenElement.Text is StringFormatValueWrapper)
			{
			// There is one entry per placeholder, in the same order as the Values list. A value
			// without HasValue becomes an empty string, so the list always has two entries. For
			// example, NewValue 12 with OldValue unset gives values "12" and "".
			List<object> _attribute = new List<object>
								{
									new
									{
										Name = string.Empty,
										Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty
									},
									new
									{
										Name = string.Empty,
										Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty
									}
								};
			// JsonHelper serializes the list for use as an HTML attribute value. The raw values
			// then travel with the element alongside the already formatted sentence.
			spnAddedANewBPIN0GenElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_attribute);
			}
			return spnAddedANewBPIN0GenElement;
		}
		
		
		/// <summary>
		/// Builds a removed-BPIN row. The icon cell is added before the text cell, and that order
		/// is the column order in the Cells collection.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesRemovedBPINItemRemovedBPINItemElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableRow trRemovedBPINItemGenElement = new MVCViewTableRow(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedBPINItem_trRemovedBPINItem_{0}", rowIdxRepeaterChanges), ParentElement = parent };
			trRemovedBPINItemGenElement.Cells = new MVCViewTableCellCollection();
			MVCViewTableCell tdCell1Element = InitializeChangesP2GenTableChangesRepeaterChangesRemovedBPINItemRemovedBPINItemCell1Element(trRemovedBPINItemGenElement, item, rowIdxRepeaterChanges);
			trRemovedBPINItemGenElement.Cells.Add(tdCell1Element);
			MVCViewTableCell tdCell2Element = InitializeChangesP2GenTableChangesRepeaterChangesRemovedBPINItemRemovedBPINItemCell2Element(trRemovedBPINItemGenElement, item, rowIdxRepeaterChanges);
			trRemovedBPINItemGenElement.Cells.Add(tdCell2Element);
			return trRemovedBPINItemGenElement;
		}
		
		
		/// <summary>
		/// Builds the first cell of a removed-BPIN row. Its Id uses the same scheme as the added
		/// row, with rpteRemovedBPINItem and trRemovedBPINItem in the path.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedBPINItemRemovedBPINItemCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableCell tdCell1Element = new MVCViewTableCell(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedBPINItem_trRemovedBPINItem_{0}_tdCell1", rowIdxRepeaterChanges), ParentElement = parent };
			tdCell1Element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewImage imgRemovedElement = InitializeChangesP2GenTableChangesRepeaterChangesRemovedBPINItemRemovedBPINItemCell1ImgRemovedElement(tdCell1Element, item, rowIdxRepeaterChanges);
			tdCell1Element.ChildElements.Add(imgRemovedElement);
			return tdCell1Element;
		}
		
		
		/// <summary>
		/// Same as the added-row icon but with cross.png. The Id ends in _imgImgRemoved beneath the
		/// cell's id.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesRemovedBPINItemRemovedBPINItemCell1ImgRemovedElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewImage imgRemovedElement = new MVCViewImage(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedBPINItem_trRemovedBPINItem_{0}_tdCell1_imgImgRemoved", rowIdxRepeaterChanges), ParentElement = parent, Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\cross.png")) };
			return imgRemovedElement;
		}
		
		
		/// <summary>
		/// Builds the text cell of a removed-BPIN row. It wraps the removal sentence span for the
		/// same item and row index.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedBPINItemRemovedBPINItemCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableCell tdCell2Element = new MVCViewTableCell(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedBPINItem_trRemovedBPINItem_{0}_tdCell2", rowIdxRepeaterChanges), ParentElement = parent };
			tdCell2Element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewSpan spnTheBPINItem0WasRemovedGenElement = InitializeTheBPINItem0WasRemovedGenElement(tdCell2Element, item, rowIdxRepeaterChanges);
			tdCell2Element.ChildElements.Add(spnTheBPINItem0WasRemovedGenElement);
			return tdCell2Element;
		}
		
		
		/// <summary>
		/// Mirrors the added-BPIN span with a "was removed" sentence. NewValue still fills {0} and
		/// OldValue fills {1}, the same order as the added case.
		/// </summary>
		public virtual MVCViewSpan InitializeTheBPINItem0WasRemovedGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			StringFormatValueWrapper spnTheBPINItem0WasRemovedGenElementAttributeWrapper = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("The BPIN {0} of the year {1} was removed"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {item.Value.NewValue, item.Value.OldValue}) };
			MVCViewSpan spnTheBPINItem0WasRemovedGenElement = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheBPINItem0WasRemovedGen@") { Controller = this, Id = string.Format("spnTheBPINItem0WasRemovedGen_{0}", rowIdxRepeaterChanges), ParentElement = parent, HelpText = spnTheBPINItem0WasRemovedGenElementAttributeWrapper, Title = spnTheBPINItem0WasRemovedGenElementAttributeWrapper, Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("The BPIN {0} of the year {1} was removed"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {item.Value.NewValue, item.Value.OldValue}) } };
			// This always holds, because Text was assigned a StringFormatValueWrapper in the
			// initializer above.
			if (spnTheBPINItem0WasRemovedGenElement.Text is StringFormatValueWrapper)
			{
			// Same two-entry shape as the added span: Name is empty, and an unset value becomes an
			// empty string.
			List<object> _attribute = new List<object>
								{
									new
									{
										Name = string.Empty,
										Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty
									},
									new
									{
										Name = string.Empty,
										Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty
									}
								};
			// The serialized values are stored under the same attribute key as the added span.
			spnTheBPINItem0WasRemovedGenElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_attribute);
			}
			return spnTheBPINItem0WasRemovedGenElement;
		}
		
		
		/// <summary>
		/// Builds an added-SPGR row with the same two-cell layout, icon then text. The ids use
		/// rpteAddedSPGRItem and trAddedSPGRItem in the path.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesAddedSPGRItemAddedSPGRItemElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableRow trAddedSPGRItemGenElement = new MVCViewTableRow(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedSPGRItem_trAddedSPGRItem_{0}", rowIdxRepeaterChanges), ParentElement = parent };
			trAddedSPGRItemGenElement.Cells = new MVCViewTableCellCollection();
			MVCViewTableCell tdCell1Element = InitializeChangesP2GenTableChangesRepeaterChangesAddedSPGRItemAddedSPGRItemCell1Element(trAddedSPGRItemGenElement, item, rowIdxRepeaterChanges);
			trAddedSPGRItemGenElement.Cells.Add(tdCell1Element);
			MVCViewTableCell tdCell2Element = InitializeChangesP2GenTableChangesRepeaterChangesAddedSPGRItemAddedSPGRItemCell2Element(trAddedSPGRItemGenElement, item, rowIdxRepeaterChanges);
			trAddedSPGRItemGenElement.Cells.Add(tdCell2Element);
			return trAddedSPGRItemGenElement;
		}
		
		
		/// <summary>
		/// Builds the first cell of an added-SPGR row, which holds the plus icon.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedSPGRItemAddedSPGRItemCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableCell tdCell1Element = new MVCViewTableCell(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedSPGRItem_trAddedSPGRItem_{0}_tdCell1", rowIdxRepeaterChanges), ParentElement = parent };
			tdCell1Element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewImage imgAddElement = InitializeChangesP2GenTableChangesRepeaterChangesAddedSPGRItemAddedSPGRItemCell1ImgAddElement(tdCell1Element, item, rowIdxRepeaterChanges);
			tdCell1Element.ChildElements.Add(imgAddElement);
			return tdCell1Element;
		}
		
		
		/// <summary>
		/// Uses the same plus icon as the added-BPIN row. The Id suffix here is _imgImgAdd, not
		/// _imgImgAdded.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesAddedSPGRItemAddedSPGRItemCell1ImgAddElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewImage imgAddElement = new MVCViewImage(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedSPGRItem_trAddedSPGRItem_{0}_tdCell1_imgImgAdd", rowIdxRepeaterChanges), ParentElement = parent, Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\plus.png")) };
			return imgAddElement;
		}
	}
}
