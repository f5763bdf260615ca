/*
 * Builds a tree of view elements for a team-management area of a work-area page. Each method
 * creates one node and sets its controller, its parent and an Id formatted with the widget row
 * index, then calls the method for its children and adds what they return. One chain builds a row
 * whose single cell holds a warning span asking for a valid team. Another builds the
 * team-management row and its cell, then a summary widget whose body holds a table row with a line
 * break and the procedure workflow dossier element. A further method builds a Change button that
 * opens a modal dialog, and every method is virtual, so a derived controller can replace any
 * single node.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.Enumerations;
using Fenlalio.CommonLibrary.Messaging;
using Fenlalio.CommonLibrary.Attributes;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.BI.MvcLib;
using AlneDex.ProcurementProcedureProfile.Engine.Services;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Models;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Workflow.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services;
using AlneDex.BLTemplate.Mvc;
using Fenlalio.CommonLibrary.DocumentsManager;


/// <summary>
///   Begin in view OpportunityDossierWorkAreaView (Area : BusinessLine, Controller : Tendering)
/// </summary>
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    ///   Base generated class for OpportunityDossierWorkAreaController
    /// </summary>
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel>
    {
        /// <summary>
        ///   Initialize the "rowWarning[@](Row)" child element, for "tableWarning[@](Table)"
        /// </summary>
       	public virtual MVCViewTableRow InitializeWidgetTeamManagementNoTeamCell1TeamManagementRequestListRow1Cell1tableWarningrowWarningElement(MVCViewElement parent,StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
			
						// The row is built with a null constructor argument, while the span and
						// button get a key string. Its Id spells out the whole ancestor path, so
						// rowIdxWidgets = 3 yields
						// "trWidgetTeamManagementNoTeam_3_tdCell1_sumTeamManagement_tblRequestList_trRow1_tdCell1_tbltableWarning_trrowWarning".
						var rowElement = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = string.Format("trWidgetTeamManagementNoTeam_{0}_tdCell1_sumTeamManagement_tblRequestList_trRow1_tdCell1_tbltableWarning_trrowWarning",rowIdxWidgets),
				ParentElement = parent
			};
			
				// The collection is assigned before any Add so the child has somewhere to go;
				// assigning it again after the Add would replace the collection and lose the cell.
				rowElement.Cells = new MVCViewTableCellCollection();

			// The new row, not the caller's parent, is handed to the cell builder, so the cell's
			// ParentElement points back to this row; item and rowIdxWidgets pass through
			// unchanged.
			var cell1Element = this.InitializeWidgetTeamManagementNoTeamCell1TeamManagementRequestListRow1Cell1tableWarningrowWarningcellWarningElement(rowElement, item, rowIdxWidgets);
			rowElement.Cells.Add(cell1Element);

			// The row carries exactly one cell, the warning cell.
			return rowElement;
		}

        /// <summary>
        ///   Initialize the "cellWarning[@](Cell)" child element, for "rowWarning[@](Row)"
        /// </summary>
       	public virtual MVCViewTableCell InitializeWidgetTeamManagementNoTeamCell1TeamManagementRequestListRow1Cell1tableWarningrowWarningcellWarningElement(MVCViewElement parent,StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
			
						// The cell's Id is the row's Id plus "_tdcellWarning", so it stays unique
						// for each rowIdxWidgets value in the same way the row's does.
						var cellElement = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("trWidgetTeamManagementNoTeam_{0}_tdCell1_sumTeamManagement_tblRequestList_trRow1_tdCell1_tbltableWarning_trrowWarning_tdcellWarning",rowIdxWidgets),
				ParentElement = parent
			};
			
				// As with the row, the child collection must exist before the span is added below.
				cellElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The span's own Id uses a short form, for example
				// "spnYouNeedToChooseAValidTeamBeforGen_3" for index 3, instead of the long
				// ancestor path used by the row and cell.
				var childElement = this.InitializeYouNeedToChooseAValidTeamBeforGenElement(cellElement, item, rowIdxWidgets);
				cellElement.ChildElements.Add(childElement);

			return cellElement;
		}
		
		
        /// <summary>
        ///   Initialize the "spnYouNeedToChooseAValidTeamBeforGen[@](Text)" element, for "tdcellWarning[@](Cell)"
        /// </summary>
        public virtual MVCViewSpan InitializeYouNeedToChooseAValidTeamBeforGenElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // A single wrapper instance is used for HelpText, Title and Text, so the tooltip,
            // title and visible text all show the same English sentence.
            var __resx_text = new StringValueWrapper("You need to choose a valid Team before you can create a reply.");
            // CssClass "Warning" is the only styling set on the span; the parent passed in becomes
            // its ParentElement.
            var result = new MVCViewSpan("BusinessLine.Tendering.OpportunityDossierWorkArea.spnYouNeedToChooseAValidTeamBeforGen@")
            {
                Controller = this,
                Id = string.Format("spnYouNeedToChooseAValidTeamBeforGen_{0}", rowIdxWidgets),
                CssClass = "Warning",
                ParentElement = parent,
                HelpText = __resx_text,
                Title = __resx_text,
                Text = __resx_text,
                
            };
            // Values are exported only when Text is a format wrapper; for any other wrapper type
            // the data-sentencevalues attribute is not set.
            if (result.Text is StringFormatValueWrapper)
            {
                var __sentenceValues = new List<object>();
                var stringFormatValueWrapper = result.Text as StringFormatValueWrapper;
                // Each format value becomes an anonymous object whose name is empty. A wrapper
                // without a value contributes an empty string rather than null, so the list has
                // one entry per item in Values.
                foreach (IValueWrapper<string> wrapper2 in stringFormatValueWrapper.Values)
                {
                    __sentenceValues.Add(new
                    {
                        name = string.Empty,
                        value = (wrapper2.HasValue) ? wrapper2.Value : string.Empty
                    });
                }
                // The list is serialized with JsonHelper's HTML-attribute serializer and stored
                // under data-sentencevalues, overwriting any earlier value for that key.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
            }
            return result;
        }

        /// <summary>
        ///   Initialize the "btnChangeGen[@](Button)" element, for "tdCell1[@](Cell)"
        /// </summary>
        public virtual MVCViewButton InitializeChangeGenElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // As with the span, one "Change" wrapper supplies HelpText, Title and Text.
            var __resx_text = new StringValueWrapper("Change");
            // IsEnabled uses object.Equals against true. A model value of true enables the button,
            // and false or a null inner value disables it; a value of a type other than bool also
            // compares unequal.
            var result = new MVCViewButton("BusinessLine.Tendering.OpportunityDossierWorkArea.btnChangeGen@")
            {
                Controller = this,
                Id = string.Format("btnChangeGen_{0}", rowIdxWidgets),
				IsEnabled = object.Equals(base.Model.CanChangeTeam.Value.Value, true),
                ParentElement = parent,
                HelpText = __resx_text,
                Title = __resx_text,
                Text = __resx_text,
                
            };
            // This is the same format-value export as in the warning span, applied to the button's
            // text.
            if (result.Text is StringFormatValueWrapper)
            {
                var __sentenceValues = new List<object>();
                var stringFormatValueWrapper = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> wrapper2 in stringFormatValueWrapper.Values)
                {
                    __sentenceValues.Add(new
                    {
                        name = string.Empty,
                        value = (wrapper2.HasValue) ? wrapper2.Value : string.Empty
                    });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
            }
            //<Triggers>
            result.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger()
            {
                ModalDialogId = "ChangeProcTeamSuplier",
                DialogHeight = 300,
                DialogWidth = 600,
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = false,
                AreaName = AREA_NAME,
                ControllerName = "ChangeProcTeamSuplierSupport",
                ActionName = "Index"
            });

            // The click trigger added above opens the Index action of the
            // ChangeProcTeamSuplierSupport controller in AREA_NAME, as a 600 by 300 modal dialog
            // with its title shown, no scroll bars and EscClose false. The trigger is attached
            // whether or not the button ends up enabled.
            return result;
        }

        /// <summary>
        ///   Initialize the "trWidgetTeamManagement[@](Row)" child element, for "baseTable[@](Table)"
        /// </summary>
       	public virtual MVCViewTableRow InitializeWidgetTeamManagementElement(MVCViewElement parent,StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
			
						// "trWidgetTeamManagement_{index}" is the prefix of every Id built under
						// this row; for example, index 0 gives "trWidgetTeamManagement_0" and then
						// "trWidgetTeamManagement_0_tdCell1" for its cell.
						var rowElement = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = string.Format("trWidgetTeamManagement_{0}",rowIdxWidgets),
				ParentElement = parent
			};
			
				// The Cells collection is created before the single cell is added.
				rowElement.Cells = new MVCViewTableCellCollection();

			// This row has only one cell, which holds the summary widget.
			var cell1Element = this.InitializeWidgetTeamManagementCell1Element(rowElement, item, rowIdxWidgets);
			rowElement.Cells.Add(cell1Element);

			return rowElement;
		}

        /// <summary>
        ///   Initialize the "tdCell1[@](Cell)" child element, for "trWidgetTeamManagement[@](Row)"
        /// </summary>
       	public virtual MVCViewTableCell InitializeWidgetTeamManagementCell1Element(MVCViewElement parent,StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
			
						// The cell's Id appends "_tdCell1" to the row's Id.
						var cellElement = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("trWidgetTeamManagement_{0}_tdCell1",rowIdxWidgets),
				ParentElement = parent
			};
			
				cellElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The cell's only child is the Team Management summary widget, which gets this
				// cell as its parent.
				var childElement = this.InitializeWidgetTeamManagementCell1TeamManagementElement(cellElement, item, rowIdxWidgets);
				cellElement.ChildElements.Add(childElement);

			return cellElement;
		}
		
		
        /// <summary>
        ///   Initialize the "sumTeamManagement[@](Widget)" element, for "tdCell1[@](Cell)"
        /// </summary>
        public virtual MVCViewSummaryWidget InitializeWidgetTeamManagementCell1TeamManagementElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var __resx_helptext = new StringValueWrapper("Team Management");
            // The widget is fixed at 300px wide. HelpText and Title share one "Team Management"
            // wrapper, while WidgetTitle gets its own wrapper with the same text; the title is
            // shown, the elevator is off and OpenContentPosition is Auto. Both collections are
            // created in the initializer so the Adds below have targets.
            var result = new MVCViewSummaryWidget("BusinessLine.Tendering.OpportunityDossierWorkArea.trWidgetTeamManagement@_tdCell1_sumTeamManagement")
            {
                Controller = this,
                Id = string.Format("trWidgetTeamManagement_{0}_tdCell1_sumTeamManagement", rowIdxWidgets),
                Width = new System.Web.UI.WebControls.Unit("300px"),
                ParentElement = parent,
                HelpText = __resx_helptext,
                Title = __resx_helptext,
                
                HeaderChildElements = new MVCViewElementCollection<MVCViewElement>(),

                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
WidgetTitle = new StringValueWrapper("Team Management"),
UseElevator = BooleanValueWrapper.FALSE,
ShowTitle = BooleanValueWrapper.TRUE,
OpenContentPosition = SummaryWidgetOpenContentPosition.Auto,

            };
            // The Change element goes into the header collection, and the request-list table goes
            // into the body collection; both receive the widget as parent.
            var change1Element = this.InitializeChange1GenElement(result, item, rowIdxWidgets);
            result.HeaderChildElements.Add(change1Element);
            var teamManagementRequestListElement = this.InitializeWidgetTeamManagementCell1TeamManagementRequestListElement(result, item, rowIdxWidgets);
            result.ChildElements.Add(teamManagementRequestListElement);


            // The widget comes back with one header child and one body child.
            return result;
        }

        /// <summary>
        ///   Initialize the "tblRequestList[@](Table)" child element, for "sumTeamManagement[@](Widget)"
        /// </summary>
       	public virtual MVCViewTable InitializeWidgetTeamManagementCell1TeamManagementRequestListElement(MVCViewElement parent,StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
			
						// The table gets CssClass "PaddingTable", and its Id appends
						// "_tblRequestList" to the widget's Id.
						var tableElement = new MVCViewTable(null)
			{
				Controller = this,
				Id = string.Format("trWidgetTeamManagement_{0}_tdCell1_sumTeamManagement_tblRequestList",rowIdxWidgets),
				CssClass = "PaddingTable",
				ParentElement = parent
			};
			
				tableElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The table's only child is Row1, which is added to ChildElements; the table has
				// no Cells collection of its own here.
				var childElement = this.InitializeWidgetTeamManagementCell1TeamManagementRequestListRow1Element(tableElement, item, rowIdxWidgets);
				tableElement.ChildElements.Add(childElement);

			return tableElement;
		}

        /// <summary>
        ///   Initialize the "trRow1[@](Row)" child element, for "tblRequestList[@](Table)"
        /// </summary>
       	public virtual MVCViewTableRow InitializeWidgetTeamManagementCell1TeamManagementRequestListRow1Element(MVCViewElement parent,StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
			
						// The row's Id appends "_trRow1" to the table's Id.
						var rowElement = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = string.Format("trWidgetTeamManagement_{0}_tdCell1_sumTeamManagement_tblRequestList_trRow1",rowIdxWidgets),
				ParentElement = parent
			};
			
				rowElement.Cells = new MVCViewTableCellCollection();

			// Row1 holds a single cell with the break line and the dossier element.
			var cell1Element = this.InitializeWidgetTeamManagementCell1TeamManagementRequestListRow1Cell1Element(rowElement, item, rowIdxWidgets);
			rowElement.Cells.Add(cell1Element);

			return rowElement;
		}
		
		
        /// <summary>
        ///   Initialize the "tdCell1[@](Cell)" child element, for "trRow1[@](Row)"
        /// </summary>
       	public virtual MVCViewTableCell InitializeWidgetTeamManagementCell1TeamManagementRequestListRow1Cell1Element(MVCViewElement parent,StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
			
						// The cell's Id ends in "_trRow1_tdCell1", and the NoTeam warning chain
						// repeats this path in its own Ids.
						var cellElement = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("trWidgetTeamManagement_{0}_tdCell1_sumTeamManagement_tblRequestList_trRow1_tdCell1",rowIdxWidgets),
				ParentElement = parent
			};
			
				cellElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The break line is added first, so it comes before the dossier element in the
				// cell's ChildElements.
				var brktesteElement = this.InitializeWidgetTeamManagementCell1TeamManagementRequestListRow1Cell1testeElement(cellElement, item, rowIdxWidgets);
				cellElement.ChildElements.Add(brktesteElement);
				// The dossier element receives this cell as parent, plus the same item and index,
				// like every other child in the tree.
				var requestListElement = this.InitializeProcedureWorkflowDossierViewElement(cellElement,item, rowIdxWidgets);
				cellElement.ChildElements.Add(requestListElement);

			return cellElement;
		}

        /// <summary>
        ///   Initialize the "brkteste[@](Breakline)" child element, for "tdCell1[@](Cell)"
        /// </summary>
       	public virtual MVCViewBreakline InitializeWidgetTeamManagementCell1TeamManagementRequestListRow1Cell1testeElement(MVCViewElement parent,StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
			// The break line has no children and is returned directly; its Id ends in "_brkteste".
			return new MVCViewBreakline(null)
			{
				Controller = this,
				Id = string.Format("trWidgetTeamManagement_{0}_tdCell1_sumTeamManagement_tblRequestList_trRow1_tdCell1_brkteste",rowIdxWidgets),
				ParentElement = parent
			};
		}
		
    }
}
