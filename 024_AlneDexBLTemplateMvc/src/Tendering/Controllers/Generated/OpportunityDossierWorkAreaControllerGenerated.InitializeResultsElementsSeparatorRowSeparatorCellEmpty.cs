using System;
using System.Collections.Generic;
using System.Web;

using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Managers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Models;
using Fenlalio.CommonLibrary.Utilities;

using Fenlalio.CommonLibrary.MetaModels.Contracts;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Managers;

using AlneDex.CommonBusiness.Mvc.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Generated;
using Fenlalio.CommonLibrary.ServiceModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Provides the Base Controller implementation for the controller type OpportunityDossierWorkAreaController.
	/// <para>
	/// Implements the controller logic for the view OpportunityDossierWorkAreaView.
	/// </para>
	/// </summary>
	public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkAreaModel>
	{
		/// <summary>
		/// Initializes the View element 'litEmpty'.
		/// </summary>
		/// <param name="parent">The View element's parent element.</param>
		/// <param name="announcementsItem">The "Announcements" (Collection element) model data value.</param>
		/// <param name="rowIdxAnnouncements">The index value for the current "Announcements" data row.</param>
		/// <param name="item">The "WidgetsRpt" (Collection element) model data value.</param>
		/// <param name="rowIdxWidgets">The index value for the current "WidgetsRpt" data row.</param>
		public virtual MVCViewLiteral InitializeMessageResultsElementsSeparatorRowSeparatorCellEmptyElement (
			MVCViewElement parent, 
			GetMessagesByMessageBoxAddressQueryResultSetModelValueNode announcementsItem, 
			int rowIdxAnnouncements, 
			StepMetaDataRegionModelValueNode item, 
			int rowIdxWidgets
		)
		{
			MVCViewLiteral result;
			
			// The id combines the outer widget row index and the announcement row index, for
			// example "rpteMessageResultsElements_2_trSeparatorRow_5_tdSeparatorCell_litEmpty" for
			// widget row 2 and announcement 5, so every separator on the page gets a distinct id.
			result = new MVCViewLiteral() {
				Controller = this,
				Id = string.Format("rpteMessageResultsElements_{0}_trSeparatorRow_{1}_tdSeparatorCell_litEmpty", rowIdxWidgets, rowIdxAnnouncements),
				ParentElement = parent
				// UNMAPPED elements: Text
			};
			
			// Text is left unset by the initializer, so this branch runs only if something assigns
			// a StringFormatValueWrapper to Text before this point. When it does, each placeholder
			// value is copied into a data-sentencevalues attribute for the client.
			if (result.Text is StringFormatValueWrapper)
			{
				var wrappedValues = new List<object>();
				
				StringFormatValueWrapper textValuesValueWrapper = result.Text as StringFormatValueWrapper;
				
				foreach(IValueWrapper<string> value in textValuesValueWrapper.Values)
				{
					// A placeholder without a value is written as an empty string, so the
					// serialized list always has one entry per wrapped value and its positions
					// stay aligned with the format placeholders.
					wrappedValues.Add(new {Name=string.Empty, Value= value.HasValue ? value.Value : string.Empty});
				}
				
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrappedValues);
			}

			return result;
		}


		/// <summary>
		/// Initializes the View element 'trWidgetClarifications'.
		/// </summary>
		/// <param name="parent">The View element's parent element.</param>
		/// <param name="item">The "WidgetsRpt" (Collection element) model data value.</param>
		/// <param name="rowIdxWidgets">The index value for the current "WidgetsRpt" data row.</param>
		public virtual MVCViewTableRow InitializeWidgetClarificationsElement (
			MVCViewElement parent, 
			StepMetaDataRegionModelValueNode item, 
			int rowIdxWidgets
		)
		{
			MVCViewTableRow result;
			
			// The row id carries the widget row index so that clarification rows repeated in
			// WidgetsRpt stay distinct. Child element ids are built on this prefix.
			result = new MVCViewTableRow() {
				Controller = this,
				Id = string.Format("trWidgetClarifications_{0}", rowIdxWidgets),
				ParentElement = parent
			};
			
			// Cells must be created before the single cell is added. The row holds exactly one
			// cell, which wraps the summary widget.
			result.Cells = new MVCViewTableCellCollection();
			
			var cellsCell1Element = InitializeWidgetClarificationsCell1Element(
				parent           : result, 
				item             : item, 
				rowIdxWidgets    : rowIdxWidgets
			);
			
			result.Cells.Add(cellsCell1Element);
			return result;
		}
		
		/// <summary>
		/// Initializes the View element 'tdCell1'.
		/// </summary>
		/// <param name="parent">The View element's parent element.</param>
		/// <param name="item">The "WidgetsRpt" (Collection element) model data value.</param>
		/// <param name="rowIdxWidgets">The index value for the current "WidgetsRpt" data row.</param>
		public virtual MVCViewTableCell InitializeWidgetClarificationsCell1Element (
			MVCViewElement parent, 
			StepMetaDataRegionModelValueNode item, 
			int rowIdxWidgets
		)
		{
			MVCViewTableCell result;
			
			result = new MVCViewTableCell() {
				Controller = this,
				Id = string.Format("trWidgetClarifications_{0}_tdCell1", rowIdxWidgets),
				ParentElement = parent
			};
			
			// The cell has exactly one child, the clarifications summary widget.
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			var sumClarificationsElement = InitializeWidgetClarificationsCell1ClarificationsElement(
				parent           : result, 
				item             : item, 
				rowIdxWidgets    : rowIdxWidgets
			);
			
			result.ChildElements.Add(sumClarificationsElement);
			return result;
		}
		
		/// <summary>
		/// Initializes the View element 'sumClarifications'.
		/// </summary>
		/// <param name="parent">The View element's parent element.</param>
		/// <param name="item">The "WidgetsRpt" (Collection element) model data value.</param>
		/// <param name="rowIdxWidgets">The index value for the current "WidgetsRpt" data row.</param>
		public virtual MVCViewSummaryWidget InitializeWidgetClarificationsCell1ClarificationsElement(
      MVCViewElement parent, 
			StepMetaDataRegionModelValueNode item, 
			int rowIdxWidgets
    )
		{
			MVCViewSummaryWidget result;
			
			// The string passed to the constructor is the widget's metadata key; the "@" marks
			// where the row-specific part of the id sits. The element id below replaces it with
			// the widget row index, for example
			// "trWidgetClarifications_0_tdCell1_sumClarifications".
			result = new MVCViewSummaryWidget("BusinessLine.Tendering.OpportunityDossierWorkArea.trWidgetClarifications@_tdCell1_sumClarifications") {
				Controller = this, 
        Id = string.Format("trWidgetClarifications_{0}_tdCell1_sumClarifications", rowIdxWidgets),
				HelpText = new StringValueWrapper(
					true,
					"Clarifications"
				),
				Title = new StringValueWrapper(
					true,
					"Clarifications"
				),
				Width = new System.Web.UI.WebControls.Unit("300px"),
				ParentElement = parent
			};
			// Both child collections must exist before the header and body elements are added
			// below.
			result.HeaderChildElements = new MVCViewElementCollection<MVCViewElement>();
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			result.WidgetTitle = new StringValueWrapper(
					true,
					"Clarifications"
			);
			result.UseElevator = BooleanValueWrapper.@FALSE;
			result.ShowTitle = BooleanValueWrapper.@TRUE;
			// The summary box starts collapsed; its content appears only after the user opens it,
			// positioned with Autofit.
			result.ContentStartsClosed = new BooleanValueWrapper(
					true
			);
			result.OpenContentPosition = SummaryWidgetOpenContentPosition.Autofit;
      // The see-more link opens the clarifications message box of this dossier. Both arguments are
      // read from the model when the trigger is built, so ClarificationsMsgBoxId and
      // CurrentDossier must already be loaded at that point.
      result.SeeMore.OnClick.Add(
        new MVCViewElementRedirectToActionTrigger() { 
          Controller = this,
          AreaName = "Messages", 
          ControllerName = "MessageBoxManagement", 
          ActionName = "Index",
          ReleaseName = "Marketplace",
          Arguments = new MVCViewArgumentCollection {
            new MVCViewArgument() { Name = "messageBoxId", Value = Model.ClarificationsMsgBoxId },
            new MVCViewArgument() { Name = "opportunityDossierUniqueIdentifier", Value = Model.CurrentDossier.Value.UniqueIdentifier }
          }
        }
      );
			// The service action configuration for MessageBoxManagement.Index is applied to the
			// see-more link after its trigger is added, so that configuration acts on the finished
			// link.
			GetServiceActionConfiguration(new List<string> {
				"MessageBoxManagement.Index"
			}, result.SeeMore);
			// The header element is built first and goes into the header collection. The filter
			// table and padding go into the body in that order, which is the order they render.
			var new2GenHeaderChildElement = InitializeNew2GenElement(
				parent           : result, 
				item             : item, 
				rowIdxWidgets    : rowIdxWidgets
			);
			
			result.HeaderChildElements.Add(new2GenHeaderChildElement);
			// The filter table is always built and added; whether it shows is decided later by its
			// IsVisible delegate, not here.
			var clarificationsFilterTableChildElement = InitializeWidgetClarificationsCell1ClarificationsClarificationsFilterTableElement(
				parent           : result, 
				item             : item, 
				rowIdxWidgets    : rowIdxWidgets
			);
			
			result.ChildElements.Add(clarificationsFilterTableChildElement);
			
			var clarificationsPaddingChildElement = InitializeWidgetClarificationsCell1ClarificationsPaddingElement(
				parent           : result, 
				item             : item, 
				rowIdxWidgets    : rowIdxWidgets
			);
			
			result.ChildElements.Add(clarificationsPaddingChildElement);

			return result;
		}
		
		
		/// <summary>
		/// Initializes the View element 'tblClarificationsFilterTable'.
		/// </summary>
		/// <param name="parent">The View element's parent element.</param>
		/// <param name="item">The "WidgetsRpt" (Collection element) model data value.</param>
		/// <param name="rowIdxWidgets">The index value for the current "WidgetsRpt" data row.</param>
		public virtual MVCViewTable InitializeWidgetClarificationsCell1ClarificationsClarificationsFilterTableElement (
			MVCViewElement parent, 
			StepMetaDataRegionModelValueNode item, 
			int rowIdxWidgets
		)
		{
			MVCViewTable result;
			
			result = new MVCViewTable() {
				Controller = this,
				Id = string.Format("trWidgetClarifications_{0}_tdCell1_sumClarifications_tblClarificationsFilterTable", rowIdxWidgets),
				CssClass = "FullWidth",
				IsVisible = new DelegateValueWrapper<bool?>(() => {
					// The filter table is shown only when the dossier has more than one contract
					// notice; with zero or one there is nothing to filter between. The delegate
					// runs when visibility is read, so it reflects the model at render time, not
					// when the table is built.
					var obj = (Model.ContractNotices.Value.ChildNodesCount > 1);
					return obj;
				}),
				ParentElement = parent
			};
			
			// The table holds one row with the filter controls in two cells.
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			var clarificationsFilterTableRow1Element = InitializeWidgetClarificationsCell1ClarificationsClarificationsFilterTableRow1Element(
				parent           : result, 
				item             : item, 
				rowIdxWidgets    : rowIdxWidgets
			);
			
			result.ChildElements.Add(clarificationsFilterTableRow1Element);

			return result;
		}

		/// <summary>
		/// Initializes the View element 'trRow1'.
		/// </summary>
		/// <param name="parent">The View element's parent element.</param>
		/// <param name="item">The "WidgetsRpt" (Collection element) model data value.</param>
		/// <param name="rowIdxWidgets">The index value for the current "WidgetsRpt" data row.</param>
		public virtual MVCViewTableRow InitializeWidgetClarificationsCell1ClarificationsClarificationsFilterTableRow1Element (
			MVCViewElement parent, 
			StepMetaDataRegionModelValueNode item, 
			int rowIdxWidgets
		)
		{
			MVCViewTableRow result;
			
			result = new MVCViewTableRow() {
				Controller = this,
				Id = string.Format("trWidgetClarifications_{0}_tdCell1_sumClarifications_tblClarificationsFilterTable_trRow1", rowIdxWidgets),
				ParentElement = parent
			};
			
			result.Cells = new MVCViewTableCellCollection();
			
			// Cell 1 holds the filter select. Cell 2 is added after it, so the select renders
			// first in the row.
			var cellsCell1Element1 = InitializeWidgetClarificationsCell1ClarificationsClarificationsFilterTableRow1Cell1Element(
				parent           : result, 
				item             : item, 
				rowIdxWidgets    : rowIdxWidgets
			);
			
			result.Cells.Add(cellsCell1Element1);
			var cellsCell2Element1 = InitializeWidgetClarificationsCell1ClarificationsClarificationsFilterTableRow1Cell2Element(
				parent           : result, 
				item             : item, 
				rowIdxWidgets    : rowIdxWidgets
			);
			
			result.Cells.Add(cellsCell2Element1);
			return result;
		}
		
		/// <summary>
		/// Initializes the View element 'tdCell1'.
		/// </summary>
		/// <param name="parent">The View element's parent element.</param>
		/// <param name="item">The "WidgetsRpt" (Collection element) model data value.</param>
		/// <param name="rowIdxWidgets">The index value for the current "WidgetsRpt" data row.</param>
		public virtual MVCViewTableCell InitializeWidgetClarificationsCell1ClarificationsClarificationsFilterTableRow1Cell1Element (
			MVCViewElement parent, 
			StepMetaDataRegionModelValueNode item, 
			int rowIdxWidgets
		)
		{
			MVCViewTableCell result;
			
			result = new MVCViewTableCell() {
				Controller = this,
				Id = string.Format("trWidgetClarifications_{0}_tdCell1_sumClarifications_tblClarificationsFilterTable_trRow1_tdCell1", rowIdxWidgets),
				ParentElement = parent
			};
			
			// The cell's only child is the clarifications filter select for this widget row.
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			var clarificationsFilterSelectElement = InitializeClarificationsFilterSelectElement(
				parent           : result, 
				item             : item, 
				rowIdxWidgets    : rowIdxWidgets
			);
			
			result.ChildElements.Add(clarificationsFilterSelectElement);
			return result;
		}
	}
}
