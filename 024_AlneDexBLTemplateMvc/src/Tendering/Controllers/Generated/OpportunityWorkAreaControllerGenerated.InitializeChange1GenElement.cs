/*
 * Builds parts of the opportunity work area's view-element tree: a per-row "Change" button that
 * opens a modal support view, table rows that host the included events and paid-documents widgets,
 * and a lazily created approval-area div. The row methods chain downward: each row builds its one
 * cell, the cell builds the include, and the include gets a model creator made from the
 * controller's Model, the repeater item and the row index. The row index is appended to each
 * per-row element id, so repeated rows get distinct ids. InitializeElements runs the base setup,
 * then the top-level initializers in a fixed order, then OnAfterInitializeElements.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Mapper;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Commands;
using Fenlalio.CommonLibrary.MetaModel;using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityWorkAreaModel>
    {
		#region InitializeDynamicElements Methods
		#region InitializeGen1WidgetChange Methods
		public virtual MVCViewButton InitializeChange1GenElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
		{
			// One wrapper instance is shared by HelpText, Title and Text, so all three show the
			// same "Change" text.
			StringValueWrapper __var_change1 = new StringValueWrapper("Change");
			// IsVisible is a delegate, so UsingTeams is read each time visibility is asked for,
			// while IsEnabled reads CanChangeTeam once, here. object.Equals against true yields
			// false when the value is null as well as when it is false.
			var _temp = new MVCViewButton("BusinessLine.Tendering.OpportunityWorkArea.btnChange1Gen@")
			{
				Controller = this
			,
				Id = "btnChange1Gen_" + rowIdxWidgetsRepeater
			,
				CssClass = "btn btn-sm btn-secondary",
				IsVisible = new DelegateValueWrapper<bool?>(() => { return object.Equals(Model.UsingTeams.Value.Value, true); }
				),
				IsEnabled = object.Equals(Model.CanChangeTeam.Value.Value , true),
				ParentElement = parent,
				HelpText = __var_change1
				,
				Title = __var_change1
				,
				Text = __var_change1
				
			};
			// When the button text is a format wrapper, each format value becomes an object with
			// an empty value and its text, or an empty text when it has no value. For example,
			// values "A" and one without a value serialize to
			// [{value:"",text:"A"},{value:"",text:""}] in data-sentencevalues.
			if(_temp.Text is StringFormatValueWrapper)
			{
			List<object> next = new List<object>();
			StringFormatValueWrapper __temp_text = _temp.Text as StringFormatValueWrapper;
			foreach (IValueWrapper<string> obj in __temp_text.Values)
			{
				next.Add(new { value = string.Empty, text = obj.HasValue ? obj.Value : string.Empty });
			}
			_temp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(next);
			}
			
			// A click opens the ChangeProcTeamSuplierSupport Index action in a 600 by 300 modal
			// with id ChangeProcTeamSuplier. Escape does not close it, and the modal's close
			// control does.
			_temp.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger
				{
					ModalDialogId = "ChangeProcTeamSuplier",DialogHeight = 300,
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
			return _temp;
		}
#endregion InitializeGen1WidgetChange Methods
		#region WidgetEvents Methods
		/// <summary>
		/// Builds a one-cell row whose cell holds the events widget include. For row index 2 the
		/// ids are trRowEvents_2, trRowEvents_2_tdCell1 and incEventsWidget_2.
		/// </summary>
		public virtual MVCViewTableRow InitializeRowEventsElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
		{
		    var __trRowEvents = new MVCViewTableRow()
			{
				Controller = this,
				Id = "trRowEvents_" + rowIdxWidgetsRepeater,
				ParentElement = parent
			};
			__trRowEvents.Cells = new MVCViewTableCellCollection();
			// The cell is built with this row as its parent before it is added, so the
			// ParentElement links and the Cells collection agree.
			var __trRowEvents_tdCell1 = InitializeRowEventsCell1Element(__trRowEvents, item, rowIdxWidgetsRepeater);
			__trRowEvents.Cells.Add(__trRowEvents_tdCell1);
			return __trRowEvents;
		}
		
		
		public virtual MVCViewTableCell InitializeRowEventsCell1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
		{
		    var __tdCell1 = new MVCViewTableCell()
			{
				Controller = this,
				Id = "trRowEvents_" + rowIdxWidgetsRepeater + "_tdCell1",
				ParentElement = parent
			};
		    __tdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var __incEventsWidget = InitializeEventsWidgetElement(__tdCell1, item, rowIdxWidgetsRepeater);
			__tdCell1.ChildElements.Add(__incEventsWidget);
			return __tdCell1;
		}
		
		
		public virtual MVCViewInclude<WidgetEventsController, WidgetEventsModel, OpportunityWorkAreaModel> InitializeEventsWidgetElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
		{
		    // Id and Name carry the row index, but RenderElementId is the same
		    // "WidgetEventsContainer" for every row.
		    var __incEventsWidget = new MVCViewInclude<WidgetEventsController, WidgetEventsModel, OpportunityWorkAreaModel>("")
			{
				Controller = this,
				Id = "incEventsWidget_" + rowIdxWidgetsRepeater,
				Name = "incEventsWidget_" + rowIdxWidgetsRepeater,
				ParentElement = parent
				, RenderElementId = "WidgetEventsContainer"
				
			};
			// The included widget's model is not built here; the creator gets the work area Model,
			// the repeater item and the row index to build it later.
			__incEventsWidget.ModelCreator = new OpportunityWorkAreaEventsWidgetModelCreator(Model, item, rowIdxWidgetsRepeater);
			return __incEventsWidget;
		}
		#endregion WidgetEvents Methods
		#region WidgetPaidDocuments Methods
		/// <summary>
		/// Same row, cell and include chain as the events widget, for the paid documents widget,
		/// with the row's FontColor set to "WidgetMessages".
		/// </summary>
		public virtual MVCViewTableRow InitializeWidgetsRepeaterWidgetPaidDocumentsRowPaidDocumentsElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
		{
		    var __rptWidgetsRepeater_rpteWidgetPaidDocuments_trRowPaidDocuments = new MVCViewTableRow()
			{
				Controller = this,
				Id = "rptWidgetsRepeater_rpteWidgetPaidDocuments_trRowPaidDocuments_" + rowIdxWidgetsRepeater,
				FontColor = "WidgetMessages",
				ParentElement = parent
			};
			__rptWidgetsRepeater_rpteWidgetPaidDocuments_trRowPaidDocuments.Cells = new MVCViewTableCellCollection();
			var __rptWidgetsRepeater_rpteWidgetPaidDocuments_trRowPaidDocuments_tdCell0 = InitializeWidgetsRepeaterWidgetPaidDocumentsRowPaidDocumentsCell0Element(__rptWidgetsRepeater_rpteWidgetPaidDocuments_trRowPaidDocuments, item, rowIdxWidgetsRepeater);
			__rptWidgetsRepeater_rpteWidgetPaidDocuments_trRowPaidDocuments.Cells.Add(__rptWidgetsRepeater_rpteWidgetPaidDocuments_trRowPaidDocuments_tdCell0);
			return __rptWidgetsRepeater_rpteWidgetPaidDocuments_trRowPaidDocuments;
		}
		
		
		public virtual MVCViewTableCell InitializeWidgetsRepeaterWidgetPaidDocumentsRowPaidDocumentsCell0Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
		{
		    var __rptWidgetsRepeater_rpteWidgetPaidDocuments_trRowPaidDocuments_tdCell0 = new MVCViewTableCell()
			{
				Controller = this,
				Id = "rptWidgetsRepeater_rpteWidgetPaidDocuments_trRowPaidDocuments_" + rowIdxWidgetsRepeater + "_tdCell0",
				ParentElement = parent
			};
		    __rptWidgetsRepeater_rpteWidgetPaidDocuments_trRowPaidDocuments_tdCell0.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The include is given the cell as its parent, matching the collection it is added to
			// on the next line.
			var __incPaidDocumentsWidget = InitializePaidDocumentsWidgetElement(__rptWidgetsRepeater_rpteWidgetPaidDocuments_trRowPaidDocuments_tdCell0, item, rowIdxWidgetsRepeater);
			__rptWidgetsRepeater_rpteWidgetPaidDocuments_trRowPaidDocuments_tdCell0.ChildElements.Add(__incPaidDocumentsWidget);
			return __rptWidgetsRepeater_rpteWidgetPaidDocuments_trRowPaidDocuments_tdCell0;
		}
		
		
		public virtual MVCViewInclude<WidgetPaidDocumentsController, WidgetPaidDocumentsModel, OpportunityWorkAreaModel> InitializePaidDocumentsWidgetElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
		{
		    // As with the events include, only Id and Name vary by row, and RenderElementId stays
		    // "WidgetPaidDocumentsContainer".
		    var __incPaidDocumentsWidget = new MVCViewInclude<WidgetPaidDocumentsController, WidgetPaidDocumentsModel, OpportunityWorkAreaModel>("")
			{
				Controller = this,
				Id = "incPaidDocumentsWidget_" + rowIdxWidgetsRepeater,
				Name = "incPaidDocumentsWidget_" + rowIdxWidgetsRepeater,
				ParentElement = parent
				, RenderElementId = "WidgetPaidDocumentsContainer"
				
			};
			// The creator carries the same three inputs as the events creator, so both widgets in
			// a row see the same item and index.
			__incPaidDocumentsWidget.ModelCreator = new OpportunityWorkAreaPaidDocumentsWidgetModelCreator(Model, item, rowIdxWidgetsRepeater);
			return __incPaidDocumentsWidget;
		}
		#endregion WidgetPaidDocuments Methods
		#endregion InitializeDynamicElements Methods
		#region InitializeApprovalAreaElement Methods
		/// <summary>
		/// Creates the approval div only once; later calls leave the existing instance alone. The
		/// same div is exposed through ViewData under "divApprovalArea" and registered under
		/// "ApprovalArea".
		/// </summary>
		public virtual void InitializeApprovalAreaElement()
		{
			if(_divApprovalArea == null)
			{
				_divApprovalArea = new MVCViewDiv() { Controller = this , Id = "divApprovalArea" };
				ViewData["divApprovalArea"] = _divApprovalArea;
				this.AddViewElementInstance("ApprovalArea", _divApprovalArea);
			}
		}
		#endregion InitializeApprovalAreaElement Methods

        #region Initialize Methods
		public override void InitializeElements()
		{
			// Base elements are set up first, then the toolbar, main info, timeline, central
			// workspace, widgets form and approval area, and OnAfterInitializeElements runs last,
			// after all of them exist.
			base.InitializeElements();
			this.InitializeToolBarDivElement();
			this.InitializeWorkAreaMainInfoContainerDivElement();
			this.InitializeWorkAreaTimelineContainerDivElement();
			this.InitializeWorkAreaCentralWorkspaceContainerDivElement();
			this.InitializeWidgetsFormElement();
			this.InitializeApprovalAreaElement();
			OnAfterInitializeElements();
		}
        #endregion Initialize Methods
            
		#region Help Methods
		/// <summary>
		/// Returns "Opportunity Work Area" only when the perspective is Default and the key is
		/// "Title", and then also tags a non-null element with its sentence code. Any other
		/// perspective or key returns null.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			 IValueWrapper<string> result = null;
			 OpportunityWorkAreaPerspectiveEnum currentPerspective = Model.CurrentPerspective;
			 if(currentPerspective == OpportunityWorkAreaPerspectiveEnum.Default){
			 	if(key == "Title"){
			 		result = new StringValueWrapper("Opportunity Work Area");
			 		if(element != null)
			 		{
			 			element.SetSentenceCode("BusinessLine.Tendering.OpportunityWorkArea.Default_Title");
			 		}		 	}			}
			return result;
		}
		/// <summary>
		/// Gives an empty help text for the Default perspective's "Title" key, and null for any
		/// other perspective or key.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			 IValueWrapper<string> result = null;
			 OpportunityWorkAreaPerspectiveEnum currentPerspective = Model.CurrentPerspective;
			 if(currentPerspective == OpportunityWorkAreaPerspectiveEnum.Default){
			 	if(key == "Title"){
			 		result = new StringValueWrapper("");
			 	}			}
			return result;
		}
		/// <summary>
		/// Gives an empty tooltip for the Default perspective's "Title" key, and null for any other
		/// perspective or key.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			 IValueWrapper<string> result = null;
			 OpportunityWorkAreaPerspectiveEnum currentPerspective = Model.CurrentPerspective;
			 if(currentPerspective == OpportunityWorkAreaPerspectiveEnum.Default){
			 	if(key == "Title"){
			 		result = new StringValueWrapper("");
			 	}			}
			return result;
		}
		
		#endregion Help Methods
    }
}
