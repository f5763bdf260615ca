/*
 * Builds the view elements for one task row of a tasks widget and for the widget-level "New"
 * button and documents row in the opportunity dossier work area. Each Initialize method creates an
 * element, links it to the parent it is given, and returns it. rowIdxWidgets (the widget row) and,
 * for task-level elements, rowIdxTasksList (the task row) go into the element ids so repeated rows
 * get distinct ids. Container methods create their own element first and then call the child
 * initializer, passing themselves as parent. The link and the button add a redirect trigger to a
 * UserTaskEdit action and then call GetServiceActionConfiguration with that same
 * "Controller.Action" key.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using System.Web.Hosting;
using System.Web.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.Services.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Services;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Models.Common;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.DataSheetManager;
using AlneDex.Archive.Client;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using Mkt = AlneDex.Services.Marketplace.Contracts;
using Com = AlneDex.Services.Community.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkAreaModel>
	{
		/// <summary>
		/// Creates a link whose text is the task subject; clicking it redirects to
		/// UserTaskEdit.Update for that task.
		/// </summary>
		public virtual MVCViewLink InitializeWidgetTasksCell1TasksTasksListTasksListElementsRow1Cell1TableTasksRow1Cell1ViewLinkElement(MVCViewElement parent, GetUserTaskByObjectKeyQueryResultSetModelValueNode tasksListItem, int rowIdxTasksList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			MVCViewLink viewModel;

			// The id carries both indices: with rowIdxWidgets 2 and rowIdxTasksList 5 it reads
			// "trWidgetTasks_2_..._trRow1_5_..._lnkViewLink".
			MVCViewLink element =
				new MVCViewLink()
				{
					Controller = this,
					Id = string.Format("trWidgetTasks_{0}_tdCell1_sumTasks_tblTasksList_rptTasksList_rpteElements_trRow1_{1}_tdCell1_tblTableTasks_trRow1_tdCell1_lnkViewLink", rowIdxWidgets, rowIdxTasksList),
					CssClass = "WidgetLink AskForARecommendationCompanyLink",
					ParentElement = parent,
					Text = tasksListItem.Value.TaskSubject,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
				};
			viewModel = element;
			// Only a format-string text has values. Each value becomes one entry with an empty
			// labelName in the data-sentencevalues attribute. For two values where the second has
			// none, the second entry's labelValue is an empty string.
			if (viewModel.Text is StringFormatValueWrapper)
			{
				var attributesSentencelValues = new List<object>();
				var sentence = viewModel.Text as StringFormatValueWrapper;
				foreach(var item1 in sentence.Values)
				{
					attributesSentencelValues.Add(new { labelName = string.Empty, labelValue = item1.HasValue ? item1.Value : string.Empty });
				}
				viewModel.Attributes["data-sentencevalues"] = attributesSentencelValues.SerializeToHtmlAttribute();
			}
			// The redirect passes the task id from the row and a fixed dossierSide value as the
			// "id" and "dossierSide" arguments.
			viewModel.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
			{
				Controller = this,
				AreaName = AREA_NAME,
				ControllerName = "UserTaskEdit",
				ActionName = "Update",
				ReleaseName = "Marketplace",
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
				{
					Name = "id",
					Value = tasksListItem.Value.TaskId
				}, new MVCViewArgument()
				{
					Name = "dossierSide",
					Value = new StringValueWrapper("SUPLIER")
				})
			});
			// The key matches the trigger's ControllerName and ActionName. The call comes after
			// the trigger is added, so it sees the complete element.
			GetServiceActionConfiguration(new string[] { "UserTaskEdit.Update" }, viewModel);
			return viewModel;
		}

		/// <summary>
		/// Creates a line break inside the same task cell. It has no text, children or triggers.
		/// </summary>
		public virtual MVCViewBreakline InitializeWidgetTasksCell1TasksTasksListTasksListElementsRow1Cell1TableTasksRow1Cell1br0Element(MVCViewElement parent, GetUserTaskByObjectKeyQueryResultSetModelValueNode tasksListItem, int rowIdxTasksList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			MVCViewBreakline viewModel;

			MVCViewBreakline element =
				new MVCViewBreakline()
				{
					Controller = this,
					Id = string.Format("trWidgetTasks_{0}_tdCell1_sumTasks_tblTasksList_rptTasksList_rpteElements_trRow1_{1}_tdCell1_tblTableTasks_trRow1_tdCell1_brkbr0", rowIdxWidgets, rowIdxTasksList),
					ParentElement = parent
				};
			viewModel = element;
			return viewModel;
		}

		/// <summary>
		/// Creates a disabled date box that shows the task's LimitDate.
		/// </summary>
		public virtual MVCViewDateTimeBox InitializeDateInterestedBoxGenElement(MVCViewElement parent, GetUserTaskByObjectKeyQueryResultSetModelValueNode tasksListItem, int rowIdxTasksList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// Despite its name, this wrapper holds an empty string and is shared by HelpText and
			// Title.
			var emptyStringWrapper = new StringValueWrapper("");
			MVCViewDateTimeBox viewModel;

			// Id and Name are identical. For indices 1 and 3 both are
			// "dtmbDateInterestedBoxGen_1_3".
			MVCViewDateTimeBox element =
				new MVCViewDateTimeBox("BusinessLine.Tendering.OpportunityDossierWorkArea.dtmbDateInterestedBoxGen@@")
				{
					Controller = this,
					Id = string.Format("dtmbDateInterestedBoxGen_{0}_{1}", rowIdxWidgets, rowIdxTasksList),
					Name = string.Format("dtmbDateInterestedBoxGen_{0}_{1}", rowIdxWidgets, rowIdxTasksList),
					ValueNode = () => { return tasksListItem.Value.LimitDate; },
					IsEnabled = false,
					ParentElement = parent,
					HelpText = emptyStringWrapper,
					Title = emptyStringWrapper,
					Value = tasksListItem.Value.LimitDate
				};
			viewModel = element;
			// The result of ValidateWorkingHours for this element and the
			// "tasksListItem_LimitDate" key is wrapped so the view can read it as a boolean value.
			viewModel.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(viewModel, "tasksListItem_LimitDate"));
			// The node identifier is attached only when the row has a value, LimitDate exists, and
			// the node itself is enabled.
			if (tasksListItem.HasValue && tasksListItem.Value.LimitDate != null && tasksListItem.Value.LimitDate.IsEnabled == true)
			{
				var sourceNode = new MVCViewElementNodeIdentifier(tasksListItem.Value.LimitDate);
				// For indices 1 and 3 the identifier name is "dtmbDateInterestedBoxGen_txt_1_3",
				// which differs from the box id by the "_txt" part.
				sourceNode.Name = string.Format("dtmbDateInterestedBoxGen_txt_{0}_{1}", rowIdxWidgets, rowIdxTasksList);
				tasksListItem.Value.LimitDate.NodeId = sourceNode;
			}
			return viewModel;
		}

		/// <summary>
		/// Creates the right-aligned, 1%-wide cell that holds the task's priority span.
		/// </summary>
		public virtual MVCViewTableCell InitializeWidgetTasksCell1TasksTasksListTasksListElementsRow1Cell1TableTasksRow1PriorityCellElement(MVCViewElement parent, GetUserTaskByObjectKeyQueryResultSetModelValueNode tasksListItem, int rowIdxTasksList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			MVCViewTableCell viewModel;

			MVCViewTableCell element =
				new MVCViewTableCell()
				{
					Controller = this,
					Id = string.Format("trWidgetTasks_{0}_tdCell1_sumTasks_tblTasksList_rptTasksList_rpteElements_trRow1_{1}_tdCell1_tblTableTasks_trRow1_tdPriorityCell", rowIdxWidgets, rowIdxTasksList),
					CssClass = "AlignRight",
					Width = new Unit("1%"),
					ParentElement = parent
				};
			viewModel = element;
			// The collection must exist before the child is added. The child receives this cell as
			// its parent.
			viewModel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var viewModelPriority = InitializeWidgetTasksCell1TasksTasksListTasksListElementsRow1Cell1TableTasksRow1PriorityCellPriorityElement(viewModel, tasksListItem, rowIdxTasksList, item, rowIdxWidgets);
			viewModel.ChildElements.Add(viewModelPriority);
			return viewModel;
		}

		public virtual MVCViewSpan InitializeWidgetTasksCell1TasksTasksListTasksListElementsRow1Cell1TableTasksRow1PriorityCellPriorityElement(MVCViewElement parent, GetUserTaskByObjectKeyQueryResultSetModelValueNode tasksListItem, int rowIdxTasksList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			MVCViewSpan viewModel;

			MVCViewSpan element =
				new MVCViewSpan()
				{
					Controller = this,
					Id = string.Format("trWidgetTasks_{0}_tdCell1_sumTasks_tblTasksList_rptTasksList_rpteElements_trRow1_{1}_tdCell1_tblTableTasks_trRow1_tdPriorityCell_spnPriority", rowIdxWidgets, rowIdxTasksList),
					CssClass = "WidgetText",
					ParentElement = parent
				};
			viewModel = element;
			// The text is null when the row has no value or the priority label has no value. In
			// that case the format-wrapper check below is false and no attribute is written.
			viewModel.Text = (tasksListItem.HasValue && tasksListItem.Value.TaskPriorityLabel.HasValue ) ? tasksListItem.Value.TaskPriorityLabel : null;
			if (viewModel.Text is StringFormatValueWrapper)
			{
				var attributesSentencelValues = new List<object>();
				var sentence = viewModel.Text as StringFormatValueWrapper;
				foreach(var item1 in sentence.Values)
				{
					attributesSentencelValues.Add(new { labelName = string.Empty, labelValue = item1.HasValue ? item1.Value : string.Empty });
				}
				viewModel.Attributes["data-sentencevalues"] = attributesSentencelValues.SerializeToHtmlAttribute();
			}
			return viewModel;
		}

		/// <summary>
		/// Creates the widget's "New" button, which starts task creation for the current dossier.
		/// </summary>
		public virtual MVCViewButton InitializeNew1GenElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// Despite its name, this wrapper holds "New" and is shared by HelpText, Title and
			// Text.
			var emptyStringWrapper = new StringValueWrapper("New");
			MVCViewButton viewModel;

			MVCViewButton element =
				new MVCViewButton("BusinessLine.Tendering.OpportunityDossierWorkArea.btnNew1Gen@")
				{
					Controller = this,
					Id = string.Format("btnNew1Gen_{0}", rowIdxWidgets),
					CssClass = "btn btn-sm btn-secondary",
					IsEnabled = Object.Equals(Model.CurrentDossier.Value.InterestState.Value, RelatedPPIStateDataContract.WithoutInterest),
					Alt = new StringValueWrapper("Create Task"),
					ParentElement = parent,
					HelpText = emptyStringWrapper,
					Title = emptyStringWrapper,
					Text = emptyStringWrapper
				};
			viewModel = element;
			if (viewModel.Text is StringFormatValueWrapper)
			{
				var attributesSentencelValues = new List<object>();
				var sentence = viewModel.Text as StringFormatValueWrapper;
				foreach(var item1 in sentence.Values)
				{
					attributesSentencelValues.Add(new { labelName = string.Empty, labelValue = item1.HasValue ? item1.Value : string.Empty });
				}
				viewModel.Attributes["data-sentencevalues"] = attributesSentencelValues.SerializeToHtmlAttribute();
			}
			// The redirect goes to UserTaskEdit.CreateForDossier. It passes the dossier's unique
			// identifier, a fixed dossierSide value, and a previous-context label for the target
			// page.
			viewModel.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
			{
				Controller = this,
				AreaName = AREA_NAME,
				ControllerName = "UserTaskEdit",
				ActionName = "CreateForDossier",
				ReleaseName = "Marketplace",
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
				{
					Name = "dossierUniqueIdentifier",
					Value = Model.CurrentDossier.Value.UniqueIdentifier
				}, new MVCViewArgument()
				{
					Name = "dossierSide",
					Value = new StringValueWrapper("SUPLIER")
				},
				new MVCViewArgument()
				{
					Name = "prevCtxLbl",
					Value = new StringValueWrapper("Opportunity Dossier WorkArea")
				})
			});
			// The key matches the CreateForDossier trigger added just above.
			GetServiceActionConfiguration(new string[] { "UserTaskEdit.CreateForDossier" }, viewModel);
			return viewModel;
		}

		/// <summary>
		/// Creates the documents widget row with id "trWidgetDocuments_{rowIdxWidgets}" and fills
		/// it with a single cell.
		/// </summary>
		public virtual MVCViewTableRow InitializeWidgetDocumentsElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			MVCViewTableRow viewModel;

			MVCViewTableRow element =
				new MVCViewTableRow()
				{
					Controller = this,
					Id = string.Format("trWidgetDocuments_{0}", rowIdxWidgets),
					ParentElement = parent
				};
			viewModel = element;
			// Cells must be created before InitializeWidgetDocumentsCell1Element's result is
			// added. That cell receives this row as its parent.
			viewModel.Cells = new MVCViewTableCellCollection();
			var element2 = InitializeWidgetDocumentsCell1Element(viewModel, item, rowIdxWidgets);
			viewModel.Cells.Add(element2);
			return viewModel;
		}
	}
}
