/*
 * Builds part of a view element tree for each widget row and each objection row of a work area: a
 * read-only date box showing an objection message's date, a 4px separator row whose single cell
 * holds an empty literal, and a row holding a sales contract summary widget with a see-more
 * redirect and a nested table. Each Initialize method creates its element with this controller as
 * Controller and the given parent as ParentElement, then calls the next lower initializer and adds
 * that result to a fresh child or cell collection, so one call at the top builds the whole branch.
 * Ids are formatted from rowIdxWidgets and then rowIdxObjections, so repeated rows get distinct
 * Ids, for example widget row 2 and objection row 5 give "dtmbMessageDate4Gen_2_5". Every method
 * is virtual, so a derived controller can replace any single level of the tree.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Models.Base;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Plugins;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Plugins;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcBase.Plugins;
using Fenlalio.Translator.Services.Contracts.Contracts;
using Fenlalio.Translator.Services.Contracts.DataContracts;
using Fenlalio.Translator.Client;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using AlneDex.Mvc.Marketplace;
using Fenlalio.ReferenceData.Client;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts;
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Plugins;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using Newtonsoft.Json;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	// <summary>
	// Controller Class for View : AlneDex.BLTemplate.Mvc.Tendering.Controllers.OpportunityDossierWorkAreaController.OpportunityDossierWorkArea
	// </summary>
	public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel>
	{

		// <summary>
		// Method to initialize dtmbMessageDate4Gen element
		// </summary>
		public virtual MVCViewDateTimeBox InitializeMessageDate4GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode objectionsItem, int rowIdxObjections, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// One empty wrapper instance is shared as both HelpText and Title of the date box.
			var emptyHelpText = new StringValueWrapper("");
			// ViewElement, DateTimeBox
			var dtmbMessageDate4Gen = new MVCViewDateTimeBox("BusinessLine.Tendering.OpportunityDossierWorkArea.dtmbMessageDate4Gen@@") 
	        { 
    			Controller = this, 
    			Id = string.Format("dtmbMessageDate4Gen_{0}_{1}", rowIdxWidgets, rowIdxObjections), 
    			Name = string.Format("dtmbMessageDate4Gen_{0}_{1}", rowIdxWidgets, rowIdxObjections), 
				ValueNode = () => objectionsItem.Value.MessageDate, 
				CssClass = "NoWrapText", 
				IsEnabled = false, 
				ParentElement = parent, 
				HelpText = emptyHelpText, 
				Title = emptyHelpText, 
				Value = objectionsItem.Value.MessageDate,
	        };
			
			
		    // The result of ValidateWorkingHours for this box and the key
		    // "objectionsItem_MessageDate" is stored as a wrapped boolean on the element, after
		    // the element has been fully built.
		    dtmbMessageDate4Gen.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(dtmbMessageDate4Gen, "objectionsItem_MessageDate"));
		    // The conditions short-circuit left to right, so MessageDate is only checked for null
		    // after HasValue is true, and IsEnabled is only read on a non-null node; this node
		    // flag is separate from the box's own IsEnabled, which is always false here.
		    if (objectionsItem.HasValue && objectionsItem.Value.MessageDate != null && objectionsItem.Value.MessageDate.IsEnabled)
            {
                MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(objectionsItem.Value.MessageDate);
                // The node's identifier name carries a "_txt_" infix, so widget row 2 and
                // objection row 5 give "dtmbMessageDate4Gen_txt_2_5", while the element Id stays
                // "dtmbMessageDate4Gen_2_5".
                identifier.Name = string.Format("dtmbMessageDate4Gen_txt_{0}_{1}", rowIdxWidgets, rowIdxObjections);
                objectionsItem.Value.MessageDate.NodeId = identifier;
            }
		    return dtmbMessageDate4Gen;
		}
		
	
		// <summary>
		// Method to initialize rpteMessageObjectionsElements::trSeparator::rpteMessageObjectionsElements::tdSeparatorCell::rpteMessageObjectionsElements::litEmpty element
		// </summary>
		public virtual MVCViewLiteral InitializeMessageObjectionsElementsSeparatorSeparatorCellEmptyElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode objectionsItem, int rowIdxObjections, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// ViewElement, Literal
			var tmp = new MVCViewLiteral(null) 
	        { 
    			Controller = this, 
    			Id = string.Format("rpteMessageObjectionsElements_{0}_trSeparator_{1}_tdSeparatorCell_litEmpty", rowIdxWidgets, rowIdxObjections), 
				ParentElement = parent,
	        };
	        // tmp is already an MVCViewLiteral, so placeHolder refers to the same object.
	        var placeHolder = tmp as MVCViewLiteral;
	        // The initializer never sets Text, so this branch runs only when Text already holds a
	        // StringFormatValueWrapper; otherwise the literal is returned without the data
	        // attribute.
	        if (placeHolder.Text is StringFormatValueWrapper)
            {
                var textValues = new List<object>();
                var stringFormat = placeHolder.Text as StringFormatValueWrapper;
                // Each format value becomes one entry with an empty PlaceHolderText and the
                // value's text, or an empty string when that value has none; two values, "a" and
                // an empty one, give two entries with Text "a" and "".
                foreach (IValueWrapper<string> placeHolderText in stringFormat.Values)
                {
                    textValues.Add(
                        new { PlaceHolderText = string.Empty, Text = placeHolderText.HasValue ? placeHolderText.Value : string.Empty }
                    );
                }
                // The list is serialized for use inside an HTML attribute and written to
                // data-sentencevalues, replacing any value already stored under that key.
                placeHolder.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
            }
			return placeHolder;
		}
		

		// <summary>
		// Method to initialize rpteMessageObjectionsElements::trSeparator::rpteMessageObjectionsElements::tdSeparatorCell element
		// </summary>
		public virtual MVCViewTableCell InitializeMessageObjectionsElementsSeparatorSeparatorCellElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode objectionsItem, int rowIdxObjections, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// ViewElement, TableCell
			var tdSeparatorCell = new MVCViewTableCell(null) 
	        { 
    			Controller = this, 
    			Id = string.Format("rpteMessageObjectionsElements_{0}_trSeparator_{1}_tdSeparatorCell", rowIdxWidgets, rowIdxObjections), 
				ParentElement = parent, 
	        };
	        // The cell gets a new collection, so after this method it holds exactly the one
	        // literal added below.
	        tdSeparatorCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
	        // The same row indices are passed down, so the literal's Id repeats the row and
	        // objection numbers of this cell.
	        var tdSeparatorCellEmpty = InitializeMessageObjectionsElementsSeparatorSeparatorCellEmptyElement(tdSeparatorCell, objectionsItem, rowIdxObjections, item, rowIdxWidgets);
			tdSeparatorCell.ChildElements.Add(tdSeparatorCellEmpty);
        	
			return tdSeparatorCell;
		}


		// <summary>
		// Method to initialize rpteMessageObjectionsElements::trSeparator element
		// </summary>
		public virtual MVCViewTableRow InitializeMessageObjectionsElementsSeparatorElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode objectionsItem, int rowIdxObjections, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// ViewElement, TableRow
			var trSeparator = new MVCViewTableRow(null) 
	        { 
    			Controller = this, 
    			Id = string.Format("rpteMessageObjectionsElements_{0}_trSeparator_{1}", rowIdxWidgets, rowIdxObjections), 
				Height = new Unit("4px"), 
				ParentElement = parent, 
	        };
	        // The 4px row gets a new cell collection holding only the separator cell built next.
	        trSeparator.Cells = new MVCViewTableCellCollection();
	        var trSeparatorCell1 = InitializeMessageObjectionsElementsSeparatorSeparatorCellElement(trSeparator, objectionsItem, rowIdxObjections, item, rowIdxWidgets);
			trSeparator.Cells.Add(trSeparatorCell1);
        	
			return trSeparator;
		}


		// <summary>
		// Method to initialize trWidgetSalesContract::trWidgetSalesContract_tdCell1::sumSalesContract::tblSalesContractList element
		// </summary>
		public virtual MVCViewTable InitializeWidgetSalesContractCell1SalesContractSalesContractListElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// ViewElement, Table
			var tblSalesContractList = new MVCViewTable(null) 
	        { 
    			Controller = this, 
    			Id = string.Format("trWidgetSalesContract_{0}_tdCell1_sumSalesContract_tblSalesContractList", rowIdxWidgets), 
				CssClass = "PaddingTable", 
				ParentElement = parent,
	        };
	        // The table gets a new child collection, and the element built next becomes its only
	        // child, parented to this table.
	        tblSalesContractList.ChildElements = new MVCViewElementCollection<MVCViewElement>();
	        var salesContractList = InitializeWidgetSalesContractCell1SalesContractSalesContractListSalesContractListElement(tblSalesContractList, item, rowIdxWidgets);
			tblSalesContractList.ChildElements.Add(salesContractList);
        	
			return tblSalesContractList;
		}
		

		// <summary>
		// Method to initialize trWidgetSalesContract::trWidgetSalesContract_tdCell1::sumSalesContract element
		// </summary>
		public virtual MVCViewSummaryWidget InitializeWidgetSalesContractCell1SalesContractElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// One empty wrapper is shared as HelpText and Title, as in the date box.
			var emptyHelpText = new StringValueWrapper("");
			// ViewElement, SummaryWidget
			var sumSalesContract = new MVCViewSummaryWidget("BusinessLine.Tendering.OpportunityDossierWorkArea.trWidgetSalesContract@_tdCell1_sumSalesContract") 
	        { 
    			Controller = this, 
    			Id = string.Format("trWidgetSalesContract_{0}_tdCell1_sumSalesContract", rowIdxWidgets), 
				Width = new Unit("300px"), 
				ParentElement = parent, 
				HelpText = emptyHelpText, 
				Title = emptyHelpText, 
	        };
	        // Header and body are separate collections: the header receives the element from
	        // InitializeNew4GenElement and the body receives the list table, in that order.
	        sumSalesContract.HeaderChildElements = new MVCViewElementCollection<MVCViewElement>();
	        sumSalesContract.ChildElements = new MVCViewElementCollection<MVCViewElement>();
	        // The title is the fixed text "Sales Contract", with ShowTitle set to true and the
	        // elevator turned off.
	        sumSalesContract.WidgetTitle = new StringValueWrapper("Sales Contract");
			sumSalesContract.UseElevator = BooleanValueWrapper.FALSE;
			sumSalesContract.ShowTitle = BooleanValueWrapper.TRUE;
        	sumSalesContract.OpenContentPosition = SummaryWidgetOpenContentPosition.Right;
			// Clicking see-more adds a redirect to the Index action of SalesContractManagement
			// under this controller's AREA_NAME, with the release name "ContractsManagement".
			sumSalesContract.SeeMore.OnClick.Add(
				new MVCViewElementRedirectToActionTrigger() 
		        { 
	    			Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "SalesContractManagement",
					ActionName = "Index", 
					ReleaseName = "ContractsManagement"
				});
			// The key joins the trigger's controller and action names with a dot, and SeeMore
			// itself is passed so the call can work on the same element that carries the trigger.
			GetServiceActionConfiguration(new[] 
                { 
                    "SalesContractManagement.Index", 
                }, sumSalesContract.SeeMore);
			// The header element is built with the widget as its parent before the list table is
			// built.
			var new4Gen = InitializeNew4GenElement(sumSalesContract, item, rowIdxWidgets);
			sumSalesContract.HeaderChildElements.Add(new4Gen);
			// The list table is parented to the widget, not to the table cell that holds the
			// widget.
			var salesContractList = InitializeWidgetSalesContractCell1SalesContractSalesContractListElement(sumSalesContract, item, rowIdxWidgets);
			sumSalesContract.ChildElements.Add(salesContractList);
        	
			return sumSalesContract;
		}
		

		// <summary>
		// Method to initialize trWidgetSalesContract::trWidgetSalesContract_tdCell1 element
		// </summary>
		public virtual MVCViewTableCell InitializeWidgetSalesContractCell1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// ViewElement, TableCell
			var trWidgetSalesContractCell1 = new MVCViewTableCell(null) 
	        { 
    			Controller = this, 
    			Id = string.Format("trWidgetSalesContract_{0}_tdCell1", rowIdxWidgets), 
				ParentElement = parent, 
	        };
	        // The cell gets a new child collection holding only the summary widget; only
	        // rowIdxWidgets is used at this level because no objection row is involved.
	        trWidgetSalesContractCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
	        var sumSalesContract = InitializeWidgetSalesContractCell1SalesContractElement(trWidgetSalesContractCell1, item, rowIdxWidgets);
			trWidgetSalesContractCell1.ChildElements.Add(sumSalesContract);
        	
			return trWidgetSalesContractCell1;
		}


		// <summary>
		// Method to initialize trWidgetSalesContract element
		// </summary>
		public virtual MVCViewTableRow InitializeWidgetSalesContractElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// ViewElement, TableRow
			var trWidgetSalesContract = new MVCViewTableRow(null) 
	        { 
    			Controller = this, 
    			Id = string.Format("trWidgetSalesContract_{0}", rowIdxWidgets), 
				ParentElement = parent, 
	        };
	        // The row gets a new cell collection with one cell, and its Id
	        // "trWidgetSalesContract_{0}" is the prefix of every Id built beneath it for the same
	        // widget row.
	        trWidgetSalesContract.Cells = new MVCViewTableCellCollection();
	        var trWidgetSalesContractCell1 = InitializeWidgetSalesContractCell1Element(trWidgetSalesContract, item, rowIdxWidgets);
			trWidgetSalesContract.Cells.Add(trWidgetSalesContractCell1);
        	
			return trWidgetSalesContract;
		}
	}
}
