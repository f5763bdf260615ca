/*
 * Builds the view-element tree for rows of a repeated changes table, where each row describes one
 * changed field of an amendment. A row method creates the row and asks two cell methods for its
 * cells. The first cell holds a pencil icon image, and the second holds a span whose text fills a
 * sentence template with the item's old and/or new value. Every method receives the parent
 * element, the same item and the repeater row index, and passes all three down. The row index is
 * formatted into each Id so that repeated rows get distinct ids. The methods are virtual, so a
 * derived controller can replace any single node.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Translation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utility;
using AlneDex.Mvc.Community.Tendering.Views;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using StarterSTSLib;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// Controller for generated web items for view RequestAmendmentView
	/// </summary>
	public abstract partial class RequestAmendmentViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.RequestAmendmentViewModel>
	{
		
		// Initialize the Changes@P2GenTable.ChangesRepeater.ChangesChangedLimitRepliesToSmallCompaniesByLotField.ChangedLimitRepliesToSmallCompaniesByLot@.Cell1 control.
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedLimitRepliesToSmallCompaniesByLotFieldChangedLimitRepliesToSmallCompaniesByLotCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Creates the icon cell of the limit-replies row. The Id embeds the row index; for
			// rowIdxRepeaterChanges = 2 it ends in
			// "_trChangedLimitRepliesToSmallCompaniesByLot_2_tdCell1". The parent is linked
			// through ParentElement here, while the caller adds this cell to its own collection.
			MVCViewTableCell cellElm = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLimitRepliesToSmallCompaniesByLotField_trChangedLimitRepliesToSmallCompaniesByLot_{0}_tdCell1", rowIdxRepeaterChanges),
				ParentElement = parent,
			};
			// The collection must exist before the Add below, because the object initializer above
			// does not create it.
			cellElm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The cell itself is passed as the parent, so the image's ParentElement points back to
			// this cell and its Id extends this cell's Id.
			MVCViewImage ViewElements_ElementsMVCViewImageCell1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedLimitRepliesToSmallCompaniesByLotFieldChangedLimitRepliesToSmallCompaniesByLotCell1ImgChangeElement(cellElm, item, rowIdxRepeaterChanges)	;
	    	// Attaching the child is this method's job; the image initializer only sets the back
	    	// reference and does not register itself.
	    	cellElm.ChildElements.Add(ViewElements_ElementsMVCViewImageCell1);
		    // The cell is returned unattached, and the calling row method adds it to its Cells.
		    return cellElm;
		}
		
		// Initialize the Changes@P2GenTable.ChangesRepeater.ChangesChangedLimitRepliesToSmallCompaniesByLotField.ChangedLimitRepliesToSmallCompaniesByLot@.Cell1.imgImgChange control.
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedLimitRepliesToSmallCompaniesByLotFieldChangedLimitRepliesToSmallCompaniesByLotCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Creates the change marker image. Its Id is the cell Id plus "_imgImgChange", with
			// the same row index in the middle. The item argument is not read here, so this image
			// is the same for every row apart from its Id.
			MVCViewImage elm = new MVCViewImage(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLimitRepliesToSmallCompaniesByLotField_trChangedLimitRepliesToSmallCompaniesByLot_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
				ParentElement = parent,
				
				Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png")),				
			};
			// The caller is responsible for adding this image to the cell's ChildElements.
			return elm;
		}
		
		// Initialize the Changes@P2GenTable.ChangesRepeater.ChangesChangedLimitRepliesToSmallCompaniesByLotField.ChangedLimitRepliesToSmallCompaniesByLot@.Cell2 control.
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedLimitRepliesToSmallCompaniesByLotFieldChangedLimitRepliesToSmallCompaniesByLotCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Creates the description cell of the limit-replies row. Its Id matches the Cell1
			// pattern but ends in "_tdCell2", which keeps the two cells of one row apart.
			MVCViewTableCell cellElm = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLimitRepliesToSmallCompaniesByLotField_trChangedLimitRepliesToSmallCompaniesByLot_{0}_tdCell2", rowIdxRepeaterChanges),
				ParentElement = parent,
			};
			// This cell also creates its child collection before adding to it.
			cellElm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The span text is built from item, so this is the only part of the cell that depends
			// on the changed values.
			MVCViewSpan ViewElements_ElementsMVCViewSpanCell2 = this.InitializeDescriptionLimitRepliesToSmallCompaniesByLotElement(cellElm, item, rowIdxRepeaterChanges)	;
	    	// After this Add, the span is the only child of the cell.
	    	cellElm.ChildElements.Add(ViewElements_ElementsMVCViewSpanCell2);
		    // The cell is returned for the row method to add to the row's Cells.
		    return cellElm;
		}
		
		// Initialize the DescriptionLimitRepliesToSmallCompaniesByLot@ control.
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeDescriptionLimitRepliesToSmallCompaniesByLotElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// This wrapper formats the template with two values: {0} takes item.Value.OldValue and
			// {1} takes item.Value.NewValue. The same instance is assigned to both HelpText and
			// Title below, so those two properties share one object.
			var spnDescriptionLimitRepliesToSmallCompaniesByLotHelptext = new StringFormatValueWrapper
			{
				FormatString = new StringValueWrapper(@"The field 'Are the lots associated to mipymes' was changed from “{0}” to “{1}”."),
				Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{item.Value.OldValue, item.Value.NewValue}),				
			};
			// The string passed to the constructor is a dotted key for this span. Text receives
			// its own wrapper with the same template and values as the help text, so changing one
			// template does not change the other.
			MVCViewSpan elm = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnDescriptionLimitRepliesToSmallCompaniesByLot@")
			{
				Controller = this,
				Id = string.Format("spnDescriptionLimitRepliesToSmallCompaniesByLot_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
				HelpText = spnDescriptionLimitRepliesToSmallCompaniesByLotHelptext,
				Title = spnDescriptionLimitRepliesToSmallCompaniesByLotHelptext,
				Text = new StringFormatValueWrapper
				{
					FormatString = new StringValueWrapper(@"The field 'Are the lots associated to mipymes' was changed from “{0}” to “{1}”."),
					Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{item.Value.OldValue, item.Value.NewValue}),					
				},
			};
			// Add data-* attributes.
			if((elm.Text as StringFormatValueWrapper) != null)	
			{
				// Each value becomes an anonymous object with an empty name. A wrapper without a
				// value gives an empty string, so the list always has two entries, in template
				// order. For example, if the old value is "No" and the new value is missing, the
				// list holds value "No" and then value "".
				List<object> _list = new List<object>(){new {name = string.Empty, value = (item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty)}, new {name = string.Empty, value = (item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty)}};
				// The list is serialized by JsonHelper and stored in a data-sentencevalues
				// attribute. This lets the rendered span carry the raw values that fill the
				// sentence placeholders.
				elm.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_list);
			}
			// The span is returned for the Cell2 method to add as the cell's only child.
			return elm;
		}
		
		// Initialize the Changes@P2GenTable.ChangesRepeater.ChangesChangedBasePrice.ChangedBasePrice@ control.
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedBasePriceChangedBasePriceElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Builds the row for a base price change. The Id ends in "_trChangedBasePrice_{row}",
			// and the cell Ids below extend this prefix with "_tdCell1" and "_tdCell2".
			MVCViewTableRow rowElm = new MVCViewTableRow(null) 
	    	{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedBasePrice_trChangedBasePrice_{0}", rowIdxRepeaterChanges), 
				ParentElement = parent,
			};
			// Cells must be created before the two Adds that follow.
			rowElm.Cells = new MVCViewTableCellCollection();
			// The row is passed as the parent of each cell. The cells are added in call order, so
			// the icon cell comes before the text cell.
			MVCViewTableCell ViewElements_ElementsMVCViewTableCellrow = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedBasePriceChangedBasePriceCell1Element(rowElm, item, rowIdxRepeaterChanges);
			rowElm.Cells.Add(ViewElements_ElementsMVCViewTableCellrow);
			// Same item and row index as the first cell, so both cells describe the same change.
			MVCViewTableCell ViewElements_ElementsMVCViewTableCellrow1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedBasePriceChangedBasePriceCell2Element(rowElm, item, rowIdxRepeaterChanges);
			rowElm.Cells.Add(ViewElements_ElementsMVCViewTableCellrow1);
			// The row is returned to the caller, which attaches it to the repeater.
			return rowElm;
		}
		
		// Initialize the Changes@P2GenTable.ChangesRepeater.ChangesChangedBasePrice.ChangedBasePrice@.Cell1 control.
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedBasePriceChangedBasePriceCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Creates the icon cell of the base price row. It has the same structure as the
			// limit-replies icon cell but its own Id prefix.
			MVCViewTableCell cellElm = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedBasePrice_trChangedBasePrice_{0}_tdCell1", rowIdxRepeaterChanges),
				ParentElement = parent,
			};
			// The collection is created before the child image is added.
			cellElm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The image receives this cell as its parent, so its Id and ParentElement both follow
			// from this cell.
			MVCViewImage ViewElements_ElementsMVCViewImageCell1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedBasePriceChangedBasePriceCell1ImgChangeElement(cellElm, item, rowIdxRepeaterChanges)	;
	    	cellElm.ChildElements.Add(ViewElements_ElementsMVCViewImageCell1);
		    // The cell is returned for the row method to add.
		    return cellElm;
		}
		
		// Initialize the Changes@P2GenTable.ChangesRepeater.ChangesChangedBasePrice.ChangedBasePrice@.Cell1.imgImgChange control.
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedBasePriceChangedBasePriceCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Creates the same pencil icon as the other rows; only the Id differs, ending in
			// "_trChangedBasePrice_{row}_tdCell1_imgImgChange".
			MVCViewImage elm = new MVCViewImage(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedBasePrice_trChangedBasePrice_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
				ParentElement = parent,
				
				Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png")),				
			};
			// The image is returned unattached, and the cell method adds it.
			return elm;
		}
		
		// Initialize the Changes@P2GenTable.ChangesRepeater.ChangesChangedBasePrice.ChangedBasePrice@.Cell2 control.
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedBasePriceChangedBasePriceCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Creates the base price description cell with Id suffix "_tdCell2".
			MVCViewTableCell cellElm = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedBasePrice_trChangedBasePrice_{0}_tdCell2", rowIdxRepeaterChanges),
				ParentElement = parent,
			};
			// The collection is created before the Add below.
			cellElm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The child span holds the one-value sentence for the new base price.
			MVCViewSpan ViewElements_ElementsMVCViewSpanCell2 = this.InitializeTheRequestsFieldBasePriceWasChGenElement(cellElm, item, rowIdxRepeaterChanges)	;
	    	cellElm.ChildElements.Add(ViewElements_ElementsMVCViewSpanCell2);
		    // The cell is returned for the row's second Add.
		    return cellElm;
		}
		
		// Initialize the TheRequestsFieldBasePriceWasChGen@ control.
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheRequestsFieldBasePriceWasChGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Unlike the limit-replies sentence, this template has a single {0} slot, filled only
			// from item.Value.NewValue, so the old base price is never displayed. HelpText and
			// Title share this instance.
			var spnTheRequestsFieldBasePriceWasChGenHelptext = new StringFormatValueWrapper
			{
				FormatString = new StringValueWrapper(@"The request's field Base Price was changed to {0}"),
				Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{item.Value.NewValue}),				
			};
			// Text gets a separate wrapper with the same one-value template. Its Id is
			// "spnTheRequestsFieldBasePriceWasChGen_{row}", which does not carry the table prefix.
			MVCViewSpan elm = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheRequestsFieldBasePriceWasChGen@")
			{
				Controller = this,
				Id = string.Format("spnTheRequestsFieldBasePriceWasChGen_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
				HelpText = spnTheRequestsFieldBasePriceWasChGenHelptext,
				Title = spnTheRequestsFieldBasePriceWasChGenHelptext,
				Text = new StringFormatValueWrapper
				{
					FormatString = new StringValueWrapper(@"The request's field Base Price was changed to {0}"),
					Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{item.Value.NewValue}),					
				},
			};
			// Add data-* attributes.
			if((elm.Text as StringFormatValueWrapper) != null)	
			{
				// The list holds a single entry for the new value, with an empty string when no
				// value is present. It matches the single placeholder in the template.
				List<object> _list = new List<object>(){new {name = string.Empty, value = (item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty)}};
				// The serialized one-element list is stored in the same data-sentencevalues
				// attribute used by the other sentence spans.
				elm.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_list);
			}
			// The span is returned for the Cell2 method to add.
			return elm;
		}
		
		// Initialize the Changes@P2GenTable.ChangesRepeater.ChangesChangedMinPrice.ChangedMinPrice@ control.
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedMinPriceChangedMinPriceElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Builds the row for a minimum price change, with the same shape as the base price
			// row: an icon cell followed by a text cell, under the Id prefix
			// "_trChangedMinPrice_{row}".
			MVCViewTableRow rowElm = new MVCViewTableRow(null) 
	    	{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedMinPrice_trChangedMinPrice_{0}", rowIdxRepeaterChanges), 
				ParentElement = parent,
			};
			// Cells is created before the two cells are added.
			rowElm.Cells = new MVCViewTableCellCollection();
			// The icon cell is added first, so it renders in the first column.
			MVCViewTableCell ViewElements_ElementsMVCViewTableCellrow2 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedMinPriceChangedMinPriceCell1Element(rowElm, item, rowIdxRepeaterChanges);
			rowElm.Cells.Add(ViewElements_ElementsMVCViewTableCellrow2);
			// The text cell is added second, so it renders in the second column.
			MVCViewTableCell ViewElements_ElementsMVCViewTableCellrow3 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedMinPriceChangedMinPriceCell2Element(rowElm, item, rowIdxRepeaterChanges);
			rowElm.Cells.Add(ViewElements_ElementsMVCViewTableCellrow3);
			// The row is returned to the caller.
			return rowElm;
		}
		
		// Initialize the Changes@P2GenTable.ChangesRepeater.ChangesChangedMinPrice.ChangedMinPrice@.Cell1 control.
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedMinPriceChangedMinPriceCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Creates the icon cell of the minimum price row. For rowIdxRepeaterChanges = 0 the Id
			// ends in "_trChangedMinPrice_0_tdCell1".
			MVCViewTableCell cellElm = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedMinPrice_trChangedMinPrice_{0}_tdCell1", rowIdxRepeaterChanges),
				ParentElement = parent,
			};
			// The collection is created before the image is added.
			cellElm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The image gets this cell as its parent and the same row index.
			MVCViewImage ViewElements_ElementsMVCViewImageCell11 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedMinPriceChangedMinPriceCell1ImgChangeElement(cellElm, item, rowIdxRepeaterChanges)	;
	    	cellElm.ChildElements.Add(ViewElements_ElementsMVCViewImageCell11);
		    // The cell is returned for the row method to add.
		    return cellElm;
		}
		
		// Initialize the Changes@P2GenTable.ChangesRepeater.ChangesChangedMinPrice.ChangedMinPrice@.Cell1.imgImgChange control.
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedMinPriceChangedMinPriceCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Creates the same pencil icon as the other rows, with an Id under the minimum price
			// cell.
			MVCViewImage elm = new MVCViewImage(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedMinPrice_trChangedMinPrice_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
				ParentElement = parent,
				
				Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png")),				
			};
			// The image is returned unattached, and the cell method adds it.
			return elm;
		}
		
		// Initialize the Changes@P2GenTable.ChangesRepeater.ChangesChangedMinPrice.ChangedMinPrice@.Cell2 control.
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedMinPriceChangedMinPriceCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Creates the minimum price description cell, with Id suffix "_tdCell2".
			MVCViewTableCell cellElm = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedMinPrice_trChangedMinPrice_{0}_tdCell2", rowIdxRepeaterChanges),
				ParentElement = parent,
			};
			// The collection is created before the child span is added.
			cellElm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The sentence span is produced by InitializeTheRequestsFieldMinimumPriceWaGenElement,
			// which receives this cell, the item and the row index.
			MVCViewSpan ViewElements_ElementsMVCViewSpanCell2 = this.InitializeTheRequestsFieldMinimumPriceWaGenElement(cellElm, item, rowIdxRepeaterChanges)	;
	    	cellElm.ChildElements.Add(ViewElements_ElementsMVCViewSpanCell2);
		    // The cell is returned for the minimum price row's second Add.
		    return cellElm;
		}
	}
}
