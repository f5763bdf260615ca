/*
 * Builds the view elements for the rows of a changes table, one row per changed request field,
 * from a value node and the repeater row index. A row builder creates a table row and fills it
 * with two cells in order: the first holds a pencil icon, the second holds a span saying which
 * field changed and to what. Each builder passes the element it just created as the parent of its
 * children and forwards the same item and row index. Every element Id embeds that row index, which
 * keeps Ids distinct across repeater rows. All builders are virtual, so a derived controller can
 * replace any level of this tree.
 */
using System.Web;
using System.Web.UI;
using System.Collections.Generic;

using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Common.MetaModels;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.CustomExpressions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Validation;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.ContractsForProviders.Common;
using Fenlalio.CommonLibrary.Services.ContractsForProviders.Reporing;
using Fenlalio.CommonLibrary.Services.ContractsForProviders.Queries;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Adapter;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Community;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.DocumentsManager.Authorization;
using Fenlalio.CommonLibrary.DocumentsManager.Transformations.XSLT;
using AlneDex.DataSheetManager.Mvc.Base.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Services;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase <AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel>
	{
		/// <summary>
		/// Builds the second cell of the Accept Bundle Items row, holding the change sentence span.
		/// For row index 3 the Id becomes
		/// "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptBundleItems_trChangedAcceptBundleItems_3_tdCell2".
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptBundleItemsChangedAcceptBundleItemsCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			/* Initialize view elements */
			var result = new MVCViewTableCell(null) 
			{
				Controller = this,			
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptBundleItems_trChangedAcceptBundleItems_{0}_tdCell2", rowIdxRepeaterChanges),
				ParentElement = parent,
			};

			// The cell gets a fresh collection here, so the span added below is its only child.
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						
			// The cell is passed as parent so the span's ParentElement points back to it.
			var theRequestsFieldAcceptBundleItGenChild = InitializeTheRequestsFieldAcceptBundleItGenElement(result, item, rowIdxRepeaterChanges);
			result.ChildElements.Add(theRequestsFieldAcceptBundleItGenChild);
			
			/* Return result */
			return result;	
		}

		/// <summary>
		/// Builds the span with the sentence about Accept Bundle Items, filling {0} with the node's
		/// new value. The same format and value are set three times: help text, title and display
		/// text.
		/// </summary>
		public virtual MVCViewSpan InitializeTheRequestsFieldAcceptBundleItGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// HelpText and Title share this one wrapper instance. Text gets a separate wrapper
			// with the same format and value, so changing one does not change the other.
			var theRequestsFieldAcceptBundleItGen_HelpTitleText = new StringFormatValueWrapper() 
			{
				FormatString = new StringValueWrapper("The request's field Accept Bundle Items was changed to {0}"),
				Values =  new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {  (item.Value.NewValue) })
			};
								
			/* Initialize view elements */
			var result = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheRequestsFieldAcceptBundleItGen@") 
			{
				Controller = this,			
				Id = string.Format("spnTheRequestsFieldAcceptBundleItGen_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
							HelpText = theRequestsFieldAcceptBundleItGen_HelpTitleText, 
			Title = theRequestsFieldAcceptBundleItGen_HelpTitleText, 
			
				Text = new StringFormatValueWrapper() 
				{
					FormatString = new StringValueWrapper("The request's field Accept Bundle Items was changed to {0}"),
					Values =  new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {  (item.Value.NewValue) })
				},
			};
			
			// The sentence-values attribute is written only when Text holds a format wrapper. This
			// is the case for the Text set just above.
			if (result.Text is StringFormatValueWrapper)
			{
				// Holds one entry with an empty sentence and the new value as a string. If the new
				// value has no value, the string is empty, so the attribute still carries one
				// entry rather than a null.
				var spnTheRequestsFieldAcceptBundleItGenData = new List<object>() {
					new { sentence = "", values = (item.Value.NewValue.HasValue) ? item.Value.NewValue.Value.ToString() : "", },
				
				};
				
				// Serializes the entry list to JSON for the HTML data-sentencevalues attribute,
				// which carries the raw substituted value alongside the rendered text.
				result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnTheRequestsFieldAcceptBundleItGenData);
			}
			
			/* Return result */
			return result;	
		}

		/// <summary>
		/// Builds the Accept Split Items table row. It follows the same shape as the other field
		/// rows: an icon cell first, then a text cell, both built from the same item and row index.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptSplitItemsChangedAcceptSplitItemsElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			/* Initialize view elements */
			var result = new MVCViewTableRow(null) 
			{
				Controller = this,			
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptSplitItems_trChangedAcceptSplitItems_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
			};

			// The row starts with an empty cell collection, so only the two cells added below
			// appear, in the order they are added.
			result.Cells = new MVCViewTableCellCollection();
						
			// Cell one, the icon cell, is built and added first, so it renders before the text
			// cell.
			var changesP2GenTableChangesRepeaterChangesChangedAcceptSplitItemsChangedAcceptSplitItemsCell1Child = InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptSplitItemsChangedAcceptSplitItemsCell1Element(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(changesP2GenTableChangesRepeaterChangesChangedAcceptSplitItemsChangedAcceptSplitItemsCell1Child);
			// Cell two carries the change sentence. Both cells receive the row as parent.
			var changesP2GenTableChangesRepeaterChangesChangedAcceptSplitItemsChangedAcceptSplitItemsCell2Child = InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptSplitItemsChangedAcceptSplitItemsCell2Element(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(changesP2GenTableChangesRepeaterChangesChangedAcceptSplitItemsChangedAcceptSplitItemsCell2Child);
			
			/* Return result */
			return result;	
		}

		/// <summary>
		/// Builds the first cell of the Accept Split Items row, whose Id is the row Id with
		/// "_tdCell1" appended, for example "..._trChangedAcceptSplitItems_0_tdCell1" for row 0.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptSplitItemsChangedAcceptSplitItemsCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			/* Initialize view elements */
			var result = new MVCViewTableCell(null) 
			{
				Controller = this,			
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptSplitItems_trChangedAcceptSplitItems_{0}_tdCell1", rowIdxRepeaterChanges),
				ParentElement = parent,
			};

			// A fresh child collection, so the image below is the cell's single child.
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						
			// The image builder receives the cell as parent along with the unchanged item and row
			// index.
			var changesP2GenTableChangesRepeaterChangesChangedAcceptSplitItemsChangedAcceptSplitItemsCell1ImgChangeChild = InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptSplitItemsChangedAcceptSplitItemsCell1ImgChangeElement(result, item, rowIdxRepeaterChanges);
			result.ChildElements.Add(changesP2GenTableChangesRepeaterChangesChangedAcceptSplitItemsChangedAcceptSplitItemsCell1ImgChangeChild);
			
			/* Return result */
			return result;	
		}

		/// <summary>
		/// Builds the change icon image. Its source is resolved through GenerateContentUrl from a
		/// relative content path, and it does not depend on the item's value.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptSplitItemsChangedAcceptSplitItemsCell1ImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			/* Initialize view elements */
			var result = new MVCViewImage(null) 
			{
				Controller = this,			
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptSplitItems_trChangedAcceptSplitItems_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
				ParentElement = parent,
			
				Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")),
			};
			
			/* Return result */
			return result;	
		}

		/// <summary>
		/// Builds the second cell of the Accept Split Items row, containing only the sentence span.
		/// Its Id ends in "_tdCell2" after the row index.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptSplitItemsChangedAcceptSplitItemsCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			/* Initialize view elements */
			var result = new MVCViewTableCell(null) 
			{
				Controller = this,			
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptSplitItems_trChangedAcceptSplitItems_{0}_tdCell2", rowIdxRepeaterChanges),
				ParentElement = parent,
			};

			// The cell starts with an empty collection, so the span added below is its only
			// content.
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						
			// The span's Id depends only on the row index, for example
			// "spnTheRequestsFieldAcceptSplitIteGen_2" for row 2.
			var theRequestsFieldAcceptSplitIteGenChild = InitializeTheRequestsFieldAcceptSplitIteGenElement(result, item, rowIdxRepeaterChanges);
			result.ChildElements.Add(theRequestsFieldAcceptSplitIteGenChild);
			
			/* Return result */
			return result;	
		}

		/// <summary>
		/// Builds the Accept Split Items sentence span, setting help text, title and display text
		/// from the same format string and the node's new value.
		/// </summary>
		public virtual MVCViewSpan InitializeTheRequestsFieldAcceptSplitIteGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// This one wrapper is assigned to both HelpText and Title, so the tooltip and title
			// always show the same sentence.
			var theRequestsFieldAcceptSplitIteGen_HelpTitleText = new StringFormatValueWrapper() 
			{
				FormatString = new StringValueWrapper("The request's field Accept Split Items was changed to {0}"),
				Values =  new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {  (item.Value.NewValue) })
			};
								
			/* Initialize view elements */
			var result = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheRequestsFieldAcceptSplitIteGen@") 
			{
				Controller = this,			
				Id = string.Format("spnTheRequestsFieldAcceptSplitIteGen_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
							HelpText = theRequestsFieldAcceptSplitIteGen_HelpTitleText, 
			Title = theRequestsFieldAcceptSplitIteGen_HelpTitleText, 
			
				Text = new StringFormatValueWrapper() 
				{
					FormatString = new StringValueWrapper("The request's field Accept Split Items was changed to {0}"),
					Values =  new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {  (item.Value.NewValue) })
				},
			};
			
			// The attribute is added only if Text holds a format wrapper. Text is assigned as one
			// just above.
			if (result.Text is StringFormatValueWrapper)
			{
				// If the new value has no value, values becomes the empty string. Otherwise it is
				// the result of that value's ToString.
				var spnTheRequestsFieldAcceptSplitIteGenData = new List<object>() {
					new { sentence = "", values = (item.Value.NewValue.HasValue) ? item.Value.NewValue.Value.ToString() : "", },
				
				};
				
				// The entry list is written as JSON into data-sentencevalues through the helper
				// that encodes it for use inside an HTML attribute.
				result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnTheRequestsFieldAcceptSplitIteGenData);
			}
			
			/* Return result */
			return result;	
		}

		/// <summary>
		/// Builds the Accept Volume Discount table row. Its Id embeds the row index, for example
		/// "..._trChangedAcceptVolumeDiscount_5" for row 5.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptVolumeDiscountChangedAcceptVolumeDiscountElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			/* Initialize view elements */
			var result = new MVCViewTableRow(null) 
			{
				Controller = this,			
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptVolumeDiscount_trChangedAcceptVolumeDiscount_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
			};

			// The row's cells are collected in a new collection, so their order is the order of
			// the two Add calls below.
			result.Cells = new MVCViewTableCellCollection();
						
			// The icon cell is added before the text cell, matching the column order of the other
			// field rows.
			var changesP2GenTableChangesRepeaterChangesChangedAcceptVolumeDiscountChangedAcceptVolumeDiscountCell1Child = InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptVolumeDiscountChangedAcceptVolumeDiscountCell1Element(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(changesP2GenTableChangesRepeaterChangesChangedAcceptVolumeDiscountChangedAcceptVolumeDiscountCell1Child);
			// The second cell is built with the row as parent and receives the same item and row
			// index as the first cell.
			var changesP2GenTableChangesRepeaterChangesChangedAcceptVolumeDiscountChangedAcceptVolumeDiscountCell2Child = InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptVolumeDiscountChangedAcceptVolumeDiscountCell2Element(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(changesP2GenTableChangesRepeaterChangesChangedAcceptVolumeDiscountChangedAcceptVolumeDiscountCell2Child);
			
			/* Return result */
			return result;	
		}

		/// <summary>
		/// Builds the first cell of the Accept Volume Discount row, holding the change icon. Its Id
		/// is the row Id plus "_tdCell1".
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptVolumeDiscountChangedAcceptVolumeDiscountCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			/* Initialize view elements */
			var result = new MVCViewTableCell(null) 
			{
				Controller = this,			
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptVolumeDiscount_trChangedAcceptVolumeDiscount_{0}_tdCell1", rowIdxRepeaterChanges),
				ParentElement = parent,
			};

			// A new child collection, so the icon is the only element in this cell.
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						
			// The row index is forwarded so the image Id stays distinct for each repeater row.
			var changesP2GenTableChangesRepeaterChangesChangedAcceptVolumeDiscountChangedAcceptVolumeDiscountCell1ImgChangeChild = InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptVolumeDiscountChangedAcceptVolumeDiscountCell1ImgChangeElement(result, item, rowIdxRepeaterChanges);
			result.ChildElements.Add(changesP2GenTableChangesRepeaterChangesChangedAcceptVolumeDiscountChangedAcceptVolumeDiscountCell1ImgChangeChild);
			
			/* Return result */
			return result;	
		}

		/// <summary>
		/// Builds the change icon for the Accept Volume Discount row from the same content path as
		/// the other rows' icons. Its Id ends with "_tdCell1_imgImgChange" after the row index.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptVolumeDiscountChangedAcceptVolumeDiscountCell1ImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			/* Initialize view elements */
			var result = new MVCViewImage(null) 
			{
				Controller = this,			
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptVolumeDiscount_trChangedAcceptVolumeDiscount_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
				ParentElement = parent,
			
				Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")),
			};
			
			/* Return result */
			return result;	
		}
	}
}
