/*
 * Builds the view-element tree of the messages widget for one entry of Model.Widgets, chosen by
 * rowIdxWidgets. The chain runs from a table row to its one cell, then to a summary widget, then
 * to a filter table with one row whose first cell holds a select of contract notices. Each method
 * creates its element with Controller set to this and ParentElement set to the caller's element,
 * then calls the next method down and adds the result to its own collection. Because the calls go
 * through this, an override of any virtual level is used by its caller. The select reads
 * Model.FilterMessagesUniqueIdentifier, and its change trigger posts back to this controller's
 * FilterMessageSelectChange action.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Defaults;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    
	/// <remarks>2019-01-19</remarks>
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : global::AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkAreaModel>
    {
		/// <summary>Initializes the widgets form table widgets widgets widget messages row messages element.</summary>
		/// <param name="parent">The parent.</param>
		/// <param name="item"></param>
		/// <param name="rowIdxWidgets">item in collection: 'Model.Widgets'</param>
		/// <returns>Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow</returns>
		/// <remarks>2019-01-26</remarks>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeWidgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			
			// Id appends rowIdxWidgets to a fixed path, so each entry of the widgets collection
			// gets its own row id; for rowIdxWidgets = 2 the Id ends in "_trRowMessages_2". Every
			// element below extends this same path with its own segment, which keeps ids unique
			// per row and across levels.
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow trRowMessages = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(){Controller = this, Id = string.Format("frmWidgetsForm_tblTableWidgets_rptWidgets_rpteWidgetMessages_trRowMessages_{0}", rowIdxWidgets), FontColor = "WidgetMessages", ParentElement = parent};			
			// The Cells collection must exist before the cell is added below, so it is created
			// first.
			trRowMessages.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			// The row is passed as the parent, so the cell's ParentElement points back to this
			// row. The item and the row index are passed through unchanged.
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCell0 = this.InitializeWidgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0Element(trRowMessages, item, rowIdxWidgets);
			// This row holds only this single cell.
			trRowMessages.Cells.Add(tdCell0);
			
			// The caller receives a row whose only cell already holds the whole messages widget.
			return trRowMessages;
		}
		
		/// <summary>Initializes the widgets form table widgets widgets widget messages row messages cell0 element.</summary>
		/// <param name="parent">The parent.</param>
		/// <param name="item"></param>
		/// <param name="rowIdxWidgets">item in collection: 'Model.Widgets'</param>
		/// <returns>Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell</returns>
		/// <remarks>2019-01-26</remarks>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeWidgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0Element(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			
			// Id extends the row's id with "_tdCell0", giving "..._trRowMessages_2_tdCell0" for
			// rowIdxWidgets = 2.
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCell0 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){Controller = this, Id = string.Format("frmWidgetsForm_tblTableWidgets_rptWidgets_rpteWidgetMessages_trRowMessages_{0}_tdCell0", rowIdxWidgets), ParentElement = parent};			
			// ChildElements is created before the widget is added, because the add on the
			// following lines needs a collection to add to.
			tdCell0.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			// The cell becomes the widget's parent. The widget method then builds the header
			// button, the filter table and the padding div before it returns.
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget MessageWidget = this.InitializeWidgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetElement(tdCell0, item, rowIdxWidgets);
			// The summary widget is the cell's only child.
			tdCell0.ChildElements.Add(MessageWidget);
			
			// Returned to
			// InitializeWidgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesElement, which adds
			// it to the row's Cells.
			return tdCell0;
		}

		/// <summary>Initializes the widgets form table widgets widgets widget messages row messages cell0 message widget element.</summary>
		/// <param name="parent">The parent.</param>
		/// <param name="item"></param>
		/// <param name="rowIdxWidgets">item in collection: 'Model.Widgets'</param>
		/// <returns>Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget</returns>
		/// <remarks>2019-01-26</remarks>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget InitializeWidgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			
			// A single wrapper instance is used for both HelpText and Title in the initializer
			// below.
			global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper jsExpression3 = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Message");
			
			// The constructor argument is the same fixed string for every row, while Id carries
			// rowIdxWidgets. Width is fixed at 300 pixels.
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget sumMessageWidget = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget("BusinessLine.Tendering.OpportunityDossierWorkArea.frmWidgetsForm_tblTableWidgets_rptWidgets_rpteWidgetMessages_trRowMessages@_tdCell0_sumMessageWidget"){Controller = this, Id = string.Format("frmWidgetsForm_tblTableWidgets_rptWidgets_rpteWidgetMessages_trRowMessages_{0}_tdCell0_sumMessageWidget", rowIdxWidgets), Width = new global::System.Web.UI.WebControls.Unit("300px"), ParentElement = parent, HelpText = jsExpression3, Title = jsExpression3};			
			// Header and body collections are created empty here, so the later Add calls have
			// somewhere to put the header button and the body elements.
			sumMessageWidget.HeaderChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			sumMessageWidget.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			// WidgetTitle gets its own wrapper holding the same text as Title. It is not the
			// jsExpression3 instance.
			sumMessageWidget.WidgetTitle = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Message") as global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>;
			// UseElevator and ShowTitle use the shared FALSE and TRUE wrappers.
			// ContentStartsClosed gets a new wrapper holding false.
			sumMessageWidget.UseElevator = global::Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
			sumMessageWidget.ShowTitle = global::Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
			sumMessageWidget.ContentStartsClosed = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
			// With ContentStartsClosed false, the content is open from the start, and
			// OpenContentPosition is set to BottomLeft.
			sumMessageWidget.OpenContentPosition = global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.SummaryWidgetOpenContentPosition.BottomLeft;
			// Clicking SeeMore redirects to the Index action of MessageBoxManagement in the
			// Messages area under the Marketplace release. The redirect passes three arguments:
			// the dossier's message box id, the current URL as prevCtxUrl, and the current
			// dossier's UniqueIdentifier. These values are read while the widget is being built.
			// Model.CurrentDossier.Value must therefore already hold an
			// OpportunityDossierModelGenerated when this runs, because otherwise the as-cast
			// yields null and reading UniqueIdentifier throws.
			sumMessageWidget.SeeMore.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger(){Controller = this, AreaName="Messages", ControllerName="MessageBoxManagement", ActionName="Index", ReleaseName="Marketplace", Arguments=new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="messageBoxId", Value=this.Model.OpportunityDossierMsgBoxId as global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue},new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="prevCtxUrl", Value=this.Model.CurrentUrl as global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue},new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="opportunityDossierUniqueIdentifier", Value=(this.Model.CurrentDossier.Value as global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierModelGenerated).UniqueIdentifier as global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue}})});
			
			// Passes the key "MessageBoxManagement.Index", built from the redirect target's
			// controller and action names, together with the SeeMore element that now carries the
			// trigger.
			this.GetServiceActionConfiguration(new List<string>(){"MessageBoxManagement.Index"}, sumMessageWidget.SeeMore);
			// The button built by InitializeNewGenElement goes into the header collection, not the
			// body.
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton newgen7 = this.InitializeNewGenElement(sumMessageWidget, item, rowIdxWidgets);
			sumMessageWidget.HeaderChildElements.Add(newgen7);
			// The body gets the filter table first and the padding div second, and that order of
			// the Add calls is the order of ChildElements.
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable tblMessageFilterTable = this.InitializeWidgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetMessageFilterTableElement(sumMessageWidget, item, rowIdxWidgets);
			sumMessageWidget.ChildElements.Add(tblMessageFilterTable);
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv divMessagePadding = this.InitializeWidgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetPaddingElement(sumMessageWidget, item, rowIdxWidgets);
			sumMessageWidget.ChildElements.Add(divMessagePadding);

			// The caller receives the widget with its header button, filter table and padding div
			// attached.
			return sumMessageWidget;

		}
		
		/// <summary>Initializes the widgets form table widgets widgets widget messages row messages cell0 message widget message filter table element.</summary>
		/// <param name="parent">The parent.</param>
		/// <param name="item"></param>
		/// <param name="rowIdxWidgets">item in collection: 'Model.Widgets'</param>
		/// <returns>Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable</returns>
		/// <remarks>2019-01-26</remarks>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable InitializeWidgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetMessageFilterTableElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			
			// IsVisible is a delegate, so Model.ContractNotices is read each time visibility is
			// evaluated rather than once here. With 2 contract notices, 2 > 1 and the table is
			// visible; with 1 or 0 notices it is hidden.
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable tblMessageFilterTable = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(){Controller = this, Id = string.Format("frmWidgetsForm_tblTableWidgets_rptWidgets_rpteWidgetMessages_trRowMessages_{0}_tdCell0_sumMessageWidget_tblMessageFilterTable", rowIdxWidgets), CssClass = "FullWidth", IsVisible=new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<global::System.Nullable<System.Boolean>>((Func<bool?>)(() => {return (this.Model.ContractNotices.Value.ChildNodesCount > 1);})) as global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<global::System.Nullable<System.Boolean>>, ParentElement = parent};			
			// Rows go into ChildElements, which is created here before the row is added.
			tblMessageFilterTable.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			// The table has one row, and that row carries both of its cells.
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow trRow1 = this.InitializeWidgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetMessageFilterTableRow1Element(tblMessageFilterTable, item, rowIdxWidgets);
			tblMessageFilterTable.ChildElements.Add(trRow1);
			
			return tblMessageFilterTable;
		}
		
		/// <summary>Initializes the widgets form table widgets widgets widget messages row messages cell0 message widget message filter table row1 element.</summary>
		/// <param name="parent">The parent.</param>
		/// <param name="item"></param>
		/// <param name="rowIdxWidgets">item in collection: 'Model.Widgets'</param>
		/// <returns>Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow</returns>
		/// <remarks>2019-01-26</remarks>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeWidgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetMessageFilterTableRow1Element(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			
			// The row's Id extends the filter table's Id with "_trRow1".
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow trRow1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(){Controller = this, Id = string.Format("frmWidgetsForm_tblTableWidgets_rptWidgets_rpteWidgetMessages_trRowMessages_{0}_tdCell0_sumMessageWidget_tblMessageFilterTable_trRow1", rowIdxWidgets), ParentElement = parent};			
			trRow1.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			// Cell1 holds the message filter select.
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCell1 = this.InitializeWidgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetMessageFilterTableRow1Cell1Element(trRow1, item, rowIdxWidgets);
			trRow1.Cells.Add(tdCell1);
			// Cell2 is added after Cell1, so it follows the select in Cells order.
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCell2 = this.InitializeWidgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetMessageFilterTableRow1Cell2Element(trRow1, item, rowIdxWidgets);
			trRow1.Cells.Add(tdCell2);
			
			// The caller adds the returned row to the filter table's ChildElements.
			return trRow1;
		}
		
		/// <summary>Initializes the widgets form table widgets widgets widget messages row messages cell0 message widget message filter table row1 cell1 element.</summary>
		/// <param name="parent">The parent.</param>
		/// <param name="item"></param>
		/// <param name="rowIdxWidgets">item in collection: 'Model.Widgets'</param>
		/// <returns>Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell</returns>
		/// <remarks>2019-01-26</remarks>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeWidgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetMessageFilterTableRow1Cell1Element(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			
			// Id extends the row's id with "_tdCell1", so "..._trRow1_tdCell1" stays unique per
			// widgets row.
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){Controller = this, Id = string.Format("frmWidgetsForm_tblTableWidgets_rptWidgets_rpteWidgetMessages_trRowMessages_{0}_tdCell0_sumMessageWidget_tblMessageFilterTable_trRow1_tdCell1", rowIdxWidgets), ParentElement = parent};			
			tdCell1.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			// The select is built with this cell as its parent and is the cell's only child.
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect selMessageFilterSelect = this.InitializeMessageFilterSelectElement(tdCell1, item, rowIdxWidgets);
			tdCell1.ChildElements.Add(selMessageFilterSelect);

			// Returned to the row method, which adds it to the row's Cells before Cell2.
			return tdCell1;
		}

		/// <summary>Initializes the message filter select element.</summary>
		/// <param name="parent">The parent.</param>
		/// <param name="item"></param>
		/// <param name="rowIdxWidgets">item in collection: 'Model.Widgets'</param>
		/// <returns>Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect</returns>
		/// <remarks>2019-01-26</remarks>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect InitializeMessageFilterSelectElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			
			// HelpText and Title both use this single wrapper holding an empty string.
			global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper jsExpression8 = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
			
			// Id and Name use the short pattern "selMessageFilterSelect_{0}" instead of the full
			// element path; for rowIdxWidgets = 2 both are "selMessageFilterSelect_2". ValueNode
			// is a lambda, so it returns whatever Model.FilterMessagesUniqueIdentifier holds at
			// the time it is called.
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect messageFilterSelect = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("BusinessLine.Tendering.OpportunityDossierWorkArea.selMessageFilterSelect@"){Controller = this, Id = string.Format("selMessageFilterSelect_{0}", rowIdxWidgets), Name = string.Format("selMessageFilterSelect_{0}", rowIdxWidgets), 
				ValueNode=new Func<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => { return  this.Model.FilterMessagesUniqueIdentifier; }), ParentElement = parent, HelpText = jsExpression8, Title = jsExpression8};			
			// LoadMSDropdownScript is false, and the select opens as a dropdown.
			messageFilterSelect.LoadMSDropdownScript = false;
			messageFilterSelect.DropDownOrientation = global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.DropDown;
			// No default option is added, so the only options are those the ItemCreator builds
			// from Model.ContractNotices.
			messageFilterSelect.AddDefaultOption = false;
			// The ItemCreator builds one option per node in Model.ContractNotices by calling the
			// delegate below on each ContractNoticeRefModelValueNode.
			messageFilterSelect.ItemCreator = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<global::AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModelValueNode, global::AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModel>(this.Model.ContractNotices, new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCreator<global::AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModelValueNode, global::AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModel>(delegate(global::AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModelValueNode messageFilterSelectItem)
			{
				// Each node's value is cast to ContractNoticeRefModelGenerated to read its request
				// fields.
				return new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(){
					// The option text is the notice's RequestName and the option value is its
					// RequestUniqueIdentifier. An option is Selected only when the filter has a
					// value equal to that identifier. For example, a filter holding "X" selects
					// the notice whose RequestUniqueIdentifier is "X". A filter without a value
					// selects none of the options.
					Text = (messageFilterSelectItem.Value as global::AlneDex.Mvc.Marketplace.References.Models.Generated.ContractNoticeRefModelGenerated).RequestName as global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>, Value = (messageFilterSelectItem.Value as global::AlneDex.Mvc.Marketplace.References.Models.Generated.ContractNoticeRefModelGenerated).RequestUniqueIdentifier as global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>, 
					Selected = ((this.Model.FilterMessagesUniqueIdentifier.HasValue && this.Model.FilterMessagesUniqueIdentifier.Value.Equals((messageFilterSelectItem.Value as global::AlneDex.Mvc.Marketplace.References.Models.Generated.ContractNoticeRefModelGenerated).RequestUniqueIdentifier.Value)))};
			}));
			// The second local refers to the same select object. The Element lambda in the trigger
			// below captures this local and returns the select when the trigger's argument is
			// resolved.
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect selMessageFilterSelect = messageFilterSelect;
			// On change, the trigger sends an Ajax GET to FilterMessageSelectChange on
			// OpportunityDossierWorkArea in AREA_NAME, with BlockForm set. It sends two arguments:
			// messageType, fixed to CONTRACT_NOTICE_RESPONSE, and requestUniqueIdentifier, taken
			// from the select's form value with URI encoding.
			selMessageFilterSelect.OnChange.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger(){AreaName=AREA_NAME, ControllerName="OpportunityDossierWorkArea", ActionName="FilterMessageSelectChange", UseAjax=true, BlockForm=true, Method=global::System.Web.Mvc.HttpVerbs.Get, Arguments=new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="messageType", Value=new global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageTypeValueNode(global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTypeDataContract.CONTRACT_NOTICE_RESPONSE) as global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue},new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="requestUniqueIdentifier", Value=new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){Element=new Func<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(() => { return  selMessageFilterSelect; }), AddEncodeUri=true} as global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue}})});
			// The reference check comes first, so IsEnabled is read only when the node exists. A
			// missing or disabled node gets no NodeId.
			if (!object.ReferenceEquals(this.Model.FilterMessagesUniqueIdentifier, null) && this.Model.FilterMessagesUniqueIdentifier.IsEnabled)
			{
				// The identifier wraps the filter node and takes the same Name the select uses for
				// this row, for example "selMessageFilterSelect_2".
				global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier selMessageFilterSelectNodeIdentifier = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.FilterMessagesUniqueIdentifier) { Name = string.Format("selMessageFilterSelect_{0}", rowIdxWidgets), 
				};
				// Linking the node to the select's Name ties the model value to this row's form
				// field.
				this.Model.FilterMessagesUniqueIdentifier.NodeId = selMessageFilterSelectNodeIdentifier;
			}

			// Passes the key "OpportunityDossierWorkArea.FilterMessageSelectChange", which names
			// the change trigger's controller and action, together with the select that now
			// carries that trigger.
			this.GetServiceActionConfiguration(new List<string>(){"OpportunityDossierWorkArea.FilterMessageSelectChange"}, selMessageFilterSelect);
			// Returned to the Cell1 method, which adds the select as that cell's only child.
			return selMessageFilterSelect;

		}

    }

}
