/*
 * Builds, on first request, the view elements of the event subscription management page: four
 * perspective box links and part of the main table layout, namely a separator cell and a tools
 * cell holding a link box widget. Each initializer creates its element only when the backing field
 * is still null, so later calls reuse the first instance and its settings. Each link gets an AJAX
 * GET trigger to the Folder action with a fixed folder name, is stored in ViewData under its Id,
 * and is passed to GetServiceActionConfiguration with a matching service action key. The tools
 * cell initializer builds the link box, which first builds the export and import links and then
 * adds them as its fields.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
	using System.Collections.Generic;
	
	using AlneDex.CommonBusiness.Mvc.Events.Models;
	
	using System.Diagnostics.CodeAnalysis;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.Routing;
	using System.Web.UI.WebControls;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.CommonConstants;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Extensions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Resources.Configuration;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewWrappers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.Services.Contracts.Requests;
	
	
	public abstract partial class EventSubscriptionManagementControllerGenerated : AlneDexMVCManagementControllerBase<EventSubscriptionManagementModel>
	{
		/// <summary>
		/// Creates the "Last Modified" folder link once. The trigger arguments call ToString on
		/// Model.CurrentPerspective and Model.InitAction at creation time, so Model must be set
		/// before the first call. The values are kept as plain strings, so later changes to the
		/// model do not reach an already built link.
		/// </summary>
		public virtual void InitializeLastModifiedPerspectiveBoxLinkElement()
		{
			if ((this._lnkLastModifiedPerspectiveBoxLink == null))
			{
				// One wrapper instance serves as help text, title and display text, so all three
				// always show the same string.
				StringValueWrapper linkText = new StringValueWrapper("Last Modified Event Subscription");
				this._lnkLastModifiedPerspectiveBoxLink = new MVCViewLink("CommonBusiness.Events.EventSubscriptionManagement.lnkLastModifiedPerspectiveBoxL" +
						"ink");
				this._lnkLastModifiedPerspectiveBoxLink.Controller = this;
				this._lnkLastModifiedPerspectiveBoxLink.Id = "lnkLastModifiedPerspectiveBoxLink";
				this._lnkLastModifiedPerspectiveBoxLink.HelpText = linkText;
				this._lnkLastModifiedPerspectiveBoxLink.Title = linkText;
				this._lnkLastModifiedPerspectiveBoxLink.Text = linkText;
				// The delegate always yields false, so the link opens in the current window.
				this._lnkLastModifiedPerspectiveBoxLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
				// The attribute is written only when the text is a format wrapper. Each inline
				// value becomes a token with an empty name, and a value without HasValue becomes
				// an empty string. For example, values "A" and an unset value serialize to two
				// tokens, with InlineValue "A" and "".
				if ((this._lnkLastModifiedPerspectiveBoxLink.Text is StringFormatValueWrapper))
				{
					List<object> inlineTokens;
					StringFormatValueWrapper stringFormatValueWrapper;
					inlineTokens = new List<object>();
					stringFormatValueWrapper = (this._lnkLastModifiedPerspectiveBoxLink.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> inlineRoot in stringFormatValueWrapper.Values)
					{
						inlineTokens.Add(new
							{
								InlineName = string.Empty,
								InlineValue = (inlineRoot.HasValue ? inlineRoot.Value : string.Empty),
							});
					}
					this._lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(inlineTokens);
				}
				// Adding the trigger to the link's OnClick collection is what attaches the click
				// behaviour; no other wiring is done here.
				MVCViewElementTriggerCollection triggers = this._lnkLastModifiedPerspectiveBoxLink.OnClick;
				{
					MVCViewElementCallActionTrigger actionTrigger = new MVCViewElementCallActionTrigger();
					actionTrigger.AreaName = AREA_NAME;
					actionTrigger.ControllerName = "EventSubscriptionManagement";
					actionTrigger.ActionName = "Folder";
					// UseAjax makes the click request the Folder action without a full page load,
					// and BlockForm is set so the form is blocked while that request runs.
					actionTrigger.UseAjax = true;
					actionTrigger.BlockForm = true;
					actionTrigger.Method = HttpVerbs.Get;
					// The Folder action receives three GET arguments. Only folderName differs
					// between the four perspective links: here it is "LastModified", and the other
					// links send "All", "Active" and "Inactive".
					actionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
								new MVCViewArgument {
									Name = "perspective", 
									Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
								},
								new MVCViewArgument {
									Name = "initAction", 
									Value = new StringValueWrapper(this.Model.InitAction.ToString())
								},
								new MVCViewArgument {
									Name = "folderName", 
									Value = new StringValueWrapper("LastModified")}});
					triggers.Add(actionTrigger);
					// The ViewData key is the same as the element Id, which lets the view find
					// this link by its Id.
					this.ViewData["lnkLastModifiedPerspectiveBoxLink"] = this._lnkLastModifiedPerspectiveBoxLink;
					// The key follows the pattern controller name, action name, folder name, so
					// "EventSubscriptionManagement.Folder.LastModified" lines up with the trigger
					// above. Any change to the folder name should be made in both places.
					this.GetServiceActionConfiguration(new string[] {
								"EventSubscriptionManagement.Folder.LastModified"}, this._lnkLastModifiedPerspectiveBoxLink);
				}
			}
		}
		
		/// <summary>
		/// Same build as the Last Modified link, with the text "All Event Subscription", folder
		/// "All" and service action key "EventSubscriptionManagement.Folder.All".
		/// </summary>
		public virtual void InitializeAllPerspectiveBoxLinkElement()
		{
			if ((this._lnkAllPerspectiveBoxLink == null))
			{
				StringValueWrapper linkText = new StringValueWrapper("All Event Subscription");
				this._lnkAllPerspectiveBoxLink = new MVCViewLink("CommonBusiness.Events.EventSubscriptionManagement.lnkAllPerspectiveBoxLink");
				this._lnkAllPerspectiveBoxLink.Controller = this;
				this._lnkAllPerspectiveBoxLink.Id = "lnkAllPerspectiveBoxLink";
				this._lnkAllPerspectiveBoxLink.HelpText = linkText;
				this._lnkAllPerspectiveBoxLink.Title = linkText;
				this._lnkAllPerspectiveBoxLink.Text = linkText;
				this._lnkAllPerspectiveBoxLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
				if ((this._lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper))
				{
					List<object> inlineTokens;
					StringFormatValueWrapper stringFormatValueWrapper;
					inlineTokens = new List<object>();
					stringFormatValueWrapper = (this._lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> inlineRoot in stringFormatValueWrapper.Values)
					{
						inlineTokens.Add(new
							{
								InlineName = string.Empty,
								InlineValue = (inlineRoot.HasValue ? inlineRoot.Value : string.Empty),
							});
					}
					this._lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(inlineTokens);
				}
				MVCViewElementTriggerCollection triggers = this._lnkAllPerspectiveBoxLink.OnClick;
				{
					MVCViewElementCallActionTrigger actionTrigger = new MVCViewElementCallActionTrigger();
					actionTrigger.AreaName = AREA_NAME;
					actionTrigger.ControllerName = "EventSubscriptionManagement";
					actionTrigger.ActionName = "Folder";
					actionTrigger.UseAjax = true;
					actionTrigger.BlockForm = true;
					actionTrigger.Method = HttpVerbs.Get;
					actionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
								new MVCViewArgument {
									Name = "perspective", 
									Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
								},
								new MVCViewArgument {
									Name = "initAction", 
									Value = new StringValueWrapper(this.Model.InitAction.ToString())
								},
								new MVCViewArgument {
									Name = "folderName", 
									Value = new StringValueWrapper("All")}});
					triggers.Add(actionTrigger);
					this.ViewData["lnkAllPerspectiveBoxLink"] = this._lnkAllPerspectiveBoxLink;
					this.GetServiceActionConfiguration(new string[] {
								"EventSubscriptionManagement.Folder.All"}, this._lnkAllPerspectiveBoxLink);
				}
			}
		}
		
		/// <summary>
		/// Same build as the Last Modified link, with the text "Active Event Subscription", folder
		/// "Active" and key "EventSubscriptionManagement.Folder.Active".
		/// </summary>
		public virtual void InitializeActivePerspectiveBoxLinkElement()
		{
			if ((this._lnkActivePerspectiveBoxLink == null))
			{
				StringValueWrapper linkText = new StringValueWrapper("Active Event Subscription");
				this._lnkActivePerspectiveBoxLink = new MVCViewLink("CommonBusiness.Events.EventSubscriptionManagement.lnkActivePerspectiveBoxLink")
					;
				this._lnkActivePerspectiveBoxLink.Controller = this;
				this._lnkActivePerspectiveBoxLink.Id = "lnkActivePerspectiveBoxLink";
				this._lnkActivePerspectiveBoxLink.HelpText = linkText;
				this._lnkActivePerspectiveBoxLink.Title = linkText;
				this._lnkActivePerspectiveBoxLink.Text = linkText;
				this._lnkActivePerspectiveBoxLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
				if ((this._lnkActivePerspectiveBoxLink.Text is StringFormatValueWrapper))
				{
					List<object> inlineTokens;
					StringFormatValueWrapper stringFormatValueWrapper;
					inlineTokens = new List<object>();
					stringFormatValueWrapper = (this._lnkActivePerspectiveBoxLink.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> inlineRoot in stringFormatValueWrapper.Values)
					{
						inlineTokens.Add(new
							{
								InlineName = string.Empty,
								InlineValue = (inlineRoot.HasValue ? inlineRoot.Value : string.Empty),
							});
					}
					this._lnkActivePerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(inlineTokens);
				}
				MVCViewElementTriggerCollection triggers = this._lnkActivePerspectiveBoxLink.OnClick;
				{
					MVCViewElementCallActionTrigger actionTrigger = new MVCViewElementCallActionTrigger();
					actionTrigger.AreaName = AREA_NAME;
					actionTrigger.ControllerName = "EventSubscriptionManagement";
					actionTrigger.ActionName = "Folder";
					actionTrigger.UseAjax = true;
					actionTrigger.BlockForm = true;
					actionTrigger.Method = HttpVerbs.Get;
					actionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
								new MVCViewArgument {
									Name = "perspective", 
									Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
								},
								new MVCViewArgument {
									Name = "initAction", 
									Value = new StringValueWrapper(this.Model.InitAction.ToString())
								},
								new MVCViewArgument {
									Name = "folderName", 
									Value = new StringValueWrapper("Active")}});
					triggers.Add(actionTrigger);
					this.ViewData["lnkActivePerspectiveBoxLink"] = this._lnkActivePerspectiveBoxLink;
					this.GetServiceActionConfiguration(new string[] {
								"EventSubscriptionManagement.Folder.Active"}, this._lnkActivePerspectiveBoxLink);
				}
			}
		}
		
		/// <summary>
		/// Same build as the Last Modified link, with the text "Inactive Event Subscription",
		/// folder "Inactive" and key "EventSubscriptionManagement.Folder.Inactive".
		/// </summary>
		public virtual void InitializeInactivePerspectiveBoxLinkElement()
		{
			if ((this._lnkInactivePerspectiveBoxLink == null))
			{
				StringValueWrapper linkText = new StringValueWrapper("Inactive Event Subscription");
				this._lnkInactivePerspectiveBoxLink = new MVCViewLink("CommonBusiness.Events.EventSubscriptionManagement.lnkInactivePerspectiveBoxLink" +
						"");
				this._lnkInactivePerspectiveBoxLink.Controller = this;
				this._lnkInactivePerspectiveBoxLink.Id = "lnkInactivePerspectiveBoxLink";
				this._lnkInactivePerspectiveBoxLink.HelpText = linkText;
				this._lnkInactivePerspectiveBoxLink.Title = linkText;
				this._lnkInactivePerspectiveBoxLink.Text = linkText;
				this._lnkInactivePerspectiveBoxLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
				if ((this._lnkInactivePerspectiveBoxLink.Text is StringFormatValueWrapper))
				{
					List<object> inlineTokens;
					StringFormatValueWrapper stringFormatValueWrapper;
					inlineTokens = new List<object>();
					stringFormatValueWrapper = (this._lnkInactivePerspectiveBoxLink.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> inlineRoot in stringFormatValueWrapper.Values)
					{
						inlineTokens.Add(new
							{
								InlineName = string.Empty,
								InlineValue = (inlineRoot.HasValue ? inlineRoot.Value : string.Empty),
							});
					}
					this._lnkInactivePerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(inlineTokens);
				}
				MVCViewElementTriggerCollection triggers = this._lnkInactivePerspectiveBoxLink.OnClick;
				{
					MVCViewElementCallActionTrigger actionTrigger = new MVCViewElementCallActionTrigger();
					actionTrigger.AreaName = AREA_NAME;
					actionTrigger.ControllerName = "EventSubscriptionManagement";
					actionTrigger.ActionName = "Folder";
					actionTrigger.UseAjax = true;
					actionTrigger.BlockForm = true;
					actionTrigger.Method = HttpVerbs.Get;
					actionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
								new MVCViewArgument {
									Name = "perspective", 
									Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
								},
								new MVCViewArgument {
									Name = "initAction", 
									Value = new StringValueWrapper(this.Model.InitAction.ToString())
								},
								new MVCViewArgument {
									Name = "folderName", 
									Value = new StringValueWrapper("Inactive")}});
					triggers.Add(actionTrigger);
					this.ViewData["lnkInactivePerspectiveBoxLink"] = this._lnkInactivePerspectiveBoxLink;
					this.GetServiceActionConfiguration(new string[] {
								"EventSubscriptionManagement.Folder.Inactive"}, this._lnkInactivePerspectiveBoxLink);
				}
			}
		}
		
		/// <summary>
		/// Creates an empty spacer cell, 2% wide, in the boxes row of the form table. It sets only
		/// its ParentElement link and does not add itself to that row's ChildElements.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
		{
			if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null))
			{
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2.Controller = this;
				// The Id records the element's path through the layout (main table, bottom row,
				// first cell, form table, boxes row), which keeps it unique among the page's
				// elements.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2";
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2.Width = new Unit("2%");
				// The parent is whatever the boxes row field holds at this moment. If the row has
				// not been built yet, the reference stays null, because this cell is not built
				// again on later calls.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
			}
		}
		
		/// <summary>
		/// Creates the tools cell, 32% wide, and fills it with the tools link box.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
		{
			if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null))
			{
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.Controller = this;
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell";
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.Width = new Unit("32%");
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
				// The child collection must exist before the Add below. The box initializer must
				// also run first, so that the box field is non-null when it is added.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// If the box was built earlier by a direct call, this call does nothing and that
				// instance is added. Its ParentElement then points to whatever the cell field held
				// at that earlier time, which may be null.
				this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
			}
		}
		
		/// <summary>
		/// Builds the "Tools" link box that groups the export and import links.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
		{
			if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null))
			{
				// The empty verbatim string serves as both help text and initial title. The title
				// is replaced further down, but the help text stays empty.
				StringValueWrapper boxText = new StringValueWrapper(@"");
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("CommonBusiness.Events.EventSubscriptionManagement.tblMainTable_trRowBottom_tdCell1_" +
						"tblForm_trBoxes_tdBoxToolsCell_boxBoxTools");
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Controller = this;
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools";
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.HelpText = boxText;
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = boxText;
				// The export and import links are built first, so that their fields exist before
				// they are added below. If they were already built, the existing instances are
				// reused.
				this.InitializeExportDataElement();
				this.InitializeImportDataElement();
				// This replaces the empty title set earlier, so only the help text keeps the empty
				// string.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
				// Fields are added in the order export, then import, and the box presumably
				// renders them in that order.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Fields.Add(this._lnkExportData);
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Fields.Add(this._lnkImportData);
			}
		}
	}
}
