/*
 * Builds, for one widget row index, two branches of the buyer dossier work area's view-element
 * tree: a "Statistics" summary widget and a "Comparative Maps" table row. Each Initialize method
 * creates one element, points Controller at this controller, derives its Id from rowIdxWidgets and
 * links ParentElement to the parent it was given. It then calls the Initialize method for each
 * child, passing itself as the new parent along with the same item and index. Because the index
 * travels unchanged down the tree, every Id built for one row carries the same number. Each
 * builder is virtual, so a subclass can override a single node while the rest of the tree is kept.
 * The comparative maps widget also reads this.Model, once at build time for its See More redirect
 * and later, through a delegate, for its empty-list message.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Configuration;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.Configuration;
	using Fenlalio.CommonLibrary.Collections;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Views;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.ReferenceData.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;

    public abstract partial class BuyerDossierWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerDossierWorkAreaModel>
    {
		/// <summary>
		/// Builds the Statistics summary widget with one span in its header and one span in its
		/// body, and returns it unattached; the caller adds it to its own parent.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget InitializeWidgetStatisticsCell1StatisticsElement(
				Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
				AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item,
				int rowIdxWidgets)
        {
			// Id example: rowIdxWidgets = 2 gives "trWidgetStatistics_2_tdCell1_sumStatistics".
			// The width is parsed by System.Web's Unit into a fixed 300-pixel value.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget("BusinessLine.Tendering.BuyerDossierWorkArea.trWidgetStatistics@_tdCell1_sumStatistics" )
			{
				Controller = this,
				Id = string.Format("trWidgetStatistics_{0}_tdCell1_sumStatistics",rowIdxWidgets) ,
				Width = new System.Web.UI.WebControls.Unit("300px"),
				ParentElement = parent,
				HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Statistics") ,
				Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Statistics") 
			};
			
			// Header and body are two separate collections, each assigned fresh here so the Add
			// calls below append to lists that belong to this widget alone.
			result.HeaderChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() ;
			result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() ;
			result.WidgetTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Statistics") ;
			// The flags are set through wrapper objects rather than plain bools. The static
			// FALSE/TRUE instances and new BooleanValueWrapper(false) all carry constant values
			// here, so the widget shows its title and its content starts open.
			result.UseElevator = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
			result.ShowTitle = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
			result.ContentStartsClosed = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
			result.OpenContentPosition = SummaryWidgetOpenContentPosition.DownCenter;
						
			// The header span gets this widget as its parent, so its ParentElement links back to
			// the summary widget before it is added to the header list.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan widgetStatisticsCell1StatisticsTODOElement = InitializeWidgetStatisticsCell1StatisticsTODOElement(result,item, rowIdxWidgets);
			result.HeaderChildElements.Add(widgetStatisticsCell1StatisticsTODOElement);
			
			// The body span is built with the same parent and index but goes into ChildElements,
			// not HeaderChildElements.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tODOGenElement = InitializeTODOGenElement(result,item, rowIdxWidgets);
			result.ChildElements.Add(tODOGenElement);
			
            return result;
        }
		
		/// <summary>
		/// Builds the body span. Unlike the header span, its Id has no widget prefix: rowIdxWidgets
		/// = 0 gives "spnTODOGen_0". The text, title and help text are constant strings.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTODOGenElement(
				Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
				AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item,
				int rowIdxWidgets)
        {
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkArea.spnTODOGen@" )
			{
				Controller = this,
				Id = string.Format("spnTODOGen_{0}",rowIdxWidgets) ,
				ParentElement = parent,
				HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("TODO") ,
				Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("TODO") ,
				Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("TODO") 
			};
			
			
			// Runs only when Text is a StringFormatValueWrapper. Each of its values becomes a pair
			// with an empty key, and an unset value becomes an empty string. The list is
			// serialized into the data-sentencevalues attribute. Example: values "A" and an unset
			// one yield the pairs (key "", value "A") and (key "", value "").
			if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var currentValues = (result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				foreach (IValueWrapper<string> textValueWrapper in currentValues.Values) {
					sentenceValues.Add(new { key = string.Empty, value = textValueWrapper.HasValue ? textValueWrapper.Value : string.Empty} );
				}
				result.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute<List<object>>();
			}	
			return result;
        }
		
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeWidgetStatisticsCell1StatisticsTODOElement(
				Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
				AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item,
				int rowIdxWidgets)
        {
			// No key is passed to the constructor and no Text is set, so the type check below
			// depends only on what MVCViewSpan's own constructor leaves in Text.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
			{
				Controller = this,
				Id = string.Format("trWidgetStatistics_{0}_tdCell1_sumStatistics_spnTODO",rowIdxWidgets) ,
				ParentElement = parent
			};
			
			
			// Same sentence-values step as in the body span, keyed on the Text this span has after
			// construction.
			if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var currentValues = (result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				foreach (IValueWrapper<string> textValueWrapper in currentValues.Values) {
					sentenceValues.Add(new { key = string.Empty, value = textValueWrapper.HasValue ? textValueWrapper.Value : string.Empty} );
				}
				result.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute<List<object>>();
			}	
			return result;
        }
		
		/// <summary>
		/// Builds the Comparative Maps table row. The row holds exactly one cell, and the cell's Id
		/// extends the row's Id, e.g. "trWidgetComparativeMaps_1" and
		/// "trWidgetComparativeMaps_1_tdCell1".
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeWidgetComparativeMapsElement(
				Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
				AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item,
				int rowIdxWidgets)
        {
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
			{
				Controller = this,
				Id = string.Format("trWidgetComparativeMaps_{0}",rowIdxWidgets) ,
				ParentElement = parent
			};
			
			// Cells is assigned before the cell is built and added, so the Add call below has a
			// collection to append to.
			result.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection() ;
						
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell widgetComparativeMapsCell1Element = InitializeWidgetComparativeMapsCell1Element(result,item, rowIdxWidgets);
			result.Cells.Add(widgetComparativeMapsCell1Element);
			
            return result;
        }
		
		/// <summary>
		/// Builds the single cell of the comparative maps row, which wraps the summary widget.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeWidgetComparativeMapsCell1Element(
				Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
				AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item,
				int rowIdxWidgets)
        {
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
			{
				Controller = this,
				Id = string.Format("trWidgetComparativeMaps_{0}_tdCell1",rowIdxWidgets) ,
				ParentElement = parent
			};
			
			result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() ;
						
			// The cell is passed as parent, so the widget's ParentElement is this cell rather than
			// the row.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget widgetComparativeMapsCell1ComparativeMapsElement = InitializeWidgetComparativeMapsCell1ComparativeMapsElement(result,item, rowIdxWidgets);
			result.ChildElements.Add(widgetComparativeMapsCell1ComparativeMapsElement);
			
            return result;
        }
		
		/// <summary>
		/// Same widget set-up as the Statistics widget, with a different title and Id. It also
		/// wires a See More redirect and puts a button in the header and a padding div in the body.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget InitializeWidgetComparativeMapsCell1ComparativeMapsElement(
				Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
				AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item,
				int rowIdxWidgets)
        {
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget("BusinessLine.Tendering.BuyerDossierWorkArea.trWidgetComparativeMaps@_tdCell1_sumComparativeMaps" )
			{
				Controller = this,
				Id = string.Format("trWidgetComparativeMaps_{0}_tdCell1_sumComparativeMaps",rowIdxWidgets) ,
				Width = new System.Web.UI.WebControls.Unit("300px"),
				ParentElement = parent,
				HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Comparative Maps") ,
				Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Comparative Maps") 
			};
			
			result.HeaderChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() ;
			result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() ;
			result.WidgetTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Comparative Maps") ;
			result.UseElevator = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
			result.ShowTitle = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
			result.ContentStartsClosed = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
			result.OpenContentPosition = SummaryWidgetOpenContentPosition.DownCenter;
			// Clicking See More redirects to the Index action of ComparativeAnalysisManagement in
			// this controller's area, with three arguments. The pPI value is read now, while the
			// tree is built. CurrentPPI.Value is cast to ProcedureProfileInstanceModelGenerated,
			// so a value of another type throws InvalidCastException and a null value throws
			// NullReferenceException. The two flags are passed as constant true.
			result.SeeMore.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
			{
				Controller = this,
				AreaName = AREA_NAME,
				ControllerName = "ComparativeAnalysisManagement",
				ActionName = "Index",
				Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name = "pPI" ,
						Value = ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileInstanceModelGenerated)this.Model.CurrentPPI.Value).UniqueIdentifier
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name = "displayAdvancedParams" ,
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true)
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name = "searchExecuted" ,
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true)
					}
				)
			});
			// The key is the controller name, a dot and the action name, matching the trigger
			// added just above, so changing one means changing the other. It is called after the
			// trigger is added, with the same SeeMore element.
			this.GetServiceActionConfiguration(new List<string>{"ComparativeAnalysisManagement.Index"},result.SeeMore);
			// The button goes into the header list, next to the title, not into the body.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton new3GenElement = InitializeNew3GenElement(result,item, rowIdxWidgets);
			result.HeaderChildElements.Add(new3GenElement);
			
			// Body content sits inside a padding div, which holds both the empty-list message and
			// the list table.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv widgetComparativeMapsCell1ComparativeMapsPaddingElement = InitializeWidgetComparativeMapsCell1ComparativeMapsPaddingElement(result,item, rowIdxWidgets);
			result.ChildElements.Add(widgetComparativeMapsCell1ComparativeMapsPaddingElement);
			
            return result;
        }
		
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeWidgetComparativeMapsCell1ComparativeMapsPaddingElement(
				Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
				AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item,
				int rowIdxWidgets)
        {
			// Builds the padding div with CSS class PaddingTable; its Id extends the widget's Id
			// with "_divPadding".
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
			{
				Controller = this,
				Id = string.Format("trWidgetComparativeMaps_{0}_tdCell1_sumComparativeMaps_divPadding",rowIdxWidgets) ,
				CssClass = "PaddingTable" ,
				ParentElement = parent
			};
			
			// The inline style goes through AddAttributes, keyed and valued by string wrappers
			// rather than raw strings.
			result.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("overflow:hidden");
			result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() ;
						
			// Both children are always added; the message comes first so it renders above the
			// table. Whether the message is shown is decided by its IsVisible delegate, not by
			// leaving it out of the tree.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan noComparativeAnalysisListGenElement = InitializeNoComparativeAnalysisListGenElement(result,item, rowIdxWidgets);
			result.ChildElements.Add(noComparativeAnalysisListGenElement);
			
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable widgetComparativeMapsCell1ComparativeMapsPaddingComparativeAnalysisListElement = InitializeWidgetComparativeMapsCell1ComparativeMapsPaddingComparativeAnalysisListElement(result,item, rowIdxWidgets);
			result.ChildElements.Add(widgetComparativeMapsCell1ComparativeMapsPaddingComparativeAnalysisListElement);
			
            return result;
        }
		
		/// <summary>
		/// Builds the "No comparative maps" span with CSS class WidgetNoContent, shown only while
		/// the model's comparative analysis list is missing or empty.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeNoComparativeAnalysisListGenElement(
				Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
				AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item,
				int rowIdxWidgets)
        {
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkArea.spnNoComparativeAnalysisListGen@" )
			{
				Controller = this,
				Id = string.Format("spnNoComparativeAnalysisListGen_{0}",rowIdxWidgets) ,
				CssClass = "WidgetNoContent" ,
				IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(()=>
				{
					// The delegate is evaluated whenever visibility is asked for, so it reflects
					// the model at that moment rather than at build time. If HasValue is false,
					// the || short-circuits and Value is never read. A list with 3 child nodes
					// gives false, so the span is hidden; a list with 0 gives true.
					return ((!this.Model.ComparativeAnalysisList.HasValue) || (object.Equals(this.Model.ComparativeAnalysisList.Value.ChildNodesCount,0)));
				}),
				ParentElement = parent,
				HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No comparative maps") ,
				Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No comparative maps") ,
				Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No comparative maps") 
			};
			
			
			// Same sentence-values step, applied only if Text is a format wrapper.
			if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var currentValues = (result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				foreach (IValueWrapper<string> textValueWrapper in currentValues.Values) {
					sentenceValues.Add(new { key = string.Empty, value = textValueWrapper.HasValue ? textValueWrapper.Value : string.Empty} );
				}
				result.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute<List<object>>();
			}	
			return result;
        }
		
		/// <summary>
		/// Builds the table that holds the comparative analysis list. Its Id extends the padding
		/// div's Id with "_tblComparativeAnalysisList", so for row 0 it ends in
		/// "_divPadding_tblComparativeAnalysisList".
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable InitializeWidgetComparativeMapsCell1ComparativeMapsPaddingComparativeAnalysisListElement(
				Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
				AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item,
				int rowIdxWidgets)
        {
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
			{
				Controller = this,
				Id = string.Format("trWidgetComparativeMaps_{0}_tdCell1_sumComparativeMaps_divPadding_tblComparativeAnalysisList",rowIdxWidgets) ,
				ParentElement = parent
			};
			
			// The table's content goes into ChildElements as a single repeater rather than into
			// rows built here.
			result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() ;
						
			// The repeater gets this table as its parent and the same item and row index, so its
			// Id can continue the same prefix.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater widgetComparativeMapsCell1ComparativeMapsPaddingComparativeAnalysisListComparativeAnalysisListElement = InitializeWidgetComparativeMapsCell1ComparativeMapsPaddingComparativeAnalysisListComparativeAnalysisListElement(result,item, rowIdxWidgets);
			result.ChildElements.Add(widgetComparativeMapsCell1ComparativeMapsPaddingComparativeAnalysisListComparativeAnalysisListElement);
			
            return result;
        }
    }
}
