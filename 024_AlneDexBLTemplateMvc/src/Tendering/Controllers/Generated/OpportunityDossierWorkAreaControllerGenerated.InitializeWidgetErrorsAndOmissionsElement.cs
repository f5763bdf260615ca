/*
 * Builds the view-element tree for the "Errors and omissions" widget in one widget row of the
 * opportunity dossier work area: a table row, its one cell, a summary widget inside that cell, and
 * inside the widget a filter table whose first cell holds a drop-down of contract notices. Each
 * Initialize method creates one element, sets its Id from rowIdxWidgets, and links it to the
 * parent passed in. It then calls the next Initialize method and adds what that returns, so the
 * call chain follows the nesting. Every element reads the controller's Model, which must be loaded
 * before the chain runs. Changing the drop-down sends an Ajax request to
 * FilterMessageSelectChange, and the widget's "See more" link redirects to the message box
 * management index.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.References.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Users.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel>
	{
		#region Methods
		public virtual MVCViewTableRow InitializeWidgetErrorsAndOmissionsElement(MVCViewElement parent,
			StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// The row Id is the prefix for every Id below it, which keeps Ids unique when several
			// widget rows are built. For example, rowIdxWidgets 2 gives
			// "trWidgetErrorsAndOmissions_2", and its cell becomes
			// "trWidgetErrorsAndOmissions_2_tdCell1".
			MVCViewTableRow result = new MVCViewTableRow() { Controller = this, Id = string.Format("trWidgetErrorsAndOmissions_{0}", rowIdxWidgets), ParentElement = parent, };
			result.Cells = new MVCViewTableCellCollection();
			// The row is passed as the parent, so the cell's ParentElement points back to this
			// row.
			MVCViewTableCell widgetErrorsAndOmissionsCell1Element = InitializeWidgetErrorsAndOmissionsCell1Element(result, item, rowIdxWidgets);
			result.Cells.Add(widgetErrorsAndOmissionsCell1Element);

			return result;
		}

		public virtual MVCViewTableCell InitializeWidgetErrorsAndOmissionsCell1Element(MVCViewElement parent,
			StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			MVCViewTableCell result = new MVCViewTableCell() { Controller = this, Id = string.Format("trWidgetErrorsAndOmissions_{0}_tdCell1", rowIdxWidgets), ParentElement = parent, };
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewSummaryWidget widgetErrorsAndOmissionsCell1ErrorsAndOmissionsElement = InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsElement(result, item, rowIdxWidgets);
			result.ChildElements.Add(widgetErrorsAndOmissionsCell1ErrorsAndOmissionsElement);

			return result;
		}

		public virtual MVCViewSummaryWidget InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsElement(MVCViewElement parent,
			StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// One wrapper instance serves as both HelpText and Title, so the two always show the
			// same text.
			StringValueWrapper errorsAndOmissionsTooltip = new StringValueWrapper("Errors and omissions");
			MVCViewSummaryWidget result = new MVCViewSummaryWidget("BusinessLine.Tendering.OpportunityDossierWorkArea.trWidgetErrorsAndOmissions@_tdCell1_sumErrorsAndOmissions")
			{
				Controller = this,
				Id = string.Format("trWidgetErrorsAndOmissions_{0}_tdCell1_sumErrorsAndOmissions", rowIdxWidgets),
				Width = new Unit("300px"),
				ParentElement = parent,
				HelpText = errorsAndOmissionsTooltip,
				Title = errorsAndOmissionsTooltip,
			};
			// Both collections are created before the children are initialized below. The header
			// collection receives the New3Gen element, and the body collection receives the filter
			// table and the padding div.
			result.HeaderChildElements = new MVCViewElementCollection<MVCViewElement>();
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			result.WidgetTitle = new StringValueWrapper("Errors and omissions");
			result.UseElevator = BooleanValueWrapper.FALSE;
			result.ShowTitle = BooleanValueWrapper.TRUE;
			// The content starts open and opens at the bottom of the summary.
			result.ContentStartsClosed = new BooleanValueWrapper(false);
			result.OpenContentPosition = SummaryWidgetOpenContentPosition.SummaryBottom;
			// The argument values are read when this method runs. If Model.CurrentDossier is null,
			// reading .Value throws, so the dossier must be set before the widget is built.
			result.SeeMore.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
			{
			    Controller = this,
			    AreaName = "Messages",
			    ControllerName = "MessageBoxManagement",
			    ActionName = "Index",
			    ReleaseName = "Marketplace",
			    Arguments = new MVCViewArgumentCollection(
			    	new MVCViewArgument()
			    	{
			    		Name = "messageBoxId",
			    		Value = this.Model.ErrorsAndOmissionsMsgBoxId
			    	},
			    	new MVCViewArgument()
			    	{
			    		Name = "opportunityDossierUniqueIdentifier",
			    		Value = this.Model.CurrentDossier.Value.UniqueIdentifier
			    	}
			    )
			});
			// This call receives the See more element only after its redirect trigger has been
			// added, and it is given that trigger's action key.
			GetServiceActionConfiguration(new string[] { "MessageBoxManagement.Index"}, result.SeeMore);
			MVCViewElement widgetErrorsAndOmissionsCell1ErrorsAndOmissionsNew3GenElement = InitializeNew3GenElement(result, item, rowIdxWidgets);
			// A child that comes back null is skipped rather than added, so an override can return
			// null to leave that part out of the widget.
			if (widgetErrorsAndOmissionsCell1ErrorsAndOmissionsNew3GenElement != null)
				result.HeaderChildElements.Add(widgetErrorsAndOmissionsCell1ErrorsAndOmissionsNew3GenElement);

			MVCViewTable widgetErrorsAndOmissionsCell1ErrorsAndOmissionsErrorsAndOmissionsFilterTableElement = InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsErrorsAndOmissionsFilterTableElement(result, item, rowIdxWidgets);
			if (widgetErrorsAndOmissionsCell1ErrorsAndOmissionsErrorsAndOmissionsFilterTableElement != null)
				result.ChildElements.Add(widgetErrorsAndOmissionsCell1ErrorsAndOmissionsErrorsAndOmissionsFilterTableElement);

			MVCViewDiv widgetErrorsAndOmissionsCell1ErrorsAndOmissionsPaddingElement = InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsPaddingElement(result, item, rowIdxWidgets);
			if (widgetErrorsAndOmissionsCell1ErrorsAndOmissionsPaddingElement != null)
				result.ChildElements.Add(widgetErrorsAndOmissionsCell1ErrorsAndOmissionsPaddingElement);

			return result;
		}

		public virtual MVCViewTable InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsErrorsAndOmissionsFilterTableElement(MVCViewElement parent,
			StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// IsVisible is a delegate, so the condition is checked each time visibility is read,
			// not once at build time. The filter table shows only when ContractNotices has more
			// than one child node. With one notice the count is 1, and the table is hidden.
			MVCViewTable result = new MVCViewTable(null) { Controller = this, Id = string.Format("trWidgetErrorsAndOmissions_{0}_tdCell1_sumErrorsAndOmissions_tblErrorsAndOmissionsFilterTable", rowIdxWidgets), CssClass = "FullWidth", IsVisible = new DelegateValueWrapper<bool?>(()=> {return (this.Model.ContractNotices.Value.ChildNodesCount > 1);}), ParentElement = parent, };
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// Unlike the widget's children, this row is added without a null check.
			MVCViewTableRow widgetErrorsAndOmissionsCell1ErrorsAndOmissionsErrorsAndOmissionsFilterTableRow1Element = InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsErrorsAndOmissionsFilterTableRow1Element(result, item, rowIdxWidgets);
			result.ChildElements.Add(widgetErrorsAndOmissionsCell1ErrorsAndOmissionsErrorsAndOmissionsFilterTableRow1Element);

			return result;
		}

		public virtual MVCViewTableRow InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsErrorsAndOmissionsFilterTableRow1Element(MVCViewElement parent,
			StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// The row holds two cells. The first holds the filter drop-down.
			MVCViewTableRow result = new MVCViewTableRow() { Controller = this, Id = string.Format("trWidgetErrorsAndOmissions_{0}_tdCell1_sumErrorsAndOmissions_tblErrorsAndOmissionsFilterTable_trRow1", rowIdxWidgets), ParentElement = parent, };
			result.Cells = new MVCViewTableCellCollection();
			MVCViewTableCell widgetErrorsAndOmissionsCell1ErrorsAndOmissionsErrorsAndOmissionsFilterTableRow1Cell1Element = InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsErrorsAndOmissionsFilterTableRow1Cell1Element(result, item, rowIdxWidgets);
			result.Cells.Add(widgetErrorsAndOmissionsCell1ErrorsAndOmissionsErrorsAndOmissionsFilterTableRow1Cell1Element);

			MVCViewTableCell widgetErrorsAndOmissionsCell1ErrorsAndOmissionsErrorsAndOmissionsFilterTableRow1Cell2Element = InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsErrorsAndOmissionsFilterTableRow1Cell2Element(result, item, rowIdxWidgets);
			result.Cells.Add(widgetErrorsAndOmissionsCell1ErrorsAndOmissionsErrorsAndOmissionsFilterTableRow1Cell2Element);

			return result;
		}

		public virtual MVCViewTableCell InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsErrorsAndOmissionsFilterTableRow1Cell1Element(MVCViewElement parent,
			StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			MVCViewTableCell result = new MVCViewTableCell() { Controller = this, Id = string.Format("trWidgetErrorsAndOmissions_{0}_tdCell1_sumErrorsAndOmissions_tblErrorsAndOmissionsFilterTable_trRow1_tdCell1", rowIdxWidgets), ParentElement = parent, };
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The select does not extend the long table prefix. Its Id is built on its own from
			// rowIdxWidgets.
			MVCViewSelect widgetErrorsAndOmissionsCell1ErrorsAndOmissionsErrorsAndOmissionsFilterTableRow1Cell1ErrorsAndOmissionsFilterSelectElement = InitializeErrorsAndOmissionsFilterSelectElement(result, item, rowIdxWidgets);
			result.ChildElements.Add(widgetErrorsAndOmissionsCell1ErrorsAndOmissionsErrorsAndOmissionsFilterTableRow1Cell1ErrorsAndOmissionsFilterSelectElement);

			return result;
		}

		public virtual MVCViewSelect InitializeErrorsAndOmissionsFilterSelectElement(MVCViewElement parent,
			StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			StringValueWrapper filterErrorsAndOmissionsSelectTooltip = new StringValueWrapper("");
			// Id and Name use the same format, so the submitted form field name equals the element
			// Id. For example, row 0 gives "selErrorsAndOmissionsFilterSelect_0". ValueNode is a
			// lambda, so the model node is looked up when it is read.
			MVCViewSelect result = new MVCViewSelect("BusinessLine.Tendering.OpportunityDossierWorkArea.selErrorsAndOmissionsFilterSelect@")
			{
				Controller = this,
				Id = string.Format("selErrorsAndOmissionsFilterSelect_{0}", rowIdxWidgets),
				Name = string.Format("selErrorsAndOmissionsFilterSelect_{0}", rowIdxWidgets),
				ValueNode = ()=> {return this.Model.FilterErrorsAndOmissionsUniqueIdentifier;},
				ParentElement = parent,
				HelpText = filterErrorsAndOmissionsSelectTooltip,
				Title = filterErrorsAndOmissionsSelectTooltip,
			};
			result.LoadMSDropdownScript=false;
			result.DropDownOrientation = MVCViewEnumDropDownOrientation.DropDown;
			// With no default option, the list holds exactly one option per contract notice.
			result.AddDefaultOption=false;
			// One option is built per ContractNotices node. Its text is the request name and its
			// value is the request unique identifier. An option is selected only when the filter
			// identifier has a value equal to that notice's identifier. If the filter holds notice
			// B's identifier, only B's option is selected; if the filter is empty, none is.
			result.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<ContractNoticeRefModelValueNode, ContractNoticeRefModel>
				(this.Model.ContractNotices
				, new MVCViewOptionValueNodeCreator<ContractNoticeRefModelValueNode, ContractNoticeRefModel>((errorsAndOmissionsFilterSelectItem)
				=>{
					return new MVCViewOption()
					{
						Text = errorsAndOmissionsFilterSelectItem.Value.RequestName,
						Value = errorsAndOmissionsFilterSelectItem.Value.RequestUniqueIdentifier,
						Selected = (this.Model.FilterErrorsAndOmissionsUniqueIdentifier.HasValue && this.Model.FilterErrorsAndOmissionsUniqueIdentifier.Value.Equals(errorsAndOmissionsFilterSelectItem.Value.RequestUniqueIdentifier.Value))
						};
				}));

			// The change trigger sends an Ajax GET and blocks the form while it runs. Its
			// arguments are a fixed errors-and-omissions message type and the select's own current
			// value, URI-encoded. Element is a lambda over result, so the value is read when the
			// trigger fires, not when it is built.
			result.OnChange.Add(new MVCViewElementCallActionTrigger()
			{
				AreaName = AREA_NAME,
				ControllerName = "OpportunityDossierWorkArea",
				ActionName = "FilterMessageSelectChange",
				UseAjax=true,
				BlockForm=true,
				Method = HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection
				(
					new MVCViewArgument()
					{
						Name = "messageType",
						Value = new MessageTypeValueNode(MessageTypeDataContract.ERRORSANDOMISSIONS)
					},
					new MVCViewArgument()
					{
						Name = "requestUniqueIdentifier",
						Value = new MVCViewFormElementArgumentValue()
						{
							Element = () => result,
							AddEncodeUri = true
						}
					}
				)});
				// The null check guards the IsEnabled read. When the filter node is enabled, it
				// gets a node identifier named like the select, which ties the model node to the
				// select's form field name.
				if (this.Model.FilterErrorsAndOmissionsUniqueIdentifier != null && this.Model.FilterErrorsAndOmissionsUniqueIdentifier.IsEnabled)
				{
					MVCViewElementNodeIdentifier filterErrorsAndOmissionsNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.FilterErrorsAndOmissionsUniqueIdentifier);
					filterErrorsAndOmissionsNodeIdentifier.Name = string.Format("selErrorsAndOmissionsFilterSelect_{0}", rowIdxWidgets);
					 this.Model.FilterErrorsAndOmissionsUniqueIdentifier.NodeId = filterErrorsAndOmissionsNodeIdentifier;
				}

				// This call receives the select after its change trigger has been added, and it is
				// given that trigger's action key.
				GetServiceActionConfiguration(new string[] { "OpportunityDossierWorkArea.FilterMessageSelectChange"}, result);

			return result;
		}
		#endregion
	}
}
