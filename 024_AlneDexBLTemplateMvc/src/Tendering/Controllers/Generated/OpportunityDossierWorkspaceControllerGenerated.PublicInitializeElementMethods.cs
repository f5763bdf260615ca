/*
 * Builds, lazily and at most once per field, the view elements for a filter-and-ordering row and a
 * hidden alert container in the opportunity dossier workspace. Each Initialize method does its
 * work only while its backing field is null, then sets the element's id, style, parent and
 * children. Each table cell calls the initializer of its select before adding that select as a
 * child. Each select binds its value to a model property, builds its options from a model
 * collection, and on change sends an Ajax GET to an action of this controller carrying the chosen
 * code. The cells take their parent from the row field as it stands when they run, so that row
 * should be created first.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using Fenlalio.CommonLibrary.MvcLib.Controllers;



using Fenlalio.CommonLibrary.MvcLib.Configuration;
using System.Security;
using System.Security.Principal;

using Fenlalio.CommonLibrary.Common;



using Fenlalio.CommonLibrary.Common.Ordering;
using Fenlalio.CommonLibrary.Common.Paging;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public  abstract partial class OpportunityDossierWorkspaceControllerGenerated : BusinessLineControllerBase<OpportunityDossierWorkspaceModel>
	{
		#region public InitializeElement methods
		public virtual void InitializeOpportunityDossierFilterCellElement()
		{
			// The null check makes repeated calls harmless: a second call keeps the existing cell
			// and does not add the select to it again.
			if (this._tdOpportunityDossierFilterCell == null)
			{ 
				this._tdOpportunityDossierFilterCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				this._tdOpportunityDossierFilterCell.Controller = this;
				this._tdOpportunityDossierFilterCell.Id = "tdOpportunityDossierFilterCell";
				this._tdOpportunityDossierFilterCell.CssClass = "CellStyle_0";
				this._tdOpportunityDossierFilterCell.Width = new System.Web.UI.WebControls.Unit("50%");
				// This copies whatever the row field holds right now; if the row has not been
				// initialized yet, the cell's parent stays null.
				this._tdOpportunityDossierFilterCell.ParentElement = this._trOpportunityDossierFilterAndOrderingRow;
				this._tdOpportunityDossierFilterCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The cell field is already assigned above, so the select picks it up as its
				// parent. The select must also exist before it is added on the next line, or a
				// null child would go into the collection.
				InitializeFilteringStatesSelElement();
				this._tdOpportunityDossierFilterCell.ChildElements.Add(this._selFilteringStatesSel);
			}
		}
		public virtual void InitializeFilteringStatesSelElement()
		{
			if (this._selFilteringStatesSel == null)
			{ 
				// One wrapper instance is shared by HelpText and Title, so both show the same
				// empty text.
				var helpTextVariable = new StringValueWrapper("");
				this._selFilteringStatesSel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("BusinessLine.Tendering.OpportunityDossierWorkspace.selFilteringStatesSel");
				this._selFilteringStatesSel.Controller = this;
				this._selFilteringStatesSel.Id = "selFilteringStatesSel";
				this._selFilteringStatesSel.Name = "null";
				// The lambda reads Model.SelectedFilter each time it runs, so the binding follows
				// the model even if that property is replaced later.
				this._selFilteringStatesSel.ValueNode = () => this.Model.SelectedFilter;
				this._selFilteringStatesSel.CssClass = "FullWidthSelect";
				this._selFilteringStatesSel.ParentElement = this._tdOpportunityDossierFilterCell;
				this._selFilteringStatesSel.HelpText = helpTextVariable;
				this._selFilteringStatesSel.Title = helpTextVariable;
				this._selFilteringStatesSel.LoadMSDropdownScript = true;
				this._selFilteringStatesSel.DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.DropDown;
				this._selFilteringStatesSel.AddDefaultOption = false;
				// Each entry of Model.FilteringStates becomes one option. An option is marked
				// selected only when SelectedFilter has a value equal to the item's inner value.
				// For example, if SelectedFilter holds "open" and an item's value holds "open",
				// that option renders as selected. Any other item, or an empty SelectedFilter,
				// leaves it unselected.
				this._selFilteringStatesSel.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<SelectOptionModelModelValueNode, SelectOptionModelModel>(this.Model.FilteringStates,new MVCViewOptionValueNodeCreator<SelectOptionModelModelValueNode, SelectOptionModelModel>(item => new MVCViewOption
				{ 
					Text = item.Value.Text, 
					Value = item.Value.Value, 
					Icon = item.Value.Icon, 
					Selected = this.Model.SelectedFilter.HasValue && this.Model.SelectedFilter.Value.Equals(item.Value.Value.Value)
				}));
			// Event wiring sits inside the null-check block, so the trigger is attached only when
			// the select is first created. Later calls add no duplicate handlers.
			var actionTrigger2 = new MVCViewElementCallActionTrigger();
			actionTrigger2.AreaName = AREA_NAME;
			actionTrigger2.ControllerName = "OpportunityDossierWorkspace";
			actionTrigger2.ActionName = "SelectFilteringState";
			actionTrigger2.UseAjax = true;
			actionTrigger2.BlockForm = true;
			actionTrigger2.Method = HttpVerbs.Get;
			// The single "code" argument is read from the select element when the event fires and
			// is URI-encoded before it is sent.
			actionTrigger2.Arguments = new MVCViewArgumentCollection(new MVCViewArgument
			{ 
				Name = "code", 
				Value = new MVCViewFormElementArgumentValue
				{ 
					Element = () => this._selFilteringStatesSel, 
					AddEncodeUri = true
				}
			});
			this._selFilteringStatesSel.OnChange.Add(actionTrigger2);
			// A node identifier named after the select is attached only when SelectedFilter exists
			// and is enabled. A null or disabled filter keeps whatever NodeId it already had.
			if (this.Model.SelectedFilter != null && this.Model.SelectedFilter.IsEnabled)
			{
				var rNodeId2_2 = new MVCViewElementNodeIdentifier(this.Model.SelectedFilter);
				rNodeId2_2.Name = "selFilteringStatesSel";
				this.Model.SelectedFilter.NodeId = rNodeId2_2;
			}
			// Passes the action key together with the select, so the configuration lookup is tied
			// to this element.
			this.GetServiceActionConfiguration(new List<string> { 
				"OpportunityDossierWorkspace.SelectFilteringState" }, this._selFilteringStatesSel);

			}
		}
		public virtual void InitializeOpportunityDossierOrderingCellElement()
		{
			// Mirrors the filter cell: same style and 50% width, so the two cells split the row
			// evenly.
			if (this._tdOpportunityDossierOrderingCell == null)
			{ 
				this._tdOpportunityDossierOrderingCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				this._tdOpportunityDossierOrderingCell.Controller = this;
				this._tdOpportunityDossierOrderingCell.Id = "tdOpportunityDossierOrderingCell";
				this._tdOpportunityDossierOrderingCell.CssClass = "CellStyle_0";
				this._tdOpportunityDossierOrderingCell.Width = new System.Web.UI.WebControls.Unit("50%");
				this._tdOpportunityDossierOrderingCell.ParentElement = this._trOpportunityDossierFilterAndOrderingRow;
				this._tdOpportunityDossierOrderingCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Runs after the cell field is assigned, so the sort select can take this cell as
				// its parent before it is added as a child.
				InitializeSortingStatesSelElement();
				this._tdOpportunityDossierOrderingCell.ChildElements.Add(this._selSortingStatesSel);
			}
		}
		public virtual void InitializeSortingStatesSelElement()
		{
			if (this._selSortingStatesSel == null)
			{ 
				var helpTextVariable = new StringValueWrapper("");
				this._selSortingStatesSel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("BusinessLine.Tendering.OpportunityDossierWorkspace.selSortingStatesSel");
				this._selSortingStatesSel.Controller = this;
				this._selSortingStatesSel.Id = "selSortingStatesSel";
				this._selSortingStatesSel.Name = "null";
				this._selSortingStatesSel.ValueNode = () => this.Model.SelectedSort;
				this._selSortingStatesSel.CssClass = "FullWidthSelect";
				this._selSortingStatesSel.ParentElement = this._tdOpportunityDossierOrderingCell;
				this._selSortingStatesSel.HelpText = helpTextVariable;
				this._selSortingStatesSel.Title = helpTextVariable;
				this._selSortingStatesSel.LoadMSDropdownScript = true;
				this._selSortingStatesSel.DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.DropDown;
				this._selSortingStatesSel.AddDefaultOption = false;
				// Unlike the filter options, these options carry no icon. Selection uses the same
				// rule, comparing SelectedSort's value with each item's inner value.
				this._selSortingStatesSel.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<SelectOptionModelModelValueNode, SelectOptionModelModel>(this.Model.SortingStates,new MVCViewOptionValueNodeCreator<SelectOptionModelModelValueNode, SelectOptionModelModel>(item => new MVCViewOption
				{ 
					Text = item.Value.Text, 
					Value = item.Value.Value, 
					Selected = this.Model.SelectedSort.HasValue && this.Model.SelectedSort.Value.Equals(item.Value.Value.Value)
				}));
			// As with the filter select, this GET trigger is added only once, when the select is
			// created, and it sends the chosen sort code to SelectSortingState.
			var actionTrigger2 = new MVCViewElementCallActionTrigger();
			actionTrigger2.AreaName = AREA_NAME;
			actionTrigger2.ControllerName = "OpportunityDossierWorkspace";
			actionTrigger2.ActionName = "SelectSortingState";
			actionTrigger2.UseAjax = true;
			actionTrigger2.BlockForm = true;
			actionTrigger2.Method = HttpVerbs.Get;
			actionTrigger2.Arguments = new MVCViewArgumentCollection(new MVCViewArgument
			{ 
				Name = "code", 
				Value = new MVCViewFormElementArgumentValue
				{ 
					Element = () => this._selSortingStatesSel, 
					AddEncodeUri = true
				}
			});
			this._selSortingStatesSel.OnChange.Add(actionTrigger2);
			// The node identifier is assigned only for a non-null, enabled SelectedSort.
			if (this.Model.SelectedSort != null && this.Model.SelectedSort.IsEnabled)
			{
				var rNodeId2_3 = new MVCViewElementNodeIdentifier(this.Model.SelectedSort);
				rNodeId2_3.Name = "selSortingStatesSel";
				this.Model.SelectedSort.NodeId = rNodeId2_3;
			}
			this.GetServiceActionConfiguration(new List<string> { 
				"OpportunityDossierWorkspace.SelectSortingState" }, this._selSortingStatesSel);

			}
		}
		/// <summary>
		/// Unlike the cells and selects, this container sets no parent here.
		/// </summary>
		public virtual void InitializeAlertWidgetDivElement()
		{
			if (this._divAlertWidgetDiv == null)
			{ 
				this._divAlertWidgetDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
				this._divAlertWidgetDiv.Controller = this;
				this._divAlertWidgetDiv.Id = "divAlertWidgetDiv";
				// The delegate always returns false, so the div is hidden whenever visibility is
				// evaluated. Its table child is still built.
				this._divAlertWidgetDiv.IsVisible = new DelegateValueWrapper<System.Boolean?>(() => false);
				this._divAlertWidgetDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeAlertTableElement();
				this._divAlertWidgetDiv.ChildElements.Add(this._tblAlertTable);
			// The div is stored in ViewData under its id only when it is first created. A later
			// call that finds the field already set leaves ViewData unchanged.
			ViewData["divAlertWidgetDiv"] = this._divAlertWidgetDiv;
			}
		}
		#endregion
	}
}
