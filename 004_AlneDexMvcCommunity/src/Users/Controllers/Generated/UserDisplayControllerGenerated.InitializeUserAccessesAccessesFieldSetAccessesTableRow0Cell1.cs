/*
 * Lazily builds part of the user display form's view tree: a three-column table cell that holds a
 * div, which holds a grid listing the user's access entries, plus the span shown in each row's
 * first grid column. The first three Initialize methods create their element only while its
 * backing field is null. Each one sets Controller and ParentElement, then calls the next method
 * down before adding that child, so a parent field is assigned before its child reads it. Grid
 * rows are made per item by a row-creator closure that builds seven cells matching the seven
 * header columns. Node identifiers are attached to the access list and to each row's display-name
 * value when those are present and enabled.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Calendars;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Filters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Users.Models;







namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
		public abstract partial class UserDisplayControllerGenerated : CommunityControllerBase<UserDisplayModel>
	{


		/// <summary>
		/// Repeated calls do nothing once the cell exists. ParentElement is read from the row field
		/// at this moment, so the row must be initialized first or the cell gets a null parent.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceUserAccessesAccessesFieldSetAccessesTableRow0Cell1Element()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesFieldSetTblAccessesTableTrRow0TdCell1 == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesFieldSetTblAccessesTableTrRow0TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserAccesses_fdsAccessesFieldSet_tblAccessesTable_trRow0_tdCell1", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesFieldSetTblAccessesTableTrRow0, ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3) };
				// The collection must exist before the div is added below.
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesFieldSetTblAccessesTableTrRow0TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The cell field is already assigned here, so the div created inside picks it up
				// as its ParentElement.
				InitializeAccessesElement();
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesFieldSetTblAccessesTableTrRow0TdCell1.ChildElements.Add(_divAccesses);

				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesFieldSetTblAccessesTableTrRow0TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
			}
		}
			

		/// <summary>
		/// Reads the cell field for its parent, so calling this on its own before the cell method
		/// leaves the div with a null ParentElement; later calls are no-ops once the div exists.
		/// </summary>
		public virtual void InitializeAccessesElement()
		{
			if (_divAccesses == null)
			{
				_divAccesses = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null) { Controller = this, Id = "divAccesses", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesFieldSetTblAccessesTableTrRow0TdCell1 };
				_divAccesses.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The div field is set just above, so the grid created inside gets it as
				// ParentElement.
				InitializeAccessListGridElement();
				_divAccesses.ChildElements.Add(_grdAccessListGrid);
			}
		}
			

		/// <summary>
		/// Builds the grid once: header columns, a row creator and a node identifier for the access
		/// list.
		/// </summary>
		public virtual void InitializeAccessListGridElement()
		{
			if (_grdAccessListGrid == null)
			{
				// One wrapper instance is shared by HelpText and Title.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
				{
					// ValueNode is a lambda, so Model.UserAccessList is read whenever it is
					// evaluated, not captured now.
					_grdAccessListGrid = new MVCViewGrid("Community.Users.UserDisplay.grdAccessListGrid") { Controller = this, Id = "grdAccessListGrid", ValueNode = () => { return Model.UserAccessList; }, ParentElement = _divAccesses, HelpText = emptyString, Title = emptyString, TableCssClass = "FenlalioGrid", IsSelectable = false };
				}

				{
					MVCViewGridHeaderColumn c;
					// Header columns are added in display order: Name, Username, Access Type,
					// start, end, then two unlabelled columns; the row cells built later follow
					// the same order and point back through HeaderId to these Ids.
					c = new MVCViewGridHeaderColumn("Community.Users.UserDisplay.tdCUserDisplayNameP2Gen@");
					c.Id = "grdAccessListGrid_thCUserDisplayName";
					c.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name");
					// Every header column in this grid sets DisplayOrderBy to false.
					c.DisplayOrderBy = false;
					_grdAccessListGrid.HeaderColumns.Add(c);
				}

				{
					MVCViewGridHeaderColumn c;
					c = new MVCViewGridHeaderColumn("Community.Users.UserDisplay.tdCUsernameP2Gen@");
					c.Id = "grdAccessListGrid_thCUsername";
					c.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Username");
					c.DisplayOrderBy = false;
					_grdAccessListGrid.HeaderColumns.Add(c);
				}

				{
					MVCViewGridHeaderColumn c;
					c = new MVCViewGridHeaderColumn("Community.Users.UserDisplay.tdCAccTypeP2Gen@");
					c.Id = "grdAccessListGrid_thCAccType";
					c.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Access Type");
					c.DisplayOrderBy = false;
					_grdAccessListGrid.HeaderColumns.Add(c);
				}

				{
					MVCViewGridHeaderColumn c;
					c = new MVCViewGridHeaderColumn("Community.Users.UserDisplay.tdCAccessStartP2Gen@");
					c.Id = "grdAccessListGrid_thCAccessStart";
					c.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Access Duration Start");
					c.DisplayOrderBy = false;
					_grdAccessListGrid.HeaderColumns.Add(c);
				}

				{
					MVCViewGridHeaderColumn c;
					c = new MVCViewGridHeaderColumn("Community.Users.UserDisplay.tdCAccessEndP2Gen@");
					c.Id = "grdAccessListGrid_thCAccessEnd";
					c.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Access Duration End");
					c.DisplayOrderBy = false;
					_grdAccessListGrid.HeaderColumns.Add(c);
				}

				{
					MVCViewGridHeaderColumn c;
					// The two link columns pass null instead of a key string, have empty text and
					// a fixed 4% width that the row cells repeat.
					c = new MVCViewGridHeaderColumn(null);
					c.Id = "grdAccessListGrid_thCDetail";
					c.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
					c.DisplayOrderBy = false;
					c.Width = new Unit("4%");
					_grdAccessListGrid.HeaderColumns.Add(c);
				}

				{
					MVCViewGridHeaderColumn c;
					c = new MVCViewGridHeaderColumn(null);
					c.Id = "grdAccessListGrid_thResetLinnk";
					c.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
					c.DisplayOrderBy = false;
					c.Width = new Unit("4%");
					_grdAccessListGrid.HeaderColumns.Add(c);
				}

				// The lambda gets a row index and the item for that row; the index is passed to
				// each cell helper, which appends it to per-row element ids, so row 2 gives
				// "tdCUserDisplayNameP2Gen_spnSUserDisplayName_2".
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<UserAccessGetByUserCodeQueryResultSetModelValueNode> rowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<UserAccessGetByUserCodeQueryResultSetModelValueNode>((rowIdxAccessListGrid, item) =>
					{
						// create the grid row
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow r = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_grdAccessListGrid, rowIdxAccessListGrid, null) { Controller = this };
						// Copies the grid's IsVisible value at the time each row is created.
						r.IsVisible = _grdAccessListGrid.IsVisible;

						{
							Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn c = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(r, null);
							// Cell Ids are "grdAccessListGridtd_" followed by the header column's
							// Id suffix, and HeaderId names that header column exactly.
							c.Id = "grdAccessListGridtd_thCUserDisplayName";
							c.HeaderId = "grdAccessListGrid_thCUserDisplayName";
							r.Columns.Add(c);

							// Each helper receives the cell as parent, the item and the row index,
							// and returns the element added to the cell.
							Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan e = InitializeCUserDisplayNameP2GenSUserDisplayNameElement(c, item, rowIdxAccessListGrid);
							c.Elements.Add(e);
						}

						{
							Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn c = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(r, null);
							c.Id = "grdAccessListGridtd_thCUsername";
							c.HeaderId = "grdAccessListGrid_thCUsername";
							r.Columns.Add(c);

							Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan e = InitializeCUsernameP2GenSUsernameElement(c, item, rowIdxAccessListGrid);
							c.Elements.Add(e);
						}

						{
							Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn c = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(r, null);
							c.Id = "grdAccessListGridtd_thCAccType";
							c.HeaderId = "grdAccessListGrid_thCAccType";
							r.Columns.Add(c);

							Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan e = InitializeCAccTypeP2GenSAccTypeElement(c, item, rowIdxAccessListGrid);
							c.Elements.Add(e);
						}

						{
							Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn c = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(r, null);
							c.Id = "grdAccessListGridtd_thCAccessStart";
							c.HeaderId = "grdAccessListGrid_thCAccessStart";
							r.Columns.Add(c);

							// The two date columns use date-time box elements instead of spans.
							Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox e = InitializeSAccessStartElement(c, item, rowIdxAccessListGrid);
							c.Elements.Add(e);
						}

						{
							Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn c = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(r, null);
							c.Id = "grdAccessListGridtd_thCAccessEnd";
							c.HeaderId = "grdAccessListGrid_thCAccessEnd";
							r.Columns.Add(c);

							Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox e = InitializeSAccessEndElement(c, item, rowIdxAccessListGrid);
							c.Elements.Add(e);
						}

						{
							Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn c = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(r, null);
							c.Id = "grdAccessListGridtd_thCDetail";
							c.HeaderId = "grdAccessListGrid_thCDetail";
							// Width matches the 4% set on the corresponding header column.
							c.Width = new Unit("4%");
							r.Columns.Add(c);

							// The last two cells hold links built per item by their own helpers.
							Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink e = InitializeDetailLinkP3GenElement(c, item, rowIdxAccessListGrid);
							c.Elements.Add(e);
						}

						{
							Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn c = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(r, null);
							c.Id = "grdAccessListGridtd_thResetLinnk";
							c.HeaderId = "grdAccessListGrid_thResetLinnk";
							c.Width = new Unit("4%");
							r.Columns.Add(c);

							Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink e = InitializeResetLinkElement(c, item, rowIdxAccessListGrid);
							c.Elements.Add(e);
						}

						return r;
					});
				// Unlike ValueNode, Model.UserAccessList is evaluated here and passed in with
				// rowCreator; the type arguments pair the per-item value node type with the result
				// set model type.
				_grdAccessListGrid.RowCreator = new
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<
						UserAccessGetByUserCodeQueryResultSetModelValueNode,
						AlneDex.Mvc.Community.Users.Models.UserAccessGetByUserCodeQueryResultSetModel
					>(
						Model.UserAccessList,
						rowCreator
					);
				// Only a non-null, enabled list gets an identifier, and its Name equals the grid's
				// Id.
				if (!object.ReferenceEquals(Model.UserAccessList, null) && Model.UserAccessList.IsEnabled)
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nid = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.UserAccessList);
					nid.Name = "grdAccessListGrid";
					Model.UserAccessList.NodeId = nid;
				}
			}
		}
			

		/// <summary>
		/// Creates a new span on every call, with no cached field, for one row's display-name cell;
		/// the Id ends with the row index.
		/// </summary>
		public virtual MVCViewSpan InitializeCUserDisplayNameP2GenSUserDisplayNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement cUserDisplayNameColumn, UserAccessGetByUserCodeQueryResultSetModelValueNode item, int rowIdxAccessListGrid)
		{
			// The ValueNode lambda dereferences item.Value when evaluated, while Text on the next
			// line is guarded by HasValue checks.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan c = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) { Controller = this, Id = string.Format("tdCUserDisplayNameP2Gen_spnSUserDisplayName_{0}", rowIdxAccessListGrid), ValueNode = () => { return item.Value.UserDisplayName; }, ParentElement = cUserDisplayNameColumn };
			// When the item has no value or the display name has no value, Text becomes null; the
			// cast gives both branches of the conditional a common type.
			c.Text = item.HasValue && item.Value.UserDisplayName.HasValue ? item.Value.UserDisplayName : (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)null;
			// Only formatted-string wrappers get the extra attribute; plain values skip it.
			if (c.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				List<object> macroInnerValues = new List<object>();
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sfvw = c.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				// Each inner value becomes an object with an empty MacroName and the value, or an
				// empty string when that value has none; for two inner values where the second is
				// missing, the second entry's Value is empty.
				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> it in sfvw.Values)
				{
					macroInnerValues.Add(new
					{
						MacroName = string.Empty,
						Value = it.HasValue ? it.Value : string.Empty
					});
				}
				// The list is serialized into the data-sentencevalues attribute of the span.
				c.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(macroInnerValues);
			}
			// Attaches an identifier only when the item has a value and the display name is
			// non-null and enabled.
			if (item.HasValue && !object.ReferenceEquals(item.Value.UserDisplayName, null) && item.Value.UserDisplayName.IsEnabled)
			{
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nid = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.UserDisplayName);
				// Uses the same string as the span's Id, so the span and its model value share an
				// identifier for a given row.
				nid.Name = string.Format("tdCUserDisplayNameP2Gen_spnSUserDisplayName_{0}", rowIdxAccessListGrid);
				item.Value.UserDisplayName.NodeId = nid;
			}
			return c;
		}

				
	}
}
