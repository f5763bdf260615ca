/*
 * Builds the view-element trees that the opportunity dossier work area renders for each widget
 * row. One path makes a "Detail" span for a document row that opens a quick preview when clicked.
 * The other makes an E-Auction summary widget wrapped in a table row. Each Initialize method
 * creates one element, sets its Controller, an Id built from the row indexes and its
 * ParentElement, then calls the method for the next level down and adds the returned child to its
 * own collection. Control therefore runs row → cell → summary widget → padding div → layout table
 * → rows → label and field cells → span or select. The item and rowIdxWidgets arguments are passed
 * down unchanged at every level, so every Id in one widget row carries the same index.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.EntitiesBase;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;


using AlneDex.ProcurementProcedureProfile.Engine.Mvc;


using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;


// Check for more usings in Controllers/OpportunityDossierWorkAreaController.cs 

/// DO NOT MODIFY THE FILES THAT CONTAIN '.Generated.' IN THE NAME.
/// 
/// If you need to change the code, create a file with the same name, pretending that it is a partial class and replace the desired method.
/// To replace a method marked as 'virtual', mark your custom method as 'override', and vice versa.
/// 
/// If you need to add elements, create a new method virtual method on the OpportunityDossierController, and reference it in the ViewModelHelpers for your controller.
/// 
/// All code is generated in the build process; modifying the Generated Files will result in lost documents!
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller for the Work Area.
    /// Manages user opportunity dossier landscape interaction.
    /// </summary>
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkAreaModel>
    {
        #region Behaviour Methods
        #region Element :: spnDetailGen ::
        /// <summary>
        /// Initializes the element "Document Detail link to Portlet" span, on the model.
        /// </summary>
        public virtual MVCViewSpan InitializeDetailGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.DocumentGroupDetailSearch4WidgetQueryResultSetModelValueNode documentsListItem, int rowIdxDocumentsList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
			// One wrapper instance is assigned to HelpText, Title and Text, so the tooltip, title
			// and visible text all show the same string.
			var htmlHelpTextDetail = new StringValueWrapper("Detail");
			// The Id uses both indexes so that spans in different widget rows and document rows
			// stay distinct; for example, rowIdxWidgets 2 and rowIdxDocumentsList 5 give
			// "spnDetailGen_2_5".
			var objString = new MVCViewSpan("BusinessLine.Tendering.OpportunityDossierWorkArea.spnDetailGen@@")
			{Controller = this,
				Id = string.Format("spnDetailGen_{0}_{1}", rowIdxWidgets, rowIdxDocumentsList),
				CssClass = "FenlalioBlueButton Pointer",
				ParentElement = parent,
				HelpText = htmlHelpTextDetail,
				Title = htmlHelpTextDetail,
					Text = htmlHelpTextDetail,
				};
			// This branch runs only when Text is a format wrapper; a plain StringValueWrapper
			// skips it and the span keeps no sentence data.
			if (objString.Text is StringFormatValueWrapper)
			{
				// Each argument of the format wrapper becomes a pair whose first string is empty
				// and whose second is the argument's value, or an empty string when the argument
				// has no value.
				var sentenceStrings = new List<object>(); 
				var input = objString.Text as StringFormatValueWrapper;
				foreach( IValueWrapper<string> arg in input.Values ) {
					// Adding data to allow JS to dynamically change sentence
					sentenceStrings.Add(new Fenlalio.CommonLibrary.Collections.Generic.Pair<string, string>(String.Empty, arg.HasValue ? (String)arg.Value : String.Empty ));
				}
				// The pairs are serialized as JSON into the data-sentencevalues attribute, one
				// pair per argument, in the order of input.Values.
				objString.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceStrings);
			}
			// Clicking the span opens a quick preview of the Index action on the
			// DocumentGroupDetailPreview controller in this controller's area. The id comes from
			// the document row's DocumentGroupDetailId, and the two process codes come from this
			// controller's Model. These values are read once, while the trigger is built, so
			// documentsListItem, its Value and Model must all be non-null at this point.
			objString.OnClick.Add(new MVCViewQuickPreviewClickTrigger(){ Controller = this,
				ApplicationName = "",
				ActionName = "Index",
				AreaName = AREA_NAME, ControllerName = "DocumentGroupDetailPreview", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
				new MVCViewArgument(){ Name = "id", Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.DocumentGroupDetailSearch4WidgetQueryResultSetModelValueNode)documentsListItem).Value.DocumentGroupDetailId},
				new MVCViewArgument(){ Name = "processCodeBuyer", Value = this.Model.ProcessCodeBuyer},
				new MVCViewArgument(){ Name = "processCodeSupplier", Value = this.Model.ProcessCodeSupplier}
})});
			// The key passed here names the same controller and action as the trigger above,
			// together with the span itself, so the two must be kept in step if the preview target
			// changes.
			this.GetServiceActionConfiguration(new string[]{"DocumentGroupDetailPreview.Index"}, objString);
            return objString;
        }
        #endregion

        #region Element :: trWidgetEAuction ::
        /// <summary>
        /// Initializes the element "Row_12XJU" table row, on view part "WidgetEAuction", on the model.
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetEAuctionElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
			// The row Id carries only the widget index; for example, rowIdxWidgets 0 gives
			// "trWidgetEAuction_0", which every nested E-Auction Id below extends.
			var objTableRow = new MVCViewTableRow(null) { Controller = this,
				Id = string.Format("trWidgetEAuction_{0}", rowIdxWidgets),
				ParentElement = parent,
				};
            // The Cells collection is created here, before any cell is added to it.
            objTableRow.Cells = new MVCViewTableCellCollection();
			// The cell receives this row as its parent and the same item and row index, so its Id
			// extends this row's Id.
			MVCViewTableCell cell1 = InitializeWidgetEAuctionCell1Element(objTableRow, item, rowIdxWidgets);
            objTableRow.Cells.Add(cell1);
            return objTableRow;
        }
        #endregion

        #region Element :: trWidgetEAuction_tdCell1 ::
        /// <summary>
        /// Initializes the element "Table Cell 1" table cell, on the model.
        /// </summary>
        public virtual MVCViewTableCell InitializeWidgetEAuctionCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
			// The cell's Id extends the row's Id with "_tdCell1"; for index 3 it becomes
			// "trWidgetEAuction_3_tdCell1".
			var cell1 = new MVCViewTableCell(null) { Controller = this,
				Id = string.Format("trWidgetEAuction_{0}_tdCell1", rowIdxWidgets),
				ParentElement = parent,
				};
            // The child collection is created before the summary widget is added, and the summary
            // widget is its only child.
            cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewSummaryWidget widgetHtmlContentCollapsible13Summary = InitializeWidgetEAuctionCell1EAuctionElement(cell1, item, rowIdxWidgets);
            cell1.ChildElements.Add(widgetHtmlContentCollapsible13Summary);
            return cell1;
        }
        #endregion

        #region Element :: trWidgetEAuction_tdCell1_sumEAuction ::
        /// <summary>
        /// Initializes the element "E-Auction Summary Widget" summary widget, on the model.
        /// </summary>
        public virtual MVCViewSummaryWidget InitializeWidgetEAuctionCell1EAuctionElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
			// The "E-Auction" wrapper serves as both the help text and the title of the summary
			// widget.
			var htmlHelpTextE_Auction = new StringValueWrapper("E-Auction");
			// The widget has a fixed width of 300 pixels and takes the cell as its parent.
			var widgetHtmlContentCollapsible13Summary = new MVCViewSummaryWidget("BusinessLine.Tendering.OpportunityDossierWorkArea.trWidgetEAuction@_tdCell1_sumEAuction")
			{Controller = this,
				Id = string.Format("trWidgetEAuction_{0}_tdCell1_sumEAuction", rowIdxWidgets),
				Width = new System.Web.UI.WebControls.Unit("300px"),
				ParentElement = parent,
				HelpText = htmlHelpTextE_Auction,
				Title = htmlHelpTextE_Auction,
				};
            widgetHtmlContentCollapsible13Summary.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // WidgetTitle gets its own wrapper, separate from the help-text wrapper, although both
            // hold "E-Auction".
            widgetHtmlContentCollapsible13Summary.WidgetTitle = new StringValueWrapper("E-Auction");
            // The elevator is turned off and the title is shown, using the shared TRUE and FALSE
            // wrapper values.
            widgetHtmlContentCollapsible13Summary.UseElevator = BooleanValueWrapper.FALSE;
            widgetHtmlContentCollapsible13Summary.ShowTitle = BooleanValueWrapper.TRUE;
            // The content starts open rather than collapsed, and when open it is positioned at the
            // bottom of the widget.
            widgetHtmlContentCollapsible13Summary.ContentStartsClosed = new BooleanValueWrapper(false);
                        widgetHtmlContentCollapsible13Summary.OpenContentPosition = SummaryWidgetOpenContentPosition.Bottom;
			// The padding div is the widget's only child, and it takes the widget as its parent.
			MVCViewDiv eAuctionPaddingDiv = InitializeWidgetEAuctionCell1EAuctionPaddingDivElement(widgetHtmlContentCollapsible13Summary, item, rowIdxWidgets);
            widgetHtmlContentCollapsible13Summary.ChildElements.Add(eAuctionPaddingDiv);
            return widgetHtmlContentCollapsible13Summary;
        }
        #endregion

        #region Element :: trWidgetEAuction_tdCell1_sumEAuction_divPaddingDiv ::
        /// <summary>
        /// Initializes the element "E-Auction PaddingDiv" div, on the model.
        /// </summary>
        public virtual MVCViewDiv InitializeWidgetEAuctionCell1EAuctionPaddingDivElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
			// The div carries the "PaddingTable" CSS class and wraps the layout table that holds
			// the auction details.
			var eAuctionPaddingDiv = new MVCViewDiv(null) { Controller = this,
				Id = string.Format("trWidgetEAuction_{0}_tdCell1_sumEAuction_divPaddingDiv", rowIdxWidgets),
				CssClass = "PaddingTable",
				ParentElement = parent,
				};
            // The child collection is created first, and the layout table is its only child.
            eAuctionPaddingDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewTable eAuctionLayoutTable = InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableElement(eAuctionPaddingDiv, item, rowIdxWidgets);
            eAuctionPaddingDiv.ChildElements.Add(eAuctionLayoutTable);
            return eAuctionPaddingDiv;
        }
        #endregion

        #region Element :: trWidgetEAuction_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable ::
        /// <summary>
        /// Initializes the element "E-Auction LayoutTable" table, on the model.
        /// </summary>
        public virtual MVCViewTable InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
			// The layout table gets no CSS class; its Id extends the padding div's Id with
			// "_tblLayoutTable".
			var eAuctionLayoutTable = new MVCViewTable(null) { Controller = this,
				Id = string.Format("trWidgetEAuction_{0}_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable", rowIdxWidgets),
				ParentElement = parent,
				};
            // Five rows are added in a fixed order: state, round number, start date, expected end
            // date and link. This order is the order they hold in ChildElements.
            eAuctionLayoutTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewTableRow layoutRowState = InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowStateElement(eAuctionLayoutTable, item, rowIdxWidgets);
            eAuctionLayoutTable.ChildElements.Add(layoutRowState);
			MVCViewTableRow layoutRowRoundNumber = InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowRoundNumberElement(eAuctionLayoutTable, item, rowIdxWidgets);
            eAuctionLayoutTable.ChildElements.Add(layoutRowRoundNumber);
			MVCViewTableRow layoutRowStartDate = InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowStartDateElement(eAuctionLayoutTable, item, rowIdxWidgets);
            eAuctionLayoutTable.ChildElements.Add(layoutRowStartDate);
			MVCViewTableRow layoutRowExpectedEndDate = InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowExpectedEndDateElement(eAuctionLayoutTable, item, rowIdxWidgets);
            eAuctionLayoutTable.ChildElements.Add(layoutRowExpectedEndDate);
			MVCViewTableRow layoutRowLink = InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowLinkElement(eAuctionLayoutTable, item, rowIdxWidgets);
            eAuctionLayoutTable.ChildElements.Add(layoutRowLink);
            return eAuctionLayoutTable;
        }
        #endregion

        #region Element :: trWidgetEAuction_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable_trLayoutRowState ::
        /// <summary>
        /// Initializes the element "Row State" table row, on the model.
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowStateElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
			// The state row's Id extends the layout table's Id with "_trLayoutRowState".
			var layoutRowState = new MVCViewTableRow(null) { Controller = this,
				Id = string.Format("trWidgetEAuction_{0}_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable_trLayoutRowState", rowIdxWidgets),
				ParentElement = parent,
				};
            // The label cell is added before the field cell, so the label comes first in Cells.
            layoutRowState.Cells = new MVCViewTableCellCollection();
			MVCViewTableCell layoutRowStateLabelCell = InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowStateLayoutRowStateLabelCellElement(layoutRowState, item, rowIdxWidgets);
            layoutRowState.Cells.Add(layoutRowStateLabelCell);
			MVCViewTableCell layoutRowStateFieldCell = InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowStateLayoutRowStateFieldCellElement(layoutRowState, item, rowIdxWidgets);
            layoutRowState.Cells.Add(layoutRowStateFieldCell);
            return layoutRowState;
        }
        #endregion

        #region Element :: trWidgetEAuction_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable_trLayoutRowState_tdLayoutRowStateLabelCell ::
        /// <summary>
        /// Initializes the element "LayoutRowState Label Cell" table cell, on the model.
        /// </summary>
        public virtual MVCViewTableCell InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowStateLayoutRowStateLabelCellElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
			// The label cell's Id extends the state row's Id with "_tdLayoutRowStateLabelCell".
			var layoutRowStateLabelCell = new MVCViewTableCell(null) { Controller = this,
				Id = string.Format("trWidgetEAuction_{0}_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable_trLayoutRowState_tdLayoutRowStateLabelCell", rowIdxWidgets),
				ParentElement = parent,
				};
            layoutRowStateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The label cell holds only the bold "State" span.
			MVCViewSpan state1Gen = InitializeState1GenElement(layoutRowStateLabelCell, item, rowIdxWidgets);
            layoutRowStateLabelCell.ChildElements.Add(state1Gen);
            return layoutRowStateLabelCell;
        }
        #endregion

        #region Element :: spnState1Gen ::
        /// <summary>
        /// Initializes the element "State: Span" span, on the model.
        /// </summary>
        public virtual MVCViewSpan InitializeState1GenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
			// As with the Detail span, one wrapper is shared by the help text, title and visible
			// text.
			var htmlHelpTextState = new StringValueWrapper("State");
			// The span carries the "Bold" CSS class, and its Id uses only the widget index; for
			// example, index 1 gives "spnState1Gen_1".
			var objString = new MVCViewSpan("BusinessLine.Tendering.OpportunityDossierWorkArea.spnState1Gen@")
			{Controller = this,
				Id = string.Format("spnState1Gen_{0}", rowIdxWidgets),
				CssClass = "Bold",
				ParentElement = parent,
				HelpText = htmlHelpTextState,
				Title = htmlHelpTextState,
					Text = htmlHelpTextState,
				};
			// The format-wrapper branch works as in the Detail span, storing the argument values
			// in data-sentencevalues only when Text is a StringFormatValueWrapper.
			if (objString.Text is StringFormatValueWrapper)
			{
				var sentenceStrings = new List<object>(); 
				var input = objString.Text as StringFormatValueWrapper;
				foreach( IValueWrapper<string> arg in input.Values ) {
					// Adding data to allow JS to dynamically change sentence
					sentenceStrings.Add(new Fenlalio.CommonLibrary.Collections.Generic.Pair<string, string>(String.Empty, arg.HasValue ? (String)arg.Value : String.Empty ));
				}
				objString.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceStrings);
			}
            return objString;
        }
        #endregion

        #region Element :: trWidgetEAuction_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable_trLayoutRowState_tdLayoutRowStateFieldCell ::
        /// <summary>
        /// Initializes the element "LayoutRowState Field Cell" table cell, on the model.
        /// </summary>
        public virtual MVCViewTableCell InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowStateLayoutRowStateFieldCellElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
			// The field cell's Id extends the state row's Id with "_tdLayoutRowStateFieldCell".
			var layoutRowStateFieldCell = new MVCViewTableCell(null) { Controller = this,
				Id = string.Format("trWidgetEAuction_{0}_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable_trLayoutRowState_tdLayoutRowStateFieldCell", rowIdxWidgets),
				ParentElement = parent,
				};
            layoutRowStateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The field cell holds a select element, built with the same item and row index and
			// with this cell as its parent.
			MVCViewSelect layoutRowStateField = InitializeLayoutRowStateFieldP2GenElement(layoutRowStateFieldCell, item, rowIdxWidgets);
            layoutRowStateFieldCell.ChildElements.Add(layoutRowStateField);
            return layoutRowStateFieldCell;
        }
        #endregion
        #endregion
    }
    
}
