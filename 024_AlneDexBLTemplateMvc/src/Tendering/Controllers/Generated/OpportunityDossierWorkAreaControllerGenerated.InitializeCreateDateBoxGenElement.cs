/*
 * Builds, for each request, part of the opportunity dossier work area's view-element tree. It
 * makes a read-only date box bound to one sales contract row's CreateDate, a "New" button that
 * redirects to sales contract creation, and a team-management block nested as row, cell, summary
 * widget, table, row, cell and warning table. Each Initialize method creates one element and sets
 * Controller to this controller and ParentElement to the caller's parent. It derives the Id from
 * the row indexes, then calls the initializer for its child, passing itself as parent with the
 * same item and rowIdxWidgets, and adds the returned child to a freshly created collection. All
 * methods are virtual, so a derived controller can replace any single step of the chain.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web;
using System.Web.Routing;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.Common.Enumerators;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Json;
using Fenlalio.CommonLibrary.Expressions;
using AlneDex.CommonBusiness.Services;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.ReferenceData.Services;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ProcedureProfile;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Views;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.Common;
using AlneDex.DataSheetManager;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.DataSheetManager.Models;
using AlneDex.Services.Marketplace.Contracts.Services;
using Fenlalio.CommonLibrary.Common.Session;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	///<summary>
	///Base class for OpportunityDossierWorkAreaController that handles loading, configuration and execution of 'OpportunityDossierWorkArea'MVC elements
	///</summary>
	public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel>
	{
		#region Element 'dtmbCreateDateBoxGen' of type 'MVCViewDateTimeBox'
        ///<summary>       
        ///Initiaizes the element 'dtmbCreateDateBoxGen' prior to processing the request as part of the MVC OpportunityDossierWorkAreaController execution
        ///
        ///</summary>             
		public virtual MVCViewDateTimeBox InitializeCreateDateBoxGenElement(MVCViewElement parent, SalesContractByOpportunityDossierQueryResultSetModelValueNode salesContractListItem, int rowIdxSalesContractList,StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// One empty-text wrapper is created and assigned below to both HelpText and Title, so
			// the two properties share the same instance.
			StringValueWrapper widgetConfigurationStringHelpText = new StringValueWrapper("");
			MVCViewDateTimeBox widgetConfigurationCreateDateBoxGen = new MVCViewDateTimeBox("BusinessLine.Tendering.OpportunityDossierWorkArea.dtmbCreateDateBoxGen@@");
			widgetConfigurationCreateDateBoxGen.Controller = this;
			// The Id carries both indexes so each widget-row and contract-row pair gets its own
			// element: rowIdxWidgets 2 and rowIdxSalesContractList 5 give
			// "dtmbCreateDateBoxGen_2_5"; Name is set to the same string.
			widgetConfigurationCreateDateBoxGen.Id = $"dtmbCreateDateBoxGen_{rowIdxWidgets}_{rowIdxSalesContractList}";
			widgetConfigurationCreateDateBoxGen.Name = $"dtmbCreateDateBoxGen_{rowIdxWidgets}_{rowIdxSalesContractList}";
			// ValueNode is a lambda, so the cast and the CreateDate read run each time it is
			// invoked, not here; the cast throws InvalidCastException if
			// salesContractListItem.Value is not the generated query result model.
			widgetConfigurationCreateDateBoxGen.ValueNode = () => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SalesContractByOpportunityDossierQueryResultSetModelGenerated)salesContractListItem.Value).CreateDate;
			// The box is always created disabled, so it only displays the creation date.
			widgetConfigurationCreateDateBoxGen.IsEnabled = false;
			widgetConfigurationCreateDateBoxGen.ParentElement = parent;
			widgetConfigurationCreateDateBoxGen.HelpText = widgetConfigurationStringHelpText;
			widgetConfigurationCreateDateBoxGen.Title = widgetConfigurationStringHelpText;
			// Unlike ValueNode, Value is read once now and holds the CreateDate node present at
			// initialization.
			widgetConfigurationCreateDateBoxGen.Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SalesContractByOpportunityDossierQueryResultSetModelGenerated)salesContractListItem.Value).CreateDate;
			MVCViewDateTimeBox widgetConfiguration = widgetConfigurationCreateDateBoxGen;
			// ValidateWorkingHours receives the widget after all its properties are set, together
			// with the "salesContractListItem_CreateDate" key, and its boolean result is wrapped
			// for the widget.
			widgetConfiguration.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(widgetConfiguration , @"salesContractListItem_CreateDate"  ));
		    // Short-circuiting && makes the cast and the CreateDate reads run only when the row
		    // has a value, CreateDate is not null and that node is enabled; ReferenceEquals checks
		    // identity without any overloaded == operator. If any check fails, the model node's
		    // NodeId is left as it was.
		    if (salesContractListItem.HasValue && !ReferenceEquals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SalesContractByOpportunityDossierQueryResultSetModelGenerated)salesContractListItem.Value).CreateDate, null) &&  ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SalesContractByOpportunityDossierQueryResultSetModelGenerated)salesContractListItem.Value).CreateDate.IsEnabled)
				{
				    // The identifier is built from the CreateDate model node and then attached
				    // back to that same node, so this step changes the shared row model, not just
				    // the widget.
				    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier( ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SalesContractByOpportunityDossierQueryResultSetModelGenerated)salesContractListItem.Value).CreateDate);
					// The node name adds a "_txt_" segment, so it differs from the widget Id:
					// indexes 2 and 5 give "dtmbCreateDateBoxGen_txt_2_5".
					nodeId.Name = $"dtmbCreateDateBoxGen_txt_{rowIdxWidgets}_{rowIdxSalesContractList}";
		            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SalesContractByOpportunityDossierQueryResultSetModelGenerated)salesContractListItem.Value).CreateDate.NodeId = nodeId;
			    }			

            return widgetConfiguration;	
        }
		#endregion Element 'dtmbCreateDateBoxGen' of type 'MVCViewDateTimeBox'

		#region Element 'btnNew4Gen' of type 'MVCViewButton'
        ///<summary>       
        ///Initiaizes the element 'btnNew4Gen' prior to processing the request as part of the MVC OpportunityDossierWorkAreaController execution
        ///
        ///</summary>             
		public virtual MVCViewButton InitializeNew4GenElement(MVCViewElement parent,StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// Help text and title get separate wrappers with the same "New" text; the title
			// wrapper is later shared by Title and Text.
			StringValueWrapper widgetConfigurationStringHelpText = new StringValueWrapper("New");
			StringValueWrapper widgetConfigurationStringTitle = new StringValueWrapper("New");
			MVCViewButton widgetConfigurationNew4Gen = new MVCViewButton("BusinessLine.Tendering.OpportunityDossierWorkArea.btnNew4Gen@");
			widgetConfigurationNew4Gen.Controller = this;
			// The Id uses only rowIdxWidgets because this button is not repeated per sales
			// contract row.
			widgetConfigurationNew4Gen.Id = $"btnNew4Gen_{rowIdxWidgets}";
			widgetConfigurationNew4Gen.CssClass = "btn btn-sm btn-secondary";
			// The button is enabled only when the current dossier's InterestState value equals
			// Interested; the static object.Equals returns false instead of throwing when that
			// value is null.
			widgetConfigurationNew4Gen.IsEnabled = object.Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierModelGenerated)Model.CurrentDossier.Value).InterestState.Value, AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract.Interested);
			// Alt gets its own wrapper with a wording that differs from the visible "New" text.
			widgetConfigurationNew4Gen.Alt = new StringValueWrapper("Create Sales Contract");
			widgetConfigurationNew4Gen.ParentElement = parent;
			widgetConfigurationNew4Gen.HelpText = widgetConfigurationStringHelpText;
			widgetConfigurationNew4Gen.Title = widgetConfigurationStringTitle;
			// Text and Title point to the same wrapper instance.
			widgetConfigurationNew4Gen.Text = widgetConfigurationStringTitle;
			MVCViewButton widgetConfiguration = widgetConfigurationNew4Gen;
			// Only when Text is a format wrapper, its argument values are copied into the
			// data-sentencevalues HTML attribute as JSON. Each entry has an empty text and the
			// argument's value, and an argument with no value contributes an empty string, so two
			// arguments "A" and unset give two entries with values "A" and "".
			if (widgetConfiguration.Text is StringFormatValueWrapper)
			{
				List<Object> textValues = new List<Object>();
				StringFormatValueWrapper textFormat = widgetConfiguration.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> textValue in textFormat.Values)
				{
					textValues.Add(new { text = string.Empty, value = textValue.HasValue ? textValue.Value : string.Empty });
				}
				widgetConfiguration.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textValues);
			}
				// Clicking redirects to the Create action of StandaloneSalesContractEdit in this
				// controller's AREA_NAME area under the ContractsManagement release. It passes
				// fromOpportunityDossier set to true, the dossier's UniqueIdentifier, and the
				// current URL and page name as the previous-context arguments.
				widgetConfiguration.OnClick.Add(new MVCViewElementRedirectToActionTrigger
			{
					Controller = this
				,AreaName = AREA_NAME
				,ControllerName = "StandaloneSalesContractEdit"
				,ActionName = "Create"
				,ReleaseName = "ContractsManagement"
				,Arguments = new MVCViewArgumentCollection( new MVCViewArgument() {Name = "fromOpportunityDossier", Value = new BooleanValueWrapper(true)
							}
						,new MVCViewArgument() {Name = "dossierUniqueIdentifier", Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierModelGenerated)Model.CurrentDossier.Value).UniqueIdentifier
							}
						,new MVCViewArgument() {Name = "prevCtxUrl", Value = Model.CurrentUrl
							}
						,new MVCViewArgument() {Name = "prevCtxLbl", Value = Model.CurrentPageName
							}
 )
 }
 );
			// Runs after the click trigger is added, so it is handed the complete button together
			// with the "StandaloneSalesContractEdit.Create" action key.
			GetServiceActionConfiguration(new string[] { "StandaloneSalesContractEdit.Create" }, widgetConfiguration);

            return widgetConfiguration;	
        }
		#endregion Element 'btnNew4Gen' of type 'MVCViewButton'

		#region Element 'trWidgetTeamManagementNoTeam' of type 'MVCViewTableRow'
        ///<summary>       
        ///Initiaizes the element 'trWidgetTeamManagementNoTeam' prior to processing the request as part of the MVC OpportunityDossierWorkAreaController execution
        ///
        ///</summary>             
		public virtual MVCViewTableRow InitializeWidgetTeamManagementNoTeamElement(MVCViewElement parent,StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// Structural elements such as this row are constructed with null, where widgets
			// receive a key string. The Id again depends only on rowIdxWidgets.
			MVCViewTableRow widgetConfigurationTrWidgetTeamManagementNoTeam = new MVCViewTableRow(null);
			widgetConfigurationTrWidgetTeamManagementNoTeam.Controller = this;
			widgetConfigurationTrWidgetTeamManagementNoTeam.Id = $"trWidgetTeamManagementNoTeam_{rowIdxWidgets}";
			widgetConfigurationTrWidgetTeamManagementNoTeam.ParentElement = parent;
			MVCViewTableRow widgetConfiguration = widgetConfigurationTrWidgetTeamManagementNoTeam;
			// The Cells collection is created before the child initializer runs, and the child
			// receives this row as its parent, so the parent link exists before the row is
			// returned.
			widgetConfiguration.Cells = new MVCViewTableCellCollection();
			// The row holds exactly one cell; item and rowIdxWidgets are passed through unchanged
			// so every descendant Id uses the same widget index.
			MVCViewTableCell trWidgetTeamManagementNoTeamCell1 = InitializeWidgetTeamManagementNoTeamCell1Element(widgetConfiguration , item, rowIdxWidgets);
			widgetConfiguration.Cells.Add(trWidgetTeamManagementNoTeamCell1);

            return widgetConfiguration;
        }
		#endregion Element 'trWidgetTeamManagementNoTeam' of type 'MVCViewTableRow'

		#region Element 'trWidgetTeamManagementNoTeam_tdCell1' of type 'MVCViewTableCell'
        ///<summary>       
        ///Initiaizes the element 'trWidgetTeamManagementNoTeam_tdCell1' prior to processing the request as part of the MVC OpportunityDossierWorkAreaController execution
        ///
        ///</summary>             
		public virtual MVCViewTableCell InitializeWidgetTeamManagementNoTeamCell1Element(MVCViewElement parent,StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			MVCViewTableCell widgetConfigurationTrWidgetTeamManagementNoTeamCell1 = new MVCViewTableCell(null);
			widgetConfigurationTrWidgetTeamManagementNoTeamCell1.Controller = this;
			// Each level keeps the index right after the root name and appends its own suffix, so
			// rowIdxWidgets 3 gives "trWidgetTeamManagementNoTeam_3_tdCell1".
			widgetConfigurationTrWidgetTeamManagementNoTeamCell1.Id = $"trWidgetTeamManagementNoTeam_{rowIdxWidgets}_tdCell1";
			widgetConfigurationTrWidgetTeamManagementNoTeamCell1.ParentElement = parent;
			MVCViewTableCell widgetConfiguration = widgetConfigurationTrWidgetTeamManagementNoTeamCell1;
			// A cell stores its content in ChildElements, while a row stores cells in Cells; this
			// cell contains only the summary widget.
			widgetConfiguration.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewSummaryWidget trWidgetTeamManagementNoTeamCell1TeamManagement = InitializeWidgetTeamManagementNoTeamCell1TeamManagementElement(widgetConfiguration , item, rowIdxWidgets);
			widgetConfiguration.ChildElements.Add(trWidgetTeamManagementNoTeamCell1TeamManagement);

            return widgetConfiguration;
        }
		#endregion Element 'trWidgetTeamManagementNoTeam_tdCell1' of type 'MVCViewTableCell'

		#region Element 'trWidgetTeamManagementNoTeam_tdCell1_sumTeamManagement' of type 'MVCViewSummaryWidget'
        ///<summary>       
        ///Initiaizes the element 'trWidgetTeamManagementNoTeam_tdCell1_sumTeamManagement' prior to processing the request as part of the MVC OpportunityDossierWorkAreaController execution
        ///
        ///</summary>             
		public virtual MVCViewSummaryWidget InitializeWidgetTeamManagementNoTeamCell1TeamManagementElement(MVCViewElement parent,StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			StringValueWrapper widgetConfigurationStringHelpText = new StringValueWrapper("Team Management");
			// The summary widget is fixed at 300px wide. HelpText and Title share one "Team
			// Management" wrapper, and WidgetTitle below gets a separate wrapper with the same
			// text.
			MVCViewSummaryWidget widgetConfigurationTrWidgetTeamManagementNoTeamCell1TeamManagement = new MVCViewSummaryWidget("BusinessLine.Tendering.OpportunityDossierWorkArea.trWidgetTeamManagementNoTeam@_tdCell1_sumTeamManagement");
			widgetConfigurationTrWidgetTeamManagementNoTeamCell1TeamManagement.Controller = this;
			widgetConfigurationTrWidgetTeamManagementNoTeamCell1TeamManagement.Id = $"trWidgetTeamManagementNoTeam_{rowIdxWidgets}_tdCell1_sumTeamManagement";
			widgetConfigurationTrWidgetTeamManagementNoTeamCell1TeamManagement.Width = new Unit("300px");
			widgetConfigurationTrWidgetTeamManagementNoTeamCell1TeamManagement.ParentElement = parent;
			widgetConfigurationTrWidgetTeamManagementNoTeamCell1TeamManagement.HelpText = widgetConfigurationStringHelpText;
			widgetConfigurationTrWidgetTeamManagementNoTeamCell1TeamManagement.Title = widgetConfigurationStringHelpText;
			MVCViewSummaryWidget widgetConfiguration = widgetConfigurationTrWidgetTeamManagementNoTeamCell1TeamManagement;
			// Two collections are created because the widget keeps header content apart from body
			// content: the header receives the change button and the body receives the request
			// list table.
			widgetConfiguration.HeaderChildElements = new MVCViewElementCollection<MVCViewElement>();
			widgetConfiguration.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			widgetConfiguration.WidgetTitle = new StringValueWrapper("Team Management");
			// UseElevator is switched off and ShowTitle on using the shared TRUE and FALSE
			// wrappers, and OpenContentPosition is set to Full.
			widgetConfiguration.UseElevator = BooleanValueWrapper.FALSE;
			widgetConfiguration.ShowTitle = BooleanValueWrapper.TRUE;
			widgetConfiguration.OpenContentPosition = SummaryWidgetOpenContentPosition.Full;
			// The header button is built and added before the body table, and each child is added
			// right after its initializer returns, which fixes their order in the collections.
			MVCViewButton trWidgetTeamManagementNoTeamCell1TeamManagementChange = InitializeChangeGenElement(widgetConfiguration , item, rowIdxWidgets);
			widgetConfiguration.HeaderChildElements.Add(trWidgetTeamManagementNoTeamCell1TeamManagementChange);
			MVCViewTable trWidgetTeamManagementNoTeamCell1TeamManagementRequestList = InitializeWidgetTeamManagementNoTeamCell1TeamManagementRequestListElement(widgetConfiguration , item, rowIdxWidgets);
			widgetConfiguration.ChildElements.Add(trWidgetTeamManagementNoTeamCell1TeamManagementRequestList);

            return widgetConfiguration;
        }
		#endregion Element 'trWidgetTeamManagementNoTeam_tdCell1_sumTeamManagement' of type 'MVCViewSummaryWidget'

		#region Element 'trWidgetTeamManagementNoTeam_tdCell1_sumTeamManagement_tblRequestList' of type 'MVCViewTable'
        ///<summary>       
        ///Initiaizes the element 'trWidgetTeamManagementNoTeam_tdCell1_sumTeamManagement_tblRequestList' prior to processing the request as part of the MVC OpportunityDossierWorkAreaController execution
        ///
        ///</summary>             
		public virtual MVCViewTable InitializeWidgetTeamManagementNoTeamCell1TeamManagementRequestListElement(MVCViewElement parent,StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// The request list table uses the PaddingTable CSS class and, like the other
			// structural elements, is constructed with null.
			MVCViewTable widgetConfigurationTrWidgetTeamManagementNoTeamCell1TeamManagementRequestList = new MVCViewTable(null);
			widgetConfigurationTrWidgetTeamManagementNoTeamCell1TeamManagementRequestList.Controller = this;
			widgetConfigurationTrWidgetTeamManagementNoTeamCell1TeamManagementRequestList.Id = $"trWidgetTeamManagementNoTeam_{rowIdxWidgets}_tdCell1_sumTeamManagement_tblRequestList";
			widgetConfigurationTrWidgetTeamManagementNoTeamCell1TeamManagementRequestList.CssClass = "PaddingTable";
			widgetConfigurationTrWidgetTeamManagementNoTeamCell1TeamManagementRequestList.ParentElement = parent;
			MVCViewTable widgetConfiguration = widgetConfigurationTrWidgetTeamManagementNoTeamCell1TeamManagementRequestList;
			// Tables keep their rows in ChildElements rather than in Cells, and this table gets
			// one row.
			widgetConfiguration.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewTableRow trWidgetTeamManagementNoTeamCell1TeamManagementRequestListRow1 = InitializeWidgetTeamManagementNoTeamCell1TeamManagementRequestListRow1Element(widgetConfiguration , item, rowIdxWidgets);
			widgetConfiguration.ChildElements.Add(trWidgetTeamManagementNoTeamCell1TeamManagementRequestListRow1);

            return widgetConfiguration;
        }
		#endregion Element 'trWidgetTeamManagementNoTeam_tdCell1_sumTeamManagement_tblRequestList' of type 'MVCViewTable'

		#region Element 'trWidgetTeamManagementNoTeam_tdCell1_sumTeamManagement_tblRequestList_trRow1' of type 'MVCViewTableRow'
        ///<summary>       
        ///Initiaizes the element 'trWidgetTeamManagementNoTeam_tdCell1_sumTeamManagement_tblRequestList_trRow1' prior to processing the request as part of the MVC OpportunityDossierWorkAreaController execution
        ///
        ///</summary>             
		public virtual MVCViewTableRow InitializeWidgetTeamManagementNoTeamCell1TeamManagementRequestListRow1Element(MVCViewElement parent,StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			MVCViewTableRow widgetConfigurationTrWidgetTeamManagementNoTeamCell1TeamManagementRequestListRow1 = new MVCViewTableRow(null);
			widgetConfigurationTrWidgetTeamManagementNoTeamCell1TeamManagementRequestListRow1.Controller = this;
			// With rowIdxWidgets 3 this Id becomes
			// "trWidgetTeamManagementNoTeam_3_tdCell1_sumTeamManagement_tblRequestList_trRow1",
			// following the nesting path.
			widgetConfigurationTrWidgetTeamManagementNoTeamCell1TeamManagementRequestListRow1.Id = $"trWidgetTeamManagementNoTeam_{rowIdxWidgets}_tdCell1_sumTeamManagement_tblRequestList_trRow1";
			widgetConfigurationTrWidgetTeamManagementNoTeamCell1TeamManagementRequestListRow1.ParentElement = parent;
			MVCViewTableRow widgetConfiguration = widgetConfigurationTrWidgetTeamManagementNoTeamCell1TeamManagementRequestListRow1;
			// This row follows the same pattern as the outer row: a new Cells collection holding
			// one cell whose parent is this row.
			widgetConfiguration.Cells = new MVCViewTableCellCollection();
			MVCViewTableCell trWidgetTeamManagementNoTeamCell1TeamManagementRequestListRow1Cell1 = InitializeWidgetTeamManagementNoTeamCell1TeamManagementRequestListRow1Cell1Element(widgetConfiguration , item, rowIdxWidgets);
			widgetConfiguration.Cells.Add(trWidgetTeamManagementNoTeamCell1TeamManagementRequestListRow1Cell1);

            return widgetConfiguration;
        }
		#endregion Element 'trWidgetTeamManagementNoTeam_tdCell1_sumTeamManagement_tblRequestList_trRow1' of type 'MVCViewTableRow'

		#region Element 'trWidgetTeamManagementNoTeam_tdCell1_sumTeamManagement_tblRequestList_trRow1_tdCell1' of type 'MVCViewTableCell'
        ///<summary>       
        ///Initiaizes the element 'trWidgetTeamManagementNoTeam_tdCell1_sumTeamManagement_tblRequestList_trRow1_tdCell1' prior to processing the request as part of the MVC OpportunityDossierWorkAreaController execution
        ///
        ///</summary>             
		public virtual MVCViewTableCell InitializeWidgetTeamManagementNoTeamCell1TeamManagementRequestListRow1Cell1Element(MVCViewElement parent,StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			MVCViewTableCell widgetConfigurationTrWidgetTeamManagementNoTeamCell1TeamManagementRequestListRow1Cell1 = new MVCViewTableCell(null);
			widgetConfigurationTrWidgetTeamManagementNoTeamCell1TeamManagementRequestListRow1Cell1.Controller = this;
			widgetConfigurationTrWidgetTeamManagementNoTeamCell1TeamManagementRequestListRow1Cell1.Id = $"trWidgetTeamManagementNoTeam_{rowIdxWidgets}_tdCell1_sumTeamManagement_tblRequestList_trRow1_tdCell1";
			widgetConfigurationTrWidgetTeamManagementNoTeamCell1TeamManagementRequestListRow1Cell1.ParentElement = parent;
			MVCViewTableCell widgetConfiguration = widgetConfigurationTrWidgetTeamManagementNoTeamCell1TeamManagementRequestListRow1Cell1;
			// The cell's only child is the warning table, so the warning content sits two tables
			// deep inside the summary widget's body.
			widgetConfiguration.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewTable trWidgetTeamManagementNoTeamCell1TeamManagementRequestListRow1Cell1tableWarning = InitializeWidgetTeamManagementNoTeamCell1TeamManagementRequestListRow1Cell1tableWarningElement(widgetConfiguration , item, rowIdxWidgets);
			widgetConfiguration.ChildElements.Add(trWidgetTeamManagementNoTeamCell1TeamManagementRequestListRow1Cell1tableWarning);

            return widgetConfiguration;
        }
		#endregion Element 'trWidgetTeamManagementNoTeam_tdCell1_sumTeamManagement_tblRequestList_trRow1_tdCell1' of type 'MVCViewTableCell'

		#region Element 'trWidgetTeamManagementNoTeam_tdCell1_sumTeamManagement_tblRequestList_trRow1_tdCell1_tbltableWarning' of type 'MVCViewTable'
        ///<summary>       
        ///Initiaizes the element 'trWidgetTeamManagementNoTeam_tdCell1_sumTeamManagement_tblRequestList_trRow1_tdCell1_tbltableWarning' prior to processing the request as part of the MVC OpportunityDossierWorkAreaController execution
        ///
        ///</summary>             
		public virtual MVCViewTable InitializeWidgetTeamManagementNoTeamCell1TeamManagementRequestListRow1Cell1tableWarningElement(MVCViewElement parent,StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			MVCViewTable widgetConfigurationTrWidgetTeamManagementNoTeamCell1TeamManagementRequestListRow1Cell1tableWarning = new MVCViewTable(null);
			widgetConfigurationTrWidgetTeamManagementNoTeamCell1TeamManagementRequestListRow1Cell1tableWarning.Controller = this;
			widgetConfigurationTrWidgetTeamManagementNoTeamCell1TeamManagementRequestListRow1Cell1tableWarning.Id = $"trWidgetTeamManagementNoTeam_{rowIdxWidgets}_tdCell1_sumTeamManagement_tblRequestList_trRow1_tdCell1_tbltableWarning";
			// The Warning CSS class marks this inner table; its one row comes from the warning-row
			// initializer and receives this table as its parent.
			widgetConfigurationTrWidgetTeamManagementNoTeamCell1TeamManagementRequestListRow1Cell1tableWarning.CssClass = "Warning";
			widgetConfigurationTrWidgetTeamManagementNoTeamCell1TeamManagementRequestListRow1Cell1tableWarning.ParentElement = parent;
			MVCViewTable widgetConfiguration = widgetConfigurationTrWidgetTeamManagementNoTeamCell1TeamManagementRequestListRow1Cell1tableWarning;
			// The row collection is created just before the warning row is built and added, so the
			// table is never returned with a null ChildElements.
			widgetConfiguration.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewTableRow trWidgetTeamManagementNoTeamCell1TeamManagementRequestListRow1Cell1tableWarningrowWarning = InitializeWidgetTeamManagementNoTeamCell1TeamManagementRequestListRow1Cell1tableWarningrowWarningElement(widgetConfiguration , item, rowIdxWidgets);
			widgetConfiguration.ChildElements.Add(trWidgetTeamManagementNoTeamCell1TeamManagementRequestListRow1Cell1tableWarningrowWarning);

            // Returning the table completes the branch, and each caller up the chain adds it to
            // its own collection before returning in turn.
            return widgetConfiguration;
        }
		#endregion Element 'trWidgetTeamManagementNoTeam_tdCell1_sumTeamManagement_tblRequestList_trRow1_tdCell1_tbltableWarning' of type 'MVCViewTable'
	}
}
