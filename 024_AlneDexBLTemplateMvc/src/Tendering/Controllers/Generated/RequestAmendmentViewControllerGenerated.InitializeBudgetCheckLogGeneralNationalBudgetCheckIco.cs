/*
 * Builds the view elements for one row of a change-log repeater. Each row is a table row holding a
 * cell with a pencil icon image and a cell with a sentence span whose text is formatted from the
 * row item's old and new values. Each Initialize...Element method creates one element, sets
 * Controller to this controller and ParentElement to the element passed in, and builds its Id from
 * a fixed path plus the row index so the ids differ per row. It then calls the next builder for
 * its children, passing itself as their parent. Every method shown is public virtual, so a derived
 * controller can override any single element.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Enum;
using Fenlalio.CommonLibrary.Common.Exception;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Action;
using Fenlalio.CommonLibrary.MvcLib.Action.Models;
using Fenlalio.CommonLibrary.MvcLib.Action.Result;
using Fenlalio.CommonLibrary.MvcLib.Binding;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.SearchModel.Sort;
using Fenlalio.CommonLibrary.SearchModel.Sort.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components.Customizations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components.Grids.TreeGrid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers.Slider;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers.Tab;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels.Wizards;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Status;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.WebElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.WebElements.Tag;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.WebElements.Tags;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Linq;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<RequestAmendmentViewModel>
    {
		/// <summary>
		/// Builds the icon cell for the national budget check log row; it passes itself as parent
		/// to the image builder, so the child's ParentElement and this cell's ChildElements refer
		/// to each other.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralNationalBudgetCheckElGeneralNationalBudgetCheckLogGeneralNationalBudgetCheckIcoElement (MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// For rowIdxRepeaterChanges 3 the Id ends in
			// "_trGeneralNationalBudgetCheckLog_3_tdGeneralNationalBudgetCheckIco"; the row index
			// is the only part that varies, so two rows with the same index would get duplicate
			// ids.
			var result_13_60 = new MVCViewTableCell(){
				Controller = this, 
				Id = string.Format(@"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralNationalBudgetCheckEl_trGeneralNationalBudgetCheckLog_{0}_tdGeneralNationalBudgetCheckIco", rowIdxRepeaterChanges), 
				ParentElement = parent, 
				ChildElements = new MVCViewElementCollection<MVCViewElement>(), 
			};
			// The child is built with result_13_60 as its parent before being added, so the cell
			// must exist before its image is created.
			result_13_60.ChildElements.Add(InitializeChangesP2GenTableChangesRepeaterChangesGeneralNationalBudgetCheckElGeneralNationalBudgetCheckLogGeneralNationalBudgetCheckIcoImgChangeElement(result_13_60, item, rowIdxRepeaterChanges));
			return result_13_60;
		}
		
		
		
		
		
		
		/// <summary>
		/// Creates the image element; item is accepted to match the other builders' signature but
		/// is not read here, so every row shows the same icon.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesGeneralNationalBudgetCheckElGeneralNationalBudgetCheckLogGeneralNationalBudgetCheckIcoImgChangeElement (MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var result_13_87 = new MVCViewImage(){
				Controller = this, 
				Id = string.Format(@"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralNationalBudgetCheckEl_trGeneralNationalBudgetCheckLog_{0}_tdGeneralNationalBudgetCheckIco_imgImgChange", rowIdxRepeaterChanges), 
				ParentElement = parent, 
				Source = new StringValueWrapper(base.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")), 
			};
			return result_13_87;
		}
		/// <summary>
		/// Builds the message cell and delegates its only child, the sentence span, to
		/// InitializeGeneralNationalBudgetCheckTextElement using the same item and row index.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralNationalBudgetCheckElGeneralNationalBudgetCheckLogGeneralNationalBudgetCheckMsgElement (MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var result_18_50 = new MVCViewTableCell(){
				Controller = this, 
				Id = string.Format(@"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralNationalBudgetCheckEl_trGeneralNationalBudgetCheckLog_{0}_tdGeneralNationalBudgetCheckMsg", rowIdxRepeaterChanges), 
				ParentElement = parent, 
				ChildElements = new MVCViewElementCollection<MVCViewElement>(), 
			};
			result_18_50.ChildElements.Add(InitializeGeneralNationalBudgetCheckTextElement(result_18_50, item, rowIdxRepeaterChanges));
			return result_18_50;
		}
		/// <summary>
		/// Builds the span that states the change as a sentence, with {0} filled from
		/// item.Value.OldValue and {1} from item.Value.NewValue.
		/// </summary>
		public virtual MVCViewSpan InitializeGeneralNationalBudgetCheckTextElement (MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// One wrapper instance is assigned to both HelpText and Title below, so the tooltip
			// and help text are the same object; Text receives its own wrapper with the same
			// format string and values.
			StringFormatValueWrapper helpTextwrapper_21_101 = new StringFormatValueWrapper(){
				FormatString = new StringValueWrapper(@"The budget origin field 'General National Budget Check - GNB' changed from '{0}' to '{1}'"), 
				Values = new CustomList<IValueWrapper<String>>
					{
						item.Value.OldValue, item.Value.NewValue
					}, 
			};
			var result_21_101 = new MVCViewSpan(@"BusinessLine.Tendering.RequestAmendmentView.spnGeneralNationalBudgetCheckText@"){
				Controller = this, 
				Id = string.Format(@"spnGeneralNationalBudgetCheckText_{0}", rowIdxRepeaterChanges), 
				ParentElement = parent, 
				HelpText = helpTextwrapper_21_101, 
				Title = helpTextwrapper_21_101, 
				Text = new StringFormatValueWrapper(){
					FormatString = new StringValueWrapper(@"The budget origin field 'General National Budget Check - GNB' changed from '{0}' to '{1}'"), 
					Values = new CustomList<IValueWrapper<String>>
						{
							item.Value.OldValue, item.Value.NewValue
						}, 
				}, 
			};
			// Text is set to a StringFormatValueWrapper just above, so with the code as shown this
			// block runs for every span built here.
			if(result_21_101.Text is StringFormatValueWrapper)
			{
				// Each entry carries an empty value and the raw old or new value as a string, in
				// the same order as {0} and {1}; a value whose HasValue is false becomes an empty
				// string rather than null.
				List<Object> sentenceValuesLst = new List<object>
				{
					new {value = string.Empty, data_sentencevalues = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty}, 
					new {value = string.Empty, data_sentencevalues = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty}, 
				};
				// The list is serialized as JSON through JsonHelper.SerializeToHtmlAttribute and
				// stored in the element's data-sentencevalues attribute.
				result_21_101.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesLst);
			}
			return result_21_101;
		}

		
		/// <summary>
		/// Builds the table row for the participations check log; cells are added in call order,
		/// icon cell first and message cell second, and that order is the order they appear in the
		/// row.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesGeneralSystemOfParticipationsCheckElGeneralSystemOfParticipationsCheckLogElement (MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var result_45_59 = new MVCViewTableRow(){
				Controller = this, 
				Id = string.Format(@"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralSystemOfParticipationsCheckEl_trGeneralSystemOfParticipationsCheckLog_{0}", rowIdxRepeaterChanges), 
				ParentElement = parent, 
				Cells = new MVCViewTableCellCollection(), 
			};
			// Each cell builder gets result_45_59 as parent before the cell is added to Cells,
			// which keeps parent links consistent with the collection.
			var tmpMvcTableCell_46_7 = InitializeChangesP2GenTableChangesRepeaterChangesGeneralSystemOfParticipationsCheckElGeneralSystemOfParticipationsCheckLogGeneralSystemOfParticipationsCheckIcoElement(result_45_59, item, rowIdxRepeaterChanges);
			result_45_59.Cells.Add(tmpMvcTableCell_46_7);
			var tmpMvcTableCell_48_7 = InitializeChangesP2GenTableChangesRepeaterChangesGeneralSystemOfParticipationsCheckElGeneralSystemOfParticipationsCheckLogGeneralSystemOfParticipationsCheckMsgElement(result_45_59, item, rowIdxRepeaterChanges);
			result_45_59.Cells.Add(tmpMvcTableCell_48_7);
			return result_45_59;
		}
		/// <summary>
		/// Same shape as the national budget icon cell, with Ids based on the participations check
		/// path instead.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralSystemOfParticipationsCheckElGeneralSystemOfParticipationsCheckLogGeneralSystemOfParticipationsCheckIcoElement (MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var result_57_69 = new MVCViewTableCell(){
				Controller = this, 
				Id = string.Format(@"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralSystemOfParticipationsCheckEl_trGeneralSystemOfParticipationsCheckLog_{0}_tdGeneralSystemOfParticipationsCheckIco", rowIdxRepeaterChanges), 
				ParentElement = parent, 
				ChildElements = new MVCViewElementCollection<MVCViewElement>(), 
			};
			result_57_69.ChildElements.Add(InitializeChangesP2GenTableChangesRepeaterChangesGeneralSystemOfParticipationsCheckElGeneralSystemOfParticipationsCheckLogGeneralSystemOfParticipationsCheckIcoImgChangeElement(result_57_69, item, rowIdxRepeaterChanges));
			return result_57_69;
		}
		
		
		
		
		
		
		/// <summary>
		/// Like the other image builder, item is not read, so the icon does not depend on the
		/// change values.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesGeneralSystemOfParticipationsCheckElGeneralSystemOfParticipationsCheckLogGeneralSystemOfParticipationsCheckIcoImgChangeElement (MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var result_57_91 = new MVCViewImage(){
				Controller = this, 
				Id = string.Format(@"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralSystemOfParticipationsCheckEl_trGeneralSystemOfParticipationsCheckLog_{0}_tdGeneralSystemOfParticipationsCheckIco_imgImgChange", rowIdxRepeaterChanges), 
				ParentElement = parent, 
				Source = new StringValueWrapper(base.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")), 
			};
			return result_57_91;
		}
		/// <summary>
		/// Builds the message cell for the participations check; its only child is the span from
		/// InitializeGeneralSystemOfParticipationsCheckTextElement.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralSystemOfParticipationsCheckElGeneralSystemOfParticipationsCheckLogGeneralSystemOfParticipationsCheckMsgElement (MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var result_62_54 = new MVCViewTableCell(){
				Controller = this, 
				Id = string.Format(@"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralSystemOfParticipationsCheckEl_trGeneralSystemOfParticipationsCheckLog_{0}_tdGeneralSystemOfParticipationsCheckMsg", rowIdxRepeaterChanges), 
				ParentElement = parent, 
				ChildElements = new MVCViewElementCollection<MVCViewElement>(), 
			};
			// The text span receives this cell as its parent and the same row index, so its Id
			// suffix matches the row it sits in.
			result_62_54.ChildElements.Add(InitializeGeneralSystemOfParticipationsCheckTextElement(result_62_54, item, rowIdxRepeaterChanges));
			return result_62_54;
		}
	}
}
