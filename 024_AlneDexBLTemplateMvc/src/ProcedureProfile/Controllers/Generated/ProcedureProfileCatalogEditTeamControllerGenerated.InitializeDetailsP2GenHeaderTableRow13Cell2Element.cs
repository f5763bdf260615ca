/*
 * Builds, on demand, the view elements for one header-table cell that holds a multi-select grid of
 * users with document access, followed by a buttons container. The cell initializer creates the
 * cell, then calls the grid initializer and the buttons initializer and adds the fields they fill
 * as its children, in that order. The grid initializer binds the grid to the current team's
 * UsersDocumentAccess node and adds a paginator when that node has a value. It also defines a
 * checkbox column and a sortable name column whose button calls an AJAX action, and supplies a row
 * creator that builds one name span per item through the span initializer. The cell and grid
 * initializers check their backing fields for null, so repeated calls reuse the elements already
 * built.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;

using Newtonsoft.Json;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DataAccess;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MetaModels.Attributes;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Exceptions;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.BI.Contracts;
using Fenlalio.BI.Services.Contracts;
using AlneDex.Archive.Azure.Storage;

using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.Archive;
using System.Linq.Expressions;


namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	public abstract partial class ProcedureProfileCatalogEditTeamControllerGenerated: BusinessLineControllerBase<ProcedureProfileCatalogEditTeamModel>
    {
		
		/// <summary>
    	/// Initializes a new instance of the <see cref="MVCViewTableCell"/> associated
    	/// to the element <c>fdsDetailsP2Gen_tblHeaderTable_trRow13_tdCell2</c>.
    	/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow13Cell2Element()
		{
			// Guard against rebuilding: once the field is set, later calls do nothing and leave
			// the existing cell and its children in place.
			if (this._fdsDetailsP2GenTblHeaderTableTrRow13TdCell2 == null)
			{
				var fdsDetailsP2GenTblHeaderTableTrRow13TdCell2 = new MVCViewTableCell();
				fdsDetailsP2GenTblHeaderTableTrRow13TdCell2.Controller = this;
				fdsDetailsP2GenTblHeaderTableTrRow13TdCell2.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow13_tdCell2";
    			fdsDetailsP2GenTblHeaderTableTrRow13TdCell2.CssClass = "Label";
				// The parent is whatever the row field holds at this moment, so if the row has not
				// been initialized yet the cell gets a null parent.
				fdsDetailsP2GenTblHeaderTableTrRow13TdCell2.ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow13;
				// The field is stored before the children are built because the grid initializer
				// reads it as the grid's ParentElement; moving this below the grid call would
				// leave the grid's parent null.
				this._fdsDetailsP2GenTblHeaderTableTrRow13TdCell2 = fdsDetailsP2GenTblHeaderTableTrRow13TdCell2;
				fdsDetailsP2GenTblHeaderTableTrRow13TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    			this.InitializeUsersDocumentAccessGridElement();
				// Added after the initializer call so the grid field is filled; the grid comes
				// first among the cell's children.
				fdsDetailsP2GenTblHeaderTableTrRow13TdCell2.ChildElements.Add(this._grdUsersDocumentAccessGrid);
				this.InitializeDetailsP2GenHeaderTableRow13Cell2ButtonsUsersDocumentAccessElement();
				// Added second, so the buttons container follows the grid in the child order.
				fdsDetailsP2GenTblHeaderTableTrRow13TdCell2.ChildElements.Add(this._fdsDetailsP2GenTblHeaderTableTrRow13TdCell2DivButtonsUsersDocumentAccess);
			}
		}
		
		/// <summary>
    	/// Initializes a new instance of the <see cref="MVCViewGrid"/> associated
    	/// to the element <c>grdUsersDocumentAccessGrid</c>.
    	/// </summary>
		public virtual void InitializeUsersDocumentAccessGridElement()
		{
			if (this._grdUsersDocumentAccessGrid == null)
			{
				// A single empty wrapper is shared as both HelpText and Title, so both point at
				// the same object.
				var textHelpText = new StringValueWrapper("");
				var grdUsersDocumentAccessGrid = new MVCViewGrid("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.grdUsersDocumentAccessGrid");
				grdUsersDocumentAccessGrid.Controller = this;
				grdUsersDocumentAccessGrid.Id = "grdUsersDocumentAccessGrid";
				// A lambda, so the collection node is looked up on the model each time the grid
				// evaluates it, not captured here.
				grdUsersDocumentAccessGrid.ValueNode = () => base.Model.CurrentTeam.Value.UsersDocumentAccess;
				grdUsersDocumentAccessGrid.ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow13TdCell2;
				grdUsersDocumentAccessGrid.HelpText = textHelpText;
				grdUsersDocumentAccessGrid.Title = textHelpText;
				grdUsersDocumentAccessGrid.TableCssClass = "FenlalioGrid";
				grdUsersDocumentAccessGrid.IsSelectable = true;
				grdUsersDocumentAccessGrid.IsMultiSelection = true;
				// Stored before the paginator is created because the paginator constructor
				// receives this field as its grid.
				this._grdUsersDocumentAccessGrid = grdUsersDocumentAccessGrid;
				// A paginator exists only when the collection has a value; it is sized from
				// ChildNodesCount and HasMoreChildNodes, then registered and made the active one.
				if (base.Model.CurrentTeam.Value.UsersDocumentAccess.Value != null)
				{
					MVCViewNumberedPaginatorGrid grdUsersDocumentAccessGridPaginator = new MVCViewNumberedPaginatorGrid(base.Model.CurrentTeam.Value.UsersDocumentAccess.Value.ChildNodesCount, base.Model.CurrentTeam.Value.UsersDocumentAccess.Value.HasMoreChildNodes, this._grdUsersDocumentAccessGrid);
					this._grdUsersDocumentAccessGrid.Paginators.Add(grdUsersDocumentAccessGridPaginator);
					this._grdUsersDocumentAccessGrid.ActivePaginator = grdUsersDocumentAccessGridPaginator;
				}
				// Selection column: empty header text, no sort button, fixed at 5% of the width.
				var checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn");
				checkHeaderColumn.Id = "grdUsersDocumentAccessGrid_thCheck";
				checkHeaderColumn.Text = new StringValueWrapper(string.Empty);
				checkHeaderColumn.DisplayOrderBy = false;
				checkHeaderColumn.Width = new Unit("5%");		
				this._grdUsersDocumentAccessGrid.HeaderColumns.Add(checkHeaderColumn);
				var userDocumentAccessNameColumn = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.tdUserDocumentAccessNameGen@");
				userDocumentAccessNameColumn.Id = "grdUsersDocumentAccessGrid_thUserDocumentAccessName";
				userDocumentAccessNameColumn.Text = new StringValueWrapper("User name");
				userDocumentAccessNameColumn.DisplayOrderBy = true;
				userDocumentAccessNameColumn.OrderByButton = new MVCViewButton();
				userDocumentAccessNameColumn.OrderByButton.CssClass = "OrderByButton";
				// Button style follows the stored sort order: "NameASC" gives OrderByButtonASC,
				// "NameDESC" gives OrderByButtonDESC, and any other value, or no value, keeps the
				// plain OrderByButton class set above.
				if (base.Model.UsersDocumentAccessGridSortOrder != null && base.Model.UsersDocumentAccessGridSortOrder.HasValue)
				{			
					if (base.Model.UsersDocumentAccessGridSortOrder.Value.Equals("NameASC"))
					{
						userDocumentAccessNameColumn.OrderByButton.CssClass = "OrderByButtonASC";				
					}
					else if (base.Model.UsersDocumentAccessGridSortOrder.Value.Equals("NameDESC"))
					{
						userDocumentAccessNameColumn.OrderByButton.CssClass = "OrderByButtonDESC";	
					}
				}
				userDocumentAccessNameColumn.OrderByButton.Controller = this;
				userDocumentAccessNameColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;"); // Set for empty text in button
				var userDocumentAccessNameColumnOrderByButtonOrderByButtonJsActionTrigger = new MVCViewElementCallActionTrigger();
				userDocumentAccessNameColumnOrderByButtonOrderByButtonJsActionTrigger.AreaName = ProcedureProfileCatalogEditTeamControllerGenerated.AREA_NAME;
				userDocumentAccessNameColumnOrderByButtonOrderByButtonJsActionTrigger.ControllerName = "ProcedureProfileCatalogEditTeam";
				userDocumentAccessNameColumnOrderByButtonOrderByButtonJsActionTrigger.ActionName = "UsersDocumentAccessGridOrderBy";
				userDocumentAccessNameColumnOrderByButtonOrderByButtonJsActionTrigger.UseAjax = true;
				// Three arguments go to the action: the column id, the sort value, which is "Name"
				// followed by whatever SwapSortOrder returns for the current order and "NameASC",
				// and the grid's current multi-selection, so selected rows are sent along with the
				// reorder request.
				userDocumentAccessNameColumnOrderByButtonOrderByButtonJsActionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "UserDocumentAccessName" } }, new MVCViewArgument { Name = "sort", Value = new MVCViewLiteralArgumentValue { Value = "Name" + base.SwapSortOrder(base.Model.UsersDocumentAccessGridSortOrder.Value, "NameASC") } }, new MVCViewArgument { Name = "grdUsersDocumentAccessGridSelection", Value = new MVCViewSelectionArgumentValue { GridId = this.GetId("grdUsersDocumentAccessGrid"), MultiSelection = true } } });
				userDocumentAccessNameColumn.OrderByButton.OnClick.Add(userDocumentAccessNameColumnOrderByButtonOrderByButtonJsActionTrigger);		
				this._grdUsersDocumentAccessGrid.HeaderColumns.Add(userDocumentAccessNameColumn);

				// Called once per collection item; the item's index in its enclosing collection
				// makes each row's element ids distinct, and the name column is passed on as the
				// span's parent.
				MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersDocumentAccessModelValueNode> UsersDocumentAccessRowsCreator = new MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersDocumentAccessModelValueNode>(item => 
				{
					var rIdxUsersDocumentAccessGrid = item.GetEnclosingCollectionIndex();
    				var usersDocumentAccessTr = new MVCViewTableRow();
					var displayNameUserDocAccessSpn = this.InitializeUserDocumentAccessNameGenDisplayNameUserDocAccessElement(userDocumentAccessNameColumn, item, rIdxUsersDocumentAccessGrid);
    				// Each row holds only the name span as its child.
    				usersDocumentAccessTr.ChildElements.Add(displayNameUserDocAccessSpn);
					return usersDocumentAccessTr;
				});

				// Pairs the team's collection node with the per-item creator so the grid builds
				// its rows from the collection's items.
				grdUsersDocumentAccessGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersDocumentAccessModelValueNode, AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersDocumentAccessModel>(base.Model.CurrentTeam.Value.UsersDocumentAccess, UsersDocumentAccessRowsCreator);

				// Only an enabled collection gets a node identifier; it is named after the grid
				// id, linking the model node to this grid element.
				if (base.Model.CurrentTeam.HasValue && base.Model.CurrentTeam.Value.UsersDocumentAccess != null && base.Model.CurrentTeam.Value.UsersDocumentAccess.IsEnabled)
				{
					var nidUCButtonAssignToGrid = new MVCViewElementNodeIdentifier(base.Model.CurrentTeam.Value.UsersDocumentAccess);
					nidUCButtonAssignToGrid.Name = "grdUsersDocumentAccessGrid";
					base.Model.CurrentTeam.Value.UsersDocumentAccess.NodeId = nidUCButtonAssignToGrid;
				}
			}
		}

		/// <summary>
    	/// Initializes a new instance of the <see cref="MVCViewSpan"/> associated
    	/// to the element <c>spnDisplayNameUserDocAccess</c>.
    	/// </summary>
		public virtual MVCViewSpan InitializeUserDocumentAccessNameGenDisplayNameUserDocAccessElement(MVCViewElement userDocumentAccessNameColumn, AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersDocumentAccessModelValueNode item, int rowIdxUsersDocumentAccessGrid)
		{
			// No caching here: every call returns a new span, so each row gets its own.
			var displayNameUserDocAccessSpn = new MVCViewSpan();
			displayNameUserDocAccessSpn.Controller = this;
			// The row index is appended to the id, so row 3 yields
			// "tdUserDocumentAccessNameGen_spnDisplayNameUserDocAccess_3".
			displayNameUserDocAccessSpn.Id = string.Format("tdUserDocumentAccessNameGen_spnDisplayNameUserDocAccess_{0}", rowIdxUsersDocumentAccessGrid);
			displayNameUserDocAccessSpn.ValueNode = () => item.Value.Name;
			displayNameUserDocAccessSpn.CssClass = "FenlalioSpan";
			// The parent is the header column passed in, not the table row the span is added to.
			displayNameUserDocAccessSpn.ParentElement = userDocumentAccessNameColumn;	
			// Text stays null when the item has no value or its Name has no value, so such rows
			// show an empty span.
			displayNameUserDocAccessSpn.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
			// For a format wrapper, each of its values becomes a pair with an empty Key and the
			// value, or an empty string when the value is absent. The list is serialized into the
			// data-sentencevalues attribute.
			if (displayNameUserDocAccessSpn.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var sentenceFormat = displayNameUserDocAccessSpn.Text as StringFormatValueWrapper;
				foreach (var sentenceValue in sentenceFormat.Values)
				{
					sentenceValues.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
				}
				displayNameUserDocAccessSpn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// Only an enabled Name node gets an identifier, named exactly like the span's Id so
			// the node and this row's span match.
			if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
			{
				var nidUCButtonAssignToDisplayNameUserDocAccess = new MVCViewElementNodeIdentifier(item.Value.Name);
				nidUCButtonAssignToDisplayNameUserDocAccess.Name = string.Format("tdUserDocumentAccessNameGen_spnDisplayNameUserDocAccess_{0}", rowIdxUsersDocumentAccessGrid);
				item.Value.Name.NodeId = nidUCButtonAssignToDisplayNameUserDocAccess;
			}
			return displayNameUserDocAccessSpn;
		}
    }
}
