/*
 * Builds, on demand, part of the element tree for the event subscription management page: an
 * "Options" cell holding a link box with four action links, a narrow separator cell, and a "Views"
 * cell holding a link box of four perspective links. Each Initialize method creates its element
 * only while its backing field is null, so repeated calls reuse the same instance. A parent sets
 * its own field first and then calls its children's initializers, so each child's ParentElement
 * can point at it; after that the parent adds the children to its collection. Each action link
 * gets a redirect trigger built from the current Model, is stored in ViewData under its Id, and is
 * passed to GetServiceActionConfiguration together with the same controller and action pair its
 * trigger targets.
 */
#pragma warning disable 1591

using System;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
	public abstract partial class EventSubscriptionCommunityManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementModel>
	{
        #region Elements
        /// <summary>
        /// Creates the 32% wide options cell and fills it with the options link box. ParentElement
        /// takes the value the boxes row field holds at this moment, so the row's initializer
        /// should run before this one or the cell gets a null parent.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
		    // The null check makes every initializer idempotent: a second call neither rebuilds
		    // the cell nor adds the box to ChildElements a second time.
		    if(@_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
		    {
 				@_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell", Width = new System.Web.UI.WebControls.Unit("32%"), ParentElement = this.@_tblMainTableTrRowBottomTdCell1TblFormTrBoxes, ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()};
 				// The box must be built after the cell field is assigned, because the box reads
 				// that field for its own ParentElement, and before the Add below, which would
 				// otherwise add null.
 				@InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
 				@_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(@_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
			}
		}
        /// <summary>
        /// Builds the options link box and its four action links. Called on its own before the
        /// options cell exists, the box would get a null ParentElement, and the cell's initializer
        /// would later reuse that box without changing its parent.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
		    if(@_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
		    {
				// The same empty wrapper serves as HelpText and initial Title; the Title is
				// replaced with "Options" further down, while HelpText keeps this wrapper.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper @label = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@""));
 				@_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget(@"Community.Events.EventSubscriptionCommunityManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions") {Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions", ParentElement = this.@_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell, HelpText = @label, Title = @label};
 				// All four link initializers must run before the Fields.Add calls, since each Add
 				// reads the link field and would add null if its initializer had not run yet.
 				@InitializeCreateBoxLinkElement();
 				@InitializeActivateBoxLinkElement();
 				@InitializeDeactivateBoxLinkElement();
 				@InitializeDeleteBoxLinkElement();
 				@_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Options");
 				// Links are added in the order Create, Activate, Deactivate, Delete; changing the
 				// Add order changes their order in the box's Fields collection.
 				@_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(@_lnkCreateBoxLink);
 				@_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(@_lnkActivateBoxLink);
 				@_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(@_lnkDeactivateBoxLink);
 				@_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(@_lnkDeleteBoxLink);
			}
		}
        /// <summary>
        /// Builds the Create link, which redirects to the EventSubscriptionEdit controller's Create
        /// action, unlike the other three links, which go to the bulk action controller.
        /// </summary>
        public virtual void InitializeCreateBoxLinkElement()
        {
		    if(@_lnkCreateBoxLink == null)
		    {
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper @label = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Create"));
 				// One label wrapper instance is shared by HelpText, Title and Text, so all three
 				// show "Create"; OpenInNewWindow is a delegate that always returns false.
 				@_lnkCreateBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(@"Community.Events.EventSubscriptionCommunityManagement.lnkCreateBoxLink") {Controller = this, Id = "lnkCreateBoxLink", HelpText = @label, Title = @label, Text = @label, OpenInNewWindow = (new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean>(()=>false))};
 				// This branch runs only when Text is a StringFormatValueWrapper. It then copies
 				// each format value into the data-sentencevalues HTML attribute as JSON, so that
 				// the values travel with the rendered link.
 				if (@_lnkCreateBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
 				{
                       System.Collections.Generic.List<System.Object> @sentenceValues = (new System.Collections.Generic.List<System.Object>());
                       Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper @formatWrapper = (_lnkCreateBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
 				      foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> item in @formatWrapper.Values)
				      {
				          // Each entry has an empty key, and a value with no HasValue becomes an
				          // empty string; for example, format values "5" and one unset value yield
				          // [{key:"",value:"5"},{key:"",value:""}].
				          @sentenceValues.Add(new { key = @String.Empty, value = @item.HasValue ? item.Value : String.Empty });
				      }
 					  @_lnkCreateBoxLink.Attributes["data-sentencevalues"] = @Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(@sentenceValues);
				}
 				// The Create redirect passes only prevCtxUrl and prevCtxLbl, taken from
 				// Model.CurrentUrl and Model.CurrentPageName, so Model must already be set when
 				// this initializer runs.
 				@_lnkCreateBoxLink.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger(){Controller = this, AreaName = (AREA_NAME), ControllerName = "EventSubscriptionEdit", ActionName = "Create", Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "prevCtxUrl", Value = this.Model.CurrentUrl }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "prevCtxLbl", Value = this.Model.CurrentPageName } })});
 				// The ViewData key is the same string as the link's Id, which lets a view look the
 				// link up by its element id.
 				@ViewData["lnkCreateBoxLink"] = @_lnkCreateBoxLink;
 				// The action name passed here, "EventSubscriptionEdit.Create", is the same
 				// controller and action pair as the trigger above; if either one changes, the
 				// other should change with it. The return value is not used.
 				@GetServiceActionConfiguration(new System.String[] { "EventSubscriptionEdit.Create" }, _lnkCreateBoxLink);
			}
		}
        /// <summary>
        /// Builds the Activate link. It follows the same steps as the Create link, but redirects to
        /// the bulk action controller and passes two further arguments.
        /// </summary>
        public virtual void InitializeActivateBoxLinkElement()
        {
		    if(@_lnkActivateBoxLink == null)
		    {
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper @label = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Activate"));
 				@_lnkActivateBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(@"Community.Events.EventSubscriptionCommunityManagement.lnkActivateBoxLink") {Controller = this, Id = "lnkActivateBoxLink", HelpText = @label, Title = @label, Text = @label, OpenInNewWindow = (new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean>(()=>false))};
 				if (@_lnkActivateBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
 				{
                       System.Collections.Generic.List<System.Object> @sentenceValues = (new System.Collections.Generic.List<System.Object>());
                       Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper @formatWrapper = (_lnkActivateBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
 				      foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> item in @formatWrapper.Values)
				      {
				          @sentenceValues.Add(new { key = @String.Empty, value = @item.HasValue ? item.Value : String.Empty });
				      }
 					  @_lnkActivateBoxLink.Attributes["data-sentencevalues"] = @Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(@sentenceValues);
				}
 				// Besides the previous page's URL and label, the bulk redirect passes perspective
 				// and initAction. ToString is called on them right here, so each argument holds a
 				// fixed string captured at build time and does not follow later changes to the
 				// Model.
 				@_lnkActivateBoxLink.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger(){Controller = this, AreaName = (AREA_NAME), ControllerName = "EventSubscriptionCommunityManagementBulkAction", ActionName = "Activate", Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "prevCtxUrl", Value = this.Model.CurrentUrl }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "prevCtxLbl", Value = this.Model.CurrentPageName }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "perspective", Value = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "initAction", Value = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())) } })});
 				@ViewData["lnkActivateBoxLink"] = @_lnkActivateBoxLink;
 				// The service action name matches the trigger's bulk controller and the Activate
 				// action.
 				@GetServiceActionConfiguration(new System.String[] { "EventSubscriptionCommunityManagementBulkAction.Activate" }, _lnkActivateBoxLink);
			}
		}
        /// <summary>
        /// Builds the Deactivate link; it differs from the Activate link only in its label, Id,
        /// ViewData key and the Deactivate action in both the trigger and the service action name.
        /// </summary>
        public virtual void InitializeDeactivateBoxLinkElement()
        {
		    if(@_lnkDeactivateBoxLink == null)
		    {
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper @label = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Deactivate"));
 				@_lnkDeactivateBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(@"Community.Events.EventSubscriptionCommunityManagement.lnkDeactivateBoxLink") {Controller = this, Id = "lnkDeactivateBoxLink", HelpText = @label, Title = @label, Text = @label, OpenInNewWindow = (new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean>(()=>false))};
 				if (@_lnkDeactivateBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
 				{
                       System.Collections.Generic.List<System.Object> @sentenceValues = (new System.Collections.Generic.List<System.Object>());
                       Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper @formatWrapper = (_lnkDeactivateBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
 				      foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> item in @formatWrapper.Values)
				      {
				          @sentenceValues.Add(new { key = @String.Empty, value = @item.HasValue ? item.Value : String.Empty });
				      }
 					  @_lnkDeactivateBoxLink.Attributes["data-sentencevalues"] = @Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(@sentenceValues);
				}
 				// The perspective and initAction strings are captured at build time here as well,
 				// so a link built before the Model's perspective changes keeps the old value.
 				@_lnkDeactivateBoxLink.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger(){Controller = this, AreaName = (AREA_NAME), ControllerName = "EventSubscriptionCommunityManagementBulkAction", ActionName = "Deactivate", Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "prevCtxUrl", Value = this.Model.CurrentUrl }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "prevCtxLbl", Value = this.Model.CurrentPageName }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "perspective", Value = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "initAction", Value = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())) } })});
 				@ViewData["lnkDeactivateBoxLink"] = @_lnkDeactivateBoxLink;
 				@GetServiceActionConfiguration(new System.String[] { "EventSubscriptionCommunityManagementBulkAction.Deactivate" }, _lnkDeactivateBoxLink);
			}
		}
        /// <summary>
        /// Builds the Delete link in the same way as the other bulk links, with the Delete action
        /// in both the trigger and the service action name.
        /// </summary>
        public virtual void InitializeDeleteBoxLinkElement()
        {
		    if(@_lnkDeleteBoxLink == null)
		    {
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper @label = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Delete"));
 				@_lnkDeleteBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(@"Community.Events.EventSubscriptionCommunityManagement.lnkDeleteBoxLink") {Controller = this, Id = "lnkDeleteBoxLink", HelpText = @label, Title = @label, Text = @label, OpenInNewWindow = (new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean>(()=>false))};
 				if (@_lnkDeleteBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
 				{
                       System.Collections.Generic.List<System.Object> @sentenceValues = (new System.Collections.Generic.List<System.Object>());
                       Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper @formatWrapper = (_lnkDeleteBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
 				      foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> item in @formatWrapper.Values)
				      {
				          @sentenceValues.Add(new { key = @String.Empty, value = @item.HasValue ? item.Value : String.Empty });
				      }
 					  @_lnkDeleteBoxLink.Attributes["data-sentencevalues"] = @Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(@sentenceValues);
				}
 				// As with Activate and Deactivate, the four redirect arguments are fixed when the
 				// link is built, not when it is clicked.
 				@_lnkDeleteBoxLink.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger(){Controller = this, AreaName = (AREA_NAME), ControllerName = "EventSubscriptionCommunityManagementBulkAction", ActionName = "Delete", Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "prevCtxUrl", Value = this.Model.CurrentUrl }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "prevCtxLbl", Value = this.Model.CurrentPageName }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "perspective", Value = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "initAction", Value = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())) } })});
 				@ViewData["lnkDeleteBoxLink"] = @_lnkDeleteBoxLink;
 				@GetServiceActionConfiguration(new System.String[] { "EventSubscriptionCommunityManagementBulkAction.Delete" }, _lnkDeleteBoxLink);
			}
		}
        /// <summary>
        /// Creates the 2% wide separator cell between the options and views cells. Unlike the two
        /// box cells, it gets no ChildElements collection and no children.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
		    if(@_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
		    {
 				// ParentElement reads the boxes row field at this point, so the same rule holds:
 				// initialize the row first.
 				@_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1", Width = new System.Web.UI.WebControls.Unit("2%"), ParentElement = this.@_tblMainTableTrRowBottomTdCell1TblFormTrBoxes};
			}
		}
        /// <summary>
        /// Creates the 32% wide views cell and places the views link box in it, in the same order
        /// as the options cell: assign the field, build the child, then add it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
		    if(@_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
		    {
 				@_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell", Width = new System.Web.UI.WebControls.Unit("32%"), ParentElement = this.@_tblMainTableTrRowBottomTdCell1TblFormTrBoxes, ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()};
 				// The box reads this cell's field as its ParentElement, so the call must come
 				// after the assignment above and before the Add below.
 				@InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
 				@_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(@_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
			}
		}
        /// <summary>
        /// Builds the views link box with its four perspective links, in Last Modified, All,
        /// Active, Inactive order.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
		    if(@_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
		    {
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper @label = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@""));
 				// TranslatedTextFunction ignores folderName and returns folderLabel wrapped as it
 				// is, so labels are shown untranslated; ReleaseName is fixed to "Community". The
 				// empty Title is replaced with "Views" below.
 				@_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget(@"Community.Events.EventSubscriptionCommunityManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders") {Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders", ParentElement = this.@_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell, HelpText = @label, Title = @label, ReleaseName = "Community", TranslatedTextFunction = ((folderName, folderLabel)=> { return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel); })};
 				// The perspective link initializers must all run before the Fields.Add calls, or
 				// null entries would be added to the box.
 				@InitializeLastModifiedPerspectiveBoxLinkElement();
 				@InitializeAllPerspectiveBoxLinkElement();
 				@InitializeActivePerspectiveBoxLinkElement();
 				@InitializeInactivePerspectiveBoxLinkElement();
 				@_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Views");
 				// The Add order sets the order of the perspective links in the box's Fields
 				// collection.
 				@_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(@_lnkLastModifiedPerspectiveBoxLink);
 				@_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(@_lnkAllPerspectiveBoxLink);
 				@_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(@_lnkActivePerspectiveBoxLink);
 				@_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(@_lnkInactivePerspectiveBoxLink);
			}
		}
        #endregion
	}
}
#pragma warning restore 1591
