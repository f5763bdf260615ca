/*
 * Builds, for one row of a repeater of request amendment changes, the tree of view elements that
 * shows one kind of change as a table row with an icon cell and a text cell. Each initializer
 * creates its element, sets Controller, Parent and an Id ending in the row index, then calls the
 * next initializer with itself as parent and passes the same item and row index down. The text
 * spans fill a format sentence from the fields of item.Value and also write those values to a
 * data-sentencevalues attribute as JSON. All members are virtual, so a derived controller can
 * replace any level of the tree.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

// ReSharper disable RedundantUsingDirective
// ReSharper disable AutoPropertyCanBeMadeGetOnly.Global
// ReSharper disable RedundantOverridenMember
// ReSharper disable PartialMethodWithSinglePart
// ReSharper disable RedundantNameQualifier
// ReSharper disable InconsistentNaming
// ReSharper disable ConvertConditionalTernaryToNullCoalescing
#pragma warning disable 1591
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel>
	{
	
		/// <summary>
		/// Builds the second cell of the lot-limit change row, which holds only the description
		/// span; the row index in the Id keeps cell ids distinct across repeater rows.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedLotLimitRepliesToSmallCompaniesFieldChangedLotLimitRepliesToSmallCompaniesCell2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableCell retValue;
			MVCViewSpan spnDescriptionLotLimitRepliesToSmallCompaniesElement;
			retValue = new MVCViewTableCell() 
			{
				Controller = this, 
				Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLotLimitRepliesToSmallCompaniesField_trChangedLotLimitRepliesToSmallCompanies_{rowIdxRepeaterChanges}_tdCell2", 
				ParentElement = parent
			};
			// The child collection has to exist before the span is added to it.
			retValue.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The cell is passed as the parent, so the span's ParentElement points back to this
			// cell.
			spnDescriptionLotLimitRepliesToSmallCompaniesElement = InitializeDescriptionLotLimitRepliesToSmallCompaniesElement(retValue, item, rowIdxRepeaterChanges);
			retValue.ChildElements.Add((MVCViewElement)spnDescriptionLotLimitRepliesToSmallCompaniesElement);
			return retValue;
		}
		
		/// <summary>
		/// Fills a three-placeholder sentence from the amendment detail. {0} is AuxiliaryText, {1}
		/// is OldValue and {2} is NewValue, in that order. For example, "Lot 3", "No" and "Yes"
		/// give: The field 'Limit this lot to mipymes' of the lot “Lot 3” was changed from “No” to
		/// “Yes”. If item.Value is not a RequestAmendmentDetailModelGenerated, each cast throws
		/// InvalidCastException.
		/// </summary>
		public virtual MVCViewSpan InitializeDescriptionLotLimitRepliesToSmallCompaniesElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// HelpText and Title share this one wrapper instance. Text gets its own wrapper built
			// from the same format and values.
			var sentenceWrapper = new StringFormatValueWrapper() 
			{
				FormatString = new StringValueWrapper("The field \'Limit this lot to mipymes\' of the lot “{0}” was changed from “{1}” to “{2}”."), 
				Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] 
				{
					((RequestAmendmentDetailModelGenerated)item.Value).AuxiliaryText, 
					((RequestAmendmentDetailModelGenerated)item.Value).OldValue, 
					((RequestAmendmentDetailModelGenerated)item.Value).NewValue
				})
			};
			MVCViewSpan retValue;
			// The span's Id is only the span name plus the row index and carries no table path
			// prefix. Two spans with the same name in one view would therefore share ids for a
			// given row.
			retValue = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnDescriptionLotLimitRepliesToSmallCompanies@") 
			{
				Controller = this, 
				Id = $"spnDescriptionLotLimitRepliesToSmallCompanies_{rowIdxRepeaterChanges}", 
				ParentElement = parent, 
				HelpText = sentenceWrapper, 
				Title = sentenceWrapper, 
				Text = new StringFormatValueWrapper() 
				{
					FormatString = new StringValueWrapper("The field \'Limit this lot to mipymes\' of the lot “{0}” was changed from “{1}” to “{2}”."), 
					Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] 
					{
						((RequestAmendmentDetailModelGenerated)item.Value).AuxiliaryText, 
						((RequestAmendmentDetailModelGenerated)item.Value).OldValue, 
						((RequestAmendmentDetailModelGenerated)item.Value).NewValue
					})
				}
			};
			// This branch runs because Text is set to a StringFormatValueWrapper just above. An
			// override that uses another wrapper type would get no data-sentencevalues attribute.
			if(retValue.Text is StringFormatValueWrapper)
			{
				// Each entry has an empty parameterName, and the entries follow the {0}, {1}, {2}
				// order of the sentence. A value without HasValue becomes an empty string, so the
				// array always has three entries.
				var parameters = new List<object>()
				{
					new { parameterName = "", parameterValue = ((RequestAmendmentDetailModelGenerated)item.Value).AuxiliaryText.HasValue ? ((RequestAmendmentDetailModelGenerated)item.Value).AuxiliaryText.Value.ToString() : string.Empty }, 
					new { parameterName = "", parameterValue = ((RequestAmendmentDetailModelGenerated)item.Value).OldValue.HasValue ? ((RequestAmendmentDetailModelGenerated)item.Value).OldValue.Value.ToString() : string.Empty }, 
					new { parameterName = "", parameterValue = ((RequestAmendmentDetailModelGenerated)item.Value).NewValue.HasValue ? ((RequestAmendmentDetailModelGenerated)item.Value).NewValue.Value.ToString() : string.Empty }
				};
				// The attribute holds the raw placeholder values, while Text holds the filled
				// sentence.
				retValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
			}
			return retValue;
		}
		/// <summary>
		/// Builds the row for a change of the due date for receiving objections. The icon cell is
		/// added first and the sentence cell second, which fixes their column order.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedDueForReceivingOjectionsChangedDueForReceivingOjectionsElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableRow retValue;
			MVCViewTableCell tdCell1Element;
			MVCViewTableCell tdCell2Element;
			retValue = new MVCViewTableRow() 
			{
				Controller = this, 
				Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDueForReceivingOjections_trChangedDueForReceivingOjections_{rowIdxRepeaterChanges}", 
				ParentElement = parent
			};
			// Cells must be created before either cell is added.
			retValue.Cells = new MVCViewTableCellCollection();
			tdCell1Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedDueForReceivingOjectionsChangedDueForReceivingOjectionsCell1Element(retValue, item, rowIdxRepeaterChanges);
			retValue.Cells.Add(tdCell1Element);
			tdCell2Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedDueForReceivingOjectionsChangedDueForReceivingOjectionsCell2Element(retValue, item, rowIdxRepeaterChanges);
			retValue.Cells.Add(tdCell2Element);
			return retValue;
		}
		
		/// <summary>
		/// Builds the first cell, which holds only the change icon image.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDueForReceivingOjectionsChangedDueForReceivingOjectionsCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableCell retValue;
			MVCViewImage imgImgChangeElement;
			retValue = new MVCViewTableCell() 
			{
				Controller = this, 
				Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDueForReceivingOjections_trChangedDueForReceivingOjections_{rowIdxRepeaterChanges}_tdCell1", 
				ParentElement = parent
			};
			retValue.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			imgImgChangeElement = InitializeChangesP2GenTableChangesRepeaterChangesChangedDueForReceivingOjectionsChangedDueForReceivingOjectionsCell1ImgChangeElement(retValue, item, rowIdxRepeaterChanges);
			retValue.ChildElements.Add((MVCViewElement)imgImgChangeElement);
			return retValue;
		}
		
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedDueForReceivingOjectionsChangedDueForReceivingOjectionsCell1ImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewImage retValue;
			// The image path is given relative to the content root and resolved through
			// GenerateContentUrl at build time. The icon does not depend on item; only the Id
			// varies with the row index.
			retValue = new MVCViewImage() 
			{
				Controller = this, 
				Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDueForReceivingOjections_trChangedDueForReceivingOjections_{rowIdxRepeaterChanges}_tdCell1_imgImgChange", 
				ParentElement = parent, 
				Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))
			};
			return retValue;
		}
		
		/// <summary>
		/// Builds the second cell, which holds the due-date sentence span.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDueForReceivingOjectionsChangedDueForReceivingOjectionsCell2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableCell retValue;
			MVCViewSpan spnTheRequestsDueDateForReceiving1GenElement;
			retValue = new MVCViewTableCell() 
			{
				Controller = this, 
				Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDueForReceivingOjections_trChangedDueForReceivingOjections_{rowIdxRepeaterChanges}_tdCell2", 
				ParentElement = parent
			};
			retValue.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			spnTheRequestsDueDateForReceiving1GenElement = InitializeTheRequestsDueDateForReceiving1GenElement(retValue, item, rowIdxRepeaterChanges);
			retValue.ChildElements.Add((MVCViewElement)spnTheRequestsDueDateForReceiving1GenElement);
			return retValue;
		}
		
		/// <summary>
		/// Fills a one-placeholder sentence with NewValue passed through
		/// FormatToHowLongDateTimePattern. OldValue is not used, so the sentence reports only the
		/// new date.
		/// </summary>
		public virtual MVCViewSpan InitializeTheRequestsDueDateForReceiving1GenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Each of the two wrappers calls FormatToHowLongDateTimePattern separately on the same
			// NewValue.
			var sentenceWrapper = new StringFormatValueWrapper() 
			{
				FormatString = new StringValueWrapper("The request\'s due date for receiving objections was changed to {0}"), 
				Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] 
				{
					FormatToHowLongDateTimePattern(((RequestAmendmentDetailModelGenerated)item.Value).NewValue)
				})
			};
			MVCViewSpan retValue;
			retValue = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheRequestsDueDateForReceiving1Gen@") 
			{
				Controller = this, 
				Id = $"spnTheRequestsDueDateForReceiving1Gen_{rowIdxRepeaterChanges}", 
				ParentElement = parent, 
				HelpText = sentenceWrapper, 
				Title = sentenceWrapper, 
				Text = new StringFormatValueWrapper() 
				{
					FormatString = new StringValueWrapper("The request\'s due date for receiving objections was changed to {0}"), 
					Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] 
					{
						FormatToHowLongDateTimePattern(((RequestAmendmentDetailModelGenerated)item.Value).NewValue)
					})
				}
			};
			if(retValue.Text is StringFormatValueWrapper)
			{
				// FormatToHowLongDateTimePattern is called once for the HasValue test and again
				// for Value. If the result has no value, the single entry's parameterValue is an
				// empty string.
				var parameters = new List<object>()
				{
					new { parameterName = "", parameterValue = FormatToHowLongDateTimePattern(((RequestAmendmentDetailModelGenerated)item.Value).NewValue).HasValue ? FormatToHowLongDateTimePattern(((RequestAmendmentDetailModelGenerated)item.Value).NewValue).Value.ToString() : string.Empty }
				};
				retValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
			}
			return retValue;
		}
		/// <summary>
		/// Builds the row for a change of the date field under this name. It uses the same two-cell
		/// pattern, with the same parent, item and row index passed to each cell initializer.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedJoueDateChangedJoueDateElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableRow retValue;
			MVCViewTableCell tdCell1Element;
			MVCViewTableCell tdCell2Element;
			retValue = new MVCViewTableRow() 
			{
				Controller = this, 
				Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedJoueDate_trChangedJoueDate_{rowIdxRepeaterChanges}", 
				ParentElement = parent
			};
			retValue.Cells = new MVCViewTableCellCollection();
			// Cell1 is added before Cell2, so the icon column comes first, as in the other change
			// rows.
			tdCell1Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedJoueDateChangedJoueDateCell1Element(retValue, item, rowIdxRepeaterChanges);
			retValue.Cells.Add(tdCell1Element);
			tdCell2Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedJoueDateChangedJoueDateCell2Element(retValue, item, rowIdxRepeaterChanges);
			retValue.Cells.Add(tdCell2Element);
			return retValue;
		}
	}
}
#pragma warning restore 1591
