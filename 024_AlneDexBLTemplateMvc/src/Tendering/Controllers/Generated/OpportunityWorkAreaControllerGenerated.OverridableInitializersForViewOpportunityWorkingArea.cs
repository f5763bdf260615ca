using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Xml.Serialization;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Generated class used as base for controller <see cref="OpportunityWorkAreaController" />
	/// <para>
	/// Obs: Generated files NEVER has to changed. If you need to change these files, 
	/// you should open the diagram and do your changes from model data, in order for the
	/// final result to be totally generated from the diagram and actual files to stay updated!
	/// </para>
	/// </summary>
	public abstract partial class OpportunityWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityWorkAreaModel>
	{


#region Overridable initializers for view: Opportunity Working Area



		/// <summary>
		/// Initializes the element with id: 'incObjectionsWidget'
		/// <para>
		/// Obs: Replace method contents with a base call... base.InitializeObjectionsWidgetElement(...)
		/// if you need to customize the String or the way it's being initialized... Example:
		/// <code>
		/// return base.InitializeObjectionsWidgetElement(...).Set(x => x.Value, "CustomUsername");
		/// </code>
		/// </para>
		/// </summary>
		public virtual MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetObjectionsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetObjectionsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel> InitializeObjectionsWidgetElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
		{
			MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetObjectionsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetObjectionsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel> viewElement;
		
			MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetObjectionsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetObjectionsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel> incObjectionsWidget = new MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetObjectionsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetObjectionsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel>("")
			{
				Controller = this,
				Id = string.Format("incObjectionsWidget_{0}",rowIdxWidgetsRepeater),
				Name = string.Format("incObjectionsWidget_{0}",rowIdxWidgetsRepeater),
				ParentElement = parent,
				RenderElementId = "WidgetObjectionsContainer"
			};
		
		
			viewElement = incObjectionsWidget;
		
			// The model creator gets the page model, the repeater item and the row index, so the
			// included widget's model is built for this row and not from shared state.
			viewElement.ModelCreator = new OpportunityWorkAreaObjectionsWidgetModelCreator( this.Model, item, rowIdxWidgetsRepeater );


			return viewElement;
		}


		/// <summary>
		/// Initializes the element with id: 'trWidgetTasks'
		/// <para>
		/// Obs: Replace method contents with a base call... base.InitializeWidgetTasksElement(...)
		/// if you need to customize the String or the way it's being initialized... Example:
		/// <code>
		/// return base.InitializeWidgetTasksElement(...).Set(x => x.Value, "CustomUsername");
		/// </code>
		/// </para>
		/// </summary>
		public virtual MVCViewTableRow InitializeWidgetTasksElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
		{
			MVCViewTableRow viewElement;
		
			MVCViewTableRow trWidgetTasks = new MVCViewTableRow
			{
				Controller = this,
				Id = string.Format("trWidgetTasks_{0}",rowIdxWidgetsRepeater),
				ParentElement = parent,
				Cells =
					new MVCViewTableCellCollection()
				
			};
		
			// The cell is created with the row as its parent before being added, so the parent
			// link and the Cells collection agree.
			MVCViewTableCell trWidgetTasksTdCell1 = InitializeWidgetTasksCell1Element(trWidgetTasks, item, rowIdxWidgetsRepeater);
			trWidgetTasks.Cells.Add(trWidgetTasksTdCell1);
		
		
		
			viewElement = trWidgetTasks;
		
		
			return viewElement;
		}


		/// <summary>
		/// <para>
		/// Obs: Replace method contents with a base call... base.InitializeWidgetTasksCell1Element(...)
		/// if you need to customize the String or the way it's being initialized... Example:
		/// <code>
		/// return base.InitializeWidgetTasksCell1Element(...).Set(x => x.Value, "CustomUsername");
		/// </code>
		/// </para>
		/// </summary>
		public virtual MVCViewTableCell InitializeWidgetTasksCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
		{
			MVCViewTableCell viewElement;
		
			MVCViewTableCell trWidgetTasksTdCell1 = new MVCViewTableCell
			{
				Controller = this,
				Id = string.Format("trWidgetTasks_{0}_tdCell1",rowIdxWidgetsRepeater),
				ParentElement = parent,
				ChildElements =
					new MVCViewElementCollection<MVCViewElement>()
				
			};
		
			// The include is built with the cell as its parent and then added as the cell's only
			// child.
			MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetTasksController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetTasksModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel> incTasksWidget = InitializeTasksWidgetElement(trWidgetTasksTdCell1, item, rowIdxWidgetsRepeater);
			trWidgetTasksTdCell1.ChildElements.Add(incTasksWidget);
		
		
		
			viewElement = trWidgetTasksTdCell1;
		
		
			return viewElement;
		}


		/// <summary>
		/// Initializes the element with id: 'incTasksWidget'
		/// <para>
		/// Obs: Replace method contents with a base call... base.InitializeTasksWidgetElement(...)
		/// if you need to customize the String or the way it's being initialized... Example:
		/// <code>
		/// return base.InitializeTasksWidgetElement(...).Set(x => x.Value, "CustomUsername");
		/// </code>
		/// </para>
		/// </summary>
		public virtual MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetTasksController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetTasksModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel> InitializeTasksWidgetElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
		{
			MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetTasksController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetTasksModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel> viewElement;
		
			MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetTasksController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetTasksModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel> incTasksWidget = new MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetTasksController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetTasksModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel>("")
			{
				Controller = this,
				Id = string.Format("incTasksWidget_{0}",rowIdxWidgetsRepeater),
				Name = string.Format("incTasksWidget_{0}",rowIdxWidgetsRepeater),
				ParentElement = parent,
				RenderElementId = "WidgetTasksContainer"
			};
		
		
			viewElement = incTasksWidget;
		
			// As for the objections widget, the tasks model is built per repeater row from the
			// page model and item.
			viewElement.ModelCreator = new OpportunityWorkAreaTasksWidgetModelCreator( this.Model, item, rowIdxWidgetsRepeater );


			return viewElement;
		}


		/// <summary>
		/// Initializes the element with id: 'trWidgetTeamManagement'
		/// <para>
		/// Obs: Replace method contents with a base call... base.InitializeWidgetTeamManagementElement(...)
		/// if you need to customize the String or the way it's being initialized... Example:
		/// <code>
		/// return base.InitializeWidgetTeamManagementElement(...).Set(x => x.Value, "CustomUsername");
		/// </code>
		/// </para>
		/// </summary>
		public virtual MVCViewTableRow InitializeWidgetTeamManagementElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
		{
			MVCViewTableRow viewElement;
		
			MVCViewTableRow trWidgetTeamManagement = new MVCViewTableRow
			{
				Controller = this,
				Id = string.Format("trWidgetTeamManagement_{0}",rowIdxWidgetsRepeater),
				ParentElement = parent,
				Cells =
					new MVCViewTableCellCollection()
				
			};
		
			MVCViewTableCell trWidgetTeamManagementTdCell1 = InitializeWidgetTeamManagementCell1Element(trWidgetTeamManagement, item, rowIdxWidgetsRepeater);
			trWidgetTeamManagement.Cells.Add(trWidgetTeamManagementTdCell1);
		
		
		
			viewElement = trWidgetTeamManagement;
		
		
			return viewElement;
		}


		/// <summary>
		/// <para>
		/// Obs: Replace method contents with a base call... base.InitializeWidgetTeamManagementCell1Element(...)
		/// if you need to customize the String or the way it's being initialized... Example:
		/// <code>
		/// return base.InitializeWidgetTeamManagementCell1Element(...).Set(x => x.Value, "CustomUsername");
		/// </code>
		/// </para>
		/// </summary>
		public virtual MVCViewTableCell InitializeWidgetTeamManagementCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
		{
			MVCViewTableCell viewElement;
		
			MVCViewTableCell trWidgetTeamManagementTdCell1 = new MVCViewTableCell
			{
				Controller = this,
				Id = string.Format("trWidgetTeamManagement_{0}_tdCell1",rowIdxWidgetsRepeater),
				ParentElement = parent,
				ChildElements =
					new MVCViewElementCollection<MVCViewElement>()
				
			};
		
			// The summary widget is parented to this cell and is the cell's only child.
			MVCViewSummaryWidget sumTeamManagement = InitializeWidgetTeamManagementCell1TeamManagementElement(trWidgetTeamManagementTdCell1, item, rowIdxWidgetsRepeater);
			trWidgetTeamManagementTdCell1.ChildElements.Add(sumTeamManagement);
		
		
		
			viewElement = trWidgetTeamManagementTdCell1;
		
		
			return viewElement;
		}


		/// <summary>
		/// Initializes the element with id: 'sumTeamManagement'
		/// <para>
		/// Obs: Replace method contents with a base call... base.InitializeWidgetTeamManagementCell1TeamManagementElement(...)
		/// if you need to customize the String or the way it's being initialized... Example:
		/// <code>
		/// return base.InitializeWidgetTeamManagementCell1TeamManagementElement(...).Set(x => x.Value, "CustomUsername");
		/// </code>
		/// </para>
		/// </summary>
		public virtual MVCViewSummaryWidget InitializeWidgetTeamManagementCell1TeamManagementElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
		{
			MVCViewSummaryWidget viewElement;
		
			// Initializing var field texts :
			var __widgetTitleValueWrapper = new StringValueWrapper( "Team Management" );
			// The first argument is the key string under which this widget's text is identified;
			// keep it in step with the element path if the element is renamed or moved.
			MVCViewSummaryWidget sumTeamManagement = new MVCViewSummaryWidget("BusinessLine.Tendering.OpportunityWorkArea.trWidgetTeamManagement@_tdCell1_sumTeamManagement")
			{
				Controller = this,
				Id = string.Format("trWidgetTeamManagement_{0}_tdCell1_sumTeamManagement",rowIdxWidgetsRepeater),
				ParentElement = parent,
				HelpText = __widgetTitleValueWrapper , 
				Title = __widgetTitleValueWrapper 				,
				HeaderChildElements =
					new MVCViewElementCollection<MVCViewElement>()
				,
				ChildElements =
					new MVCViewElementCollection<MVCViewElement>()
				,
				WidgetTitle = 
				new StringValueWrapper( "Team Management" )
				,
				UseElevator= BooleanValueWrapper.FALSE,
				ShowTitle= BooleanValueWrapper.TRUE,
				OpenContentPosition = SummaryWidgetOpenContentPosition.Top
			};
		
			// The button goes into the header collection, not the body, so it sits with the widget
			// title rather than with the team content.
			MVCViewButton change1Gen = InitializeChange1GenElement(sumTeamManagement, item, rowIdxWidgetsRepeater);
			sumTeamManagement.HeaderChildElements.Add(change1Gen);
		
			// Both body panels are always added; which one shows is decided by their IsVisible
			// delegates, not by what is added here. The warning panel is added first, so it comes
			// before the container in the body.
			MVCViewDiv trWidgetTeamManagementTdCell1TeamManagementNoTeamManagement = InitializeWidgetTeamManagementCell1TeamManagementNoTeamManagementElement(sumTeamManagement, item, rowIdxWidgetsRepeater);
			sumTeamManagement.ChildElements.Add(trWidgetTeamManagementTdCell1TeamManagementNoTeamManagement);
		
			MVCViewDiv divTeamManagementContainer = InitializeTeamManagementContainerElement(sumTeamManagement, item, rowIdxWidgetsRepeater);
			sumTeamManagement.ChildElements.Add(divTeamManagementContainer);
		
		
			viewElement = sumTeamManagement;
		
		
			return viewElement;
		}


		/// <summary>
		/// <para>
		/// Obs: Replace method contents with a base call... base.InitializeWidgetTeamManagementCell1TeamManagementNoTeamManagementElement(...)
		/// if you need to customize the String or the way it's being initialized... Example:
		/// <code>
		/// return base.InitializeWidgetTeamManagementCell1TeamManagementNoTeamManagementElement(...).Set(x => x.Value, "CustomUsername");
		/// </code>
		/// </para>
		/// </summary>
		public virtual MVCViewDiv InitializeWidgetTeamManagementCell1TeamManagementNoTeamManagementElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
		{
			MVCViewDiv viewElement;
		
			MVCViewDiv trWidgetTeamManagementTdCell1TeamManagementNoTeamManagement = new MVCViewDiv
			{
				Controller = this,
				Id = string.Format("trWidgetTeamManagement_{0}_tdCell1_sumTeamManagement_divNoTeamManagement",rowIdxWidgetsRepeater),
				IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentDossier.Value.Team.Value == null ) ,
				ParentElement = parent,
				ChildElements =
					new MVCViewElementCollection<MVCViewElement>()
				
			};
		
			// The warning span is the panel's only child, so hiding the panel hides the message
			// too.
			MVCViewSpan youNeedToChooseAValidTeamBeforGen = InitializeYouNeedToChooseAValidTeamBeforGenElement(trWidgetTeamManagementTdCell1TeamManagementNoTeamManagement, item, rowIdxWidgetsRepeater);
			trWidgetTeamManagementTdCell1TeamManagementNoTeamManagement.ChildElements.Add(youNeedToChooseAValidTeamBeforGen);
		
		
		
			viewElement = trWidgetTeamManagementTdCell1TeamManagementNoTeamManagement;
		
		
			return viewElement;
		}


		/// <summary>
		/// Initializes the span element with id: 'spnYouNeedToChooseAValidTeamBeforGen'
		/// <para>
		/// Obs: Replace method contents with a base call... base.InitializeYouNeedToChooseAValidTeamBeforGenElement
		/// if you need to customize the string or the way it's being initialized... Example:
		/// <code>
		/// return base.InitializeYouNeedToChooseAValidTeamBeforGenElement.Set(x => x.Value, "CustomUsername");
		/// </code>
		/// </para>
		/// </summary>
		public virtual MVCViewSpan InitializeYouNeedToChooseAValidTeamBeforGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
		{
			MVCViewSpan viewElement;
		
			// Initializing var field texts :
			var __textValueWrapper = new StringValueWrapper( "You need to choose a valid Team before you can create a reply." );
			// The key string ends in "@" with no path after it, unlike the summary widget's key.
			MVCViewSpan youNeedToChooseAValidTeamBeforGen = new MVCViewSpan("BusinessLine.Tendering.OpportunityWorkArea.spnYouNeedToChooseAValidTeamBeforGen@")
			{
				Controller = this,
				Id = string.Format("spnYouNeedToChooseAValidTeamBeforGen_{0}",rowIdxWidgetsRepeater),
				CssClass = "Warning",
				ParentElement = parent,
				HelpText = __textValueWrapper , 
				Title = __textValueWrapper ,
				Text = __textValueWrapper 			
			};
		
			// Initializing attributes
			if(youNeedToChooseAValidTeamBeforGen.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var textSW = youNeedToChooseAValidTeamBeforGen.Text as StringFormatValueWrapper;
				foreach(var value in textSW.Values)
					sentenceValues.Add(new { tag = "", value = value.HasValue ? value.Value : "" });					
				// Serialized for an HTML attribute, so the sentence values can be read from the
				// span's data-sentencevalues attribute.
				youNeedToChooseAValidTeamBeforGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
		
			viewElement = youNeedToChooseAValidTeamBeforGen;
		
		
			return viewElement;
		}


		/// <summary>
		/// Initializes the div element with id: 'divTeamManagementContainer'
		/// <para>
		/// Obs: Replace method contents with a base call... base.InitializeTeamManagementContainerElement
		/// if you need to customize the string or the way it's being initialized... Example:
		/// <code>
		/// return base.InitializeTeamManagementContainerElement.Set(x => x.Value, "CustomUsername");
		/// </code>
		/// </para>
		/// </summary>
		public virtual MVCViewDiv InitializeTeamManagementContainerElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
		{
			MVCViewDiv viewElement;
		
			MVCViewDiv divTeamManagementContainer = new MVCViewDiv
			{
				Controller = this,
				Id = string.Format("divTeamManagementContainer_{0}",rowIdxWidgetsRepeater),
				IsVisible = new DelegateValueWrapper<bool?>(() => !(Model.CurrentDossier.Value.Team.Value == null) ) ,
				ParentElement = parent,
				ChildElements =
					new MVCViewElementCollection<MVCViewElement>()
				
			};
		
			// The workflow view is the only child of the container, so it is shown and hidden with
			// it.
			MVCViewInclude<AlneDex.BLTemplate.Mvc.Workflow.Controllers.ProcedureWorkflowViewController, AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowViewModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel> incProcedureWorkflowView = InitializeProcedureWorkflowViewElement(divTeamManagementContainer, item, rowIdxWidgetsRepeater);
			divTeamManagementContainer.ChildElements.Add(incProcedureWorkflowView);
		
		
			viewElement = divTeamManagementContainer;
		
		
			return viewElement;
		}


		/// <summary>
		/// Initializes the element with id: 'incProcedureWorkflowView'
		/// <para>
		/// Obs: Replace method contents with a base call... base.InitializeProcedureWorkflowViewElement(...)
		/// if you need to customize the String or the way it's being initialized... Example:
		/// <code>
		/// return base.InitializeProcedureWorkflowViewElement(...).Set(x => x.Value, "CustomUsername");
		/// </code>
		/// </para>
		/// </summary>
		public virtual MVCViewInclude<AlneDex.BLTemplate.Mvc.Workflow.Controllers.ProcedureWorkflowViewController, AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowViewModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel> InitializeProcedureWorkflowViewElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
		{
			MVCViewInclude<AlneDex.BLTemplate.Mvc.Workflow.Controllers.ProcedureWorkflowViewController, AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowViewModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel> viewElement;
		
			MVCViewInclude<AlneDex.BLTemplate.Mvc.Workflow.Controllers.ProcedureWorkflowViewController, AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowViewModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel> incProcedureWorkflowView = new MVCViewInclude<AlneDex.BLTemplate.Mvc.Workflow.Controllers.ProcedureWorkflowViewController, AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowViewModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel>("")
			{
				Controller = this,
				Id = string.Format("incProcedureWorkflowView_{0}",rowIdxWidgetsRepeater),
				Name = string.Format("incProcedureWorkflowView_{0}",rowIdxWidgetsRepeater),
				ParentElement = parent,
				RenderElementId = "TeamConfigurationTable"
			};
		
		
			viewElement = incProcedureWorkflowView;
		
			// The workflow view model is built per row from the page model, item and index, like
			// the other included widgets.
			viewElement.ModelCreator = new OpportunityWorkAreaProcedureWorkflowViewModelCreator( this.Model, item, rowIdxWidgetsRepeater );


			return viewElement;
		}


#endregion
	}
}
