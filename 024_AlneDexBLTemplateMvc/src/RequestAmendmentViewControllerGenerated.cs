/*
 * These methods build the view elements for the changes repeater of a request amendment view, one
 * repeater row at a time. Each table row holds two cells: the first holds a pencil icon image and
 * the second holds a sentence stating the field's new value. Every builder receives the parent
 * element, the item node and the repeater row index. Each sets Controller to this and
 * ParentElement to the parent, and formats the row index into its Id so that sibling rows get
 * distinct ids. Rows call their cell builders and cells call their child builders, passing
 * themselves down as the parent, and every builder is virtual so a subclass can replace any single
 * element.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Presentation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Options;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Options.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Range;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewEffects;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Options;namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
		using System.Collections.Generic;
		using System.Web;
		using System.Web.Mvc;
		using Newtonsoft.Json;
		using Fenlalio.CommonLibrary.Collections;
		using Fenlalio.CommonLibrary.Common.Models;
		using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
		using Fenlalio.CommonLibrary.Common.Helpers;
		using Fenlalio.CommonLibrary.Common.Security;
		using Fenlalio.CommonLibrary.Helpers;
		using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Navigation;
		using AlneDex.BLTemplate.Mvc.Tendering.Models;
		using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
		using AlneDex.BLTemplate.Services.Contracts.Models;
		using AlneDex.BLTemplate.Mvc.Tendering;
		using AlneDex.CommonBusiness.Services.Contracts.Models;
		using Fenlalio.CommonLibrary.Translator.Services.Contracts.Models;
		using AlneDex.Mvc.Marketplace.Tendering.Models;


		/// <summary>
		/// Abstract, so only a concrete subclass of this controller can be instantiated. The
		/// element builders use Controller = this and GenerateContentUrl, both reached through
		/// BusinessLineControllerBase typed with RequestAmendmentViewModel.
		/// </summary>
		public abstract class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<RequestAmendmentViewModel>
		{
			/// <summary>
			/// Builds the icon in the first cell of a Base Price row. For example,
			/// rowIdxRepeaterChanges 3 gives an Id ending in
			/// "_trChangedBasePrice_3_tdCell1_imgImgChange". The image path is resolved once
			/// through GenerateContentUrl and wrapped as a fixed string value.
			/// </summary>
			public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedBasePriceChangedBasePriceCell1ImgChangeElement(MVCViewElement parent,RequestAmendmentDetailModelValueNode item,int rowIdxRepeaterChanges)
			{
				return new MVCViewImage()
										{
											Controller = this, 
											Id = string.Format(@"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedBasePrice_trChangedBasePrice_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges), 
											ParentElement = parent, 
											Source = new StringValueWrapper( GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png") )
										}
				;
			}
			
			/// <summary>
			/// Builds the Base Price sentence cell. The cell is created first, with an empty child
			/// collection, so that it already exists when it is passed as the span's parent.
			/// </summary>
			public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedBasePriceChangedBasePriceCell2Element(MVCViewElement parent,RequestAmendmentDetailModelValueNode item,int rowIdxRepeaterChanges)
			{
				var cell = new MVCViewTableCell()
										{
											Controller = this, 
											Id = string.Format(@"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedBasePrice_trChangedBasePrice_{0}_tdCell2", rowIdxRepeaterChanges), 
											ParentElement = parent, 
											ChildElements = new MVCViewElementCollection<MVCViewElement>()
										}
				;
				// The span's ParentElement becomes this cell, and the cell's ChildElements holds
				// the span, so the link runs both ways.
				cell.ChildElements.Add(InitializeTheRequestsFieldBasePriceWasChGenElement(cell,item,rowIdxRepeaterChanges));
				return cell;
			}
			
			/// <summary>
			/// Builds the span that reads "The request's field Base Price was changed to {0}", with
			/// {0} filled from item.Value.NewValue.
			/// </summary>
			public virtual MVCViewSpan InitializeTheRequestsFieldBasePriceWasChGenElement(MVCViewElement parent,RequestAmendmentDetailModelValueNode item,int rowIdxRepeaterChanges)
			{
				// A single wrapper instance serves as both HelpText and Title. Text gets its own
				// wrapper built from the same format string and value.
				var SpanText = new StringFormatValueWrapper()
										{
											FormatString = new StringValueWrapper(@"The request's field Base Price was changed to {0}"),
											Values = new CustomList<IValueWrapper<string>>() {( item.Value.NewValue )}
										}
				;
				// The span's Id carries only its own prefix and the row index, for example
				// "spnTheRequestsFieldBasePriceWasChGen_0", and not the full table path used by
				// the rows and cells.
				var span = new MVCViewSpan(@"BusinessLine.Tendering.RequestAmendmentView.spnTheRequestsFieldBasePriceWasChGen@")
										{
											Controller = this, 
											Id = string.Format(@"spnTheRequestsFieldBasePriceWasChGen_{0}", rowIdxRepeaterChanges), 
											ParentElement = parent, 
											HelpText = SpanText, 
											Title = SpanText, 
											Text = new StringFormatValueWrapper()
										{
											FormatString = new StringValueWrapper(@"The request's field Base Price was changed to {0}"),
											Values = new CustomList<IValueWrapper<string>>() {( item.Value.NewValue )}
										}

										}
				;
				// Text was assigned a StringFormatValueWrapper just above, so the sentence-values
				// attribute is added here.
				if (span.Text is StringFormatValueWrapper)
				{
					// Holds one entry with an empty Key. When NewValue has a value, Value is its
					// ToString(). When it has none, Value is string.Empty, so .Value is never read
					// on an empty node.
					var sentenceValues = new System.Collections.Generic.List<object>(){ new { Key = string.Empty, Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty } };
					// Serializes the list through JsonHelper.SerializeToHtmlAttribute and stores
					// it as the span's data-sentencevalues attribute in the rendered markup.
					span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				return span;
			}
			
			/// <summary>
			/// Builds a Minimum Price row. Its Id uses the rpteChangedMinPrice/trChangedMinPrice
			/// path, so rowIdxRepeaterChanges 2 gives "..._trChangedMinPrice_2".
			/// </summary>
			public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedMinPriceChangedMinPriceElement(MVCViewElement parent,RequestAmendmentDetailModelValueNode item,int rowIdxRepeaterChanges)
			{
				var row = new MVCViewTableRow()
										{
											Controller = this, 
											Id = string.Format(@"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedMinPrice_trChangedMinPrice_{0}", rowIdxRepeaterChanges), 
											ParentElement = parent, 
											Cells = new  MVCViewTableCellCollection()
										}
				;
				// The cells are added in this order, so the icon cell renders as the first column
				// and the sentence cell as the second.
				row.Cells.Add(InitializeChangesP2GenTableChangesRepeaterChangesChangedMinPriceChangedMinPriceCell1Element(row,item,rowIdxRepeaterChanges));
				row.Cells.Add(InitializeChangesP2GenTableChangesRepeaterChangesChangedMinPriceChangedMinPriceCell2Element(row,item,rowIdxRepeaterChanges));
				return row;
			}
			
			/// <summary>
			/// Builds the first cell of a Minimum Price row. Its Id adds "_tdCell1" to the row's
			/// Id, and its only child is the change icon.
			/// </summary>
			public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedMinPriceChangedMinPriceCell1Element(MVCViewElement parent,RequestAmendmentDetailModelValueNode item,int rowIdxRepeaterChanges)
			{
				var cell = new MVCViewTableCell()
										{
											Controller = this, 
											Id = string.Format(@"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedMinPrice_trChangedMinPrice_{0}_tdCell1", rowIdxRepeaterChanges), 
											ParentElement = parent, 
											ChildElements = new MVCViewElementCollection<MVCViewElement>()
										}
				;
				cell.ChildElements.Add(InitializeChangesP2GenTableChangesRepeaterChangesChangedMinPriceChangedMinPriceCell1ImgChangeElement(cell,item,rowIdxRepeaterChanges));
				return cell;
			}
			
			/// <summary>
			/// Uses the same pencil icon as the Base Price row. Only the Id path differs, and it
			/// ends in "_tdCell1_imgImgChange".
			/// </summary>
			public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedMinPriceChangedMinPriceCell1ImgChangeElement(MVCViewElement parent,RequestAmendmentDetailModelValueNode item,int rowIdxRepeaterChanges)
			{
				return new MVCViewImage()
										{
											Controller = this, 
											Id = string.Format(@"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedMinPrice_trChangedMinPrice_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges), 
											ParentElement = parent, 
											Source = new StringValueWrapper( GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png") )
										}
				;
			}
			
			/// <summary>
			/// Builds the second cell of a Minimum Price row, with the Minimum Price sentence span
			/// as its only child.
			/// </summary>
			public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedMinPriceChangedMinPriceCell2Element(MVCViewElement parent,RequestAmendmentDetailModelValueNode item,int rowIdxRepeaterChanges)
			{
				var cell = new MVCViewTableCell()
										{
											Controller = this, 
											Id = string.Format(@"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedMinPrice_trChangedMinPrice_{0}_tdCell2", rowIdxRepeaterChanges), 
											ParentElement = parent, 
											ChildElements = new MVCViewElementCollection<MVCViewElement>()
										}
				;
				cell.ChildElements.Add(InitializeTheRequestsFieldMinimumPriceWaGenElement(cell,item,rowIdxRepeaterChanges));
				return cell;
			}
			
			/// <summary>
			/// Works like the Base Price span, except for the Minimum Price wording and Id prefix.
			/// The Title, HelpText and Text wrappers and the data-sentencevalues attribute are all
			/// built the same way.
			/// </summary>
			public virtual MVCViewSpan InitializeTheRequestsFieldMinimumPriceWaGenElement(MVCViewElement parent,RequestAmendmentDetailModelValueNode item,int rowIdxRepeaterChanges)
			{
				var SpanText = new StringFormatValueWrapper()
										{
											FormatString = new StringValueWrapper(@"The request's field Minimum Price was changed to {0}"),
											Values = new CustomList<IValueWrapper<string>>() {( item.Value.NewValue )}
										}
				;
				var span = new MVCViewSpan(@"BusinessLine.Tendering.RequestAmendmentView.spnTheRequestsFieldMinimumPriceWaGen@")
										{
											Controller = this, 
											Id = string.Format(@"spnTheRequestsFieldMinimumPriceWaGen_{0}", rowIdxRepeaterChanges), 
											ParentElement = parent, 
											HelpText = SpanText, 
											Title = SpanText, 
											Text = new StringFormatValueWrapper()
										{
											FormatString = new StringValueWrapper(@"The request's field Minimum Price was changed to {0}"),
											Values = new CustomList<IValueWrapper<string>>() {( item.Value.NewValue )}
										}

										}
				;
				if (span.Text is StringFormatValueWrapper)
				{
					// An empty NewValue again gives an empty string in the serialized entry
					// instead of a value.
					var sentenceValues = new System.Collections.Generic.List<object>(){ new { Key = string.Empty, Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty } };
					span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				return span;
			}
			
			/// <summary>
			/// Builds an Allow Visits To The Place Of Work row. Its first cell Id ends in
			/// "Cell1AllowVisitsToThePlaceOfWork", and its second cell builder is named for
			/// AdditionalInformation.
			/// </summary>
			public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowVisitsToThePlaceOfWorkChangedAllowVisitsToThePlaceOfWorkElement(MVCViewElement parent,RequestAmendmentDetailModelValueNode item,int rowIdxRepeaterChanges)
			{
				var row = new MVCViewTableRow()
										{
											Controller = this, 
											Id = string.Format(@"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAllowVisitsToThePlaceOfWork_trChangedAllowVisitsToThePlaceOfWork_{0}", rowIdxRepeaterChanges), 
											ParentElement = parent, 
											Cells = new  MVCViewTableCellCollection()
										}
				;
				// Both cells get the row as parent and the same item and row index, so each cell
				// Id extends this row's Id.
				row.Cells.Add(InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowVisitsToThePlaceOfWorkChangedAllowVisitsToThePlaceOfWorkCell1AllowVisitsToThePlaceOfWorkElement(row,item,rowIdxRepeaterChanges));
				row.Cells.Add(InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowVisitsToThePlaceOfWorkChangedAllowVisitsToThePlaceOfWorkCell2AdditionalInformationElement(row,item,rowIdxRepeaterChanges));
				return row;
			}
			
			/// <summary>
			/// Builds the first cell of an Allow Visits row. For example, rowIdxRepeaterChanges 1
			/// gives an Id ending in
			/// "_trChangedAllowVisitsToThePlaceOfWork_1_tdCell1AllowVisitsToThePlaceOfWork".
			/// </summary>
			public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowVisitsToThePlaceOfWorkChangedAllowVisitsToThePlaceOfWorkCell1AllowVisitsToThePlaceOfWorkElement(MVCViewElement parent,RequestAmendmentDetailModelValueNode item,int rowIdxRepeaterChanges)
			{
				var cell = new MVCViewTableCell()
										{
											Controller = this, 
											Id = string.Format(@"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAllowVisitsToThePlaceOfWork_trChangedAllowVisitsToThePlaceOfWork_{0}_tdCell1AllowVisitsToThePlaceOfWork", rowIdxRepeaterChanges), 
											ParentElement = parent, 
											ChildElements = new MVCViewElementCollection<MVCViewElement>()
										}
				;
				// The image builder receives this cell as its parent, the same way the icon cells
				// of the price rows do.
				cell.ChildElements.Add(InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowVisitsToThePlaceOfWorkChangedAllowVisitsToThePlaceOfWorkCell1AllowVisitsToThePlaceOfWorkImgChangeElement(cell,item,rowIdxRepeaterChanges));
				return cell;
			}
			
		}
}
