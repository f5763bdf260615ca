/*
 * Builds, on first use, the view elements for the manual-supplier invitation buttons and the
 * selected-suppliers table: two hidden fields, a Remove button, and table rows and cells that wrap
 * the invitations grid. Each Initialize method creates its element only while the backing field is
 * still null, links it to the parent element held in another field, and registers it with
 * AddViewElementInstance under a key. Table rows call their cell initializers before adding the
 * cell fields to their Cells collections. Model nodes that exist and are enabled get a NodeId
 * naming the element bound to them.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Configuration;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class InvitationConfigurationEditControllerGenerated : ProcedureDocumentControllerBase<InvitationConfigurationEditModel>
	{
		/// <summary>
		/// Later calls find the field set and do nothing, so each call after the first leaves the
		/// registered instance unchanged. ParentElement is read from
		/// _tdManualSuppliersInvitationButtonsCellDivButtons when this runs, so it is null if that
		/// element has not been built yet.
		/// </summary>
		public virtual void InitializeManualSuppliersInvitationButtonsCellButtonsAllowManualInvitationElement()
		{
			if (_tdManualSuppliersInvitationButtonsCellDivButtonsHdnAllowManualInvitation == null)
			{
				_tdManualSuppliersInvitationButtonsCellDivButtonsHdnAllowManualInvitation = new MVCViewHidden()
				{
					Controller = this,
					Id = "tdManualSuppliersInvitationButtonsCell_divButtons_hdnAllowManualInvitation",
					Name = "tdManualSuppliersInvitationButtonsCell_divButtons_hdnAllowManualInvitation",
					ValueNode = () => { return Model.CurrentRequestInvitations.Value.AllowManualInvitation; },
					ParentElement = _tdManualSuppliersInvitationButtonsCellDivButtons,
					Value = Model.CurrentRequestInvitations.Value.AllowManualInvitation
				};

				// The NodeId is tied to the element name only for a present and enabled node;
				// otherwise the node keeps the NodeId it already had.
				if(Model.CurrentRequestInvitations.HasValue && Model.CurrentRequestInvitations.Value.AllowManualInvitation != null  && Model.CurrentRequestInvitations.Value.AllowManualInvitation.IsEnabled)
				{
					var manualSuppliersInvitationButtonsCell_divButtons_hdnAllowManualInvitationModelIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRequestInvitations.Value.AllowManualInvitation);
					manualSuppliersInvitationButtonsCell_divButtons_hdnAllowManualInvitationModelIdentifier.Name = "tdManualSuppliersInvitationButtonsCell_divButtons_hdnAllowManualInvitation";
					Model.CurrentRequestInvitations.Value.AllowManualInvitation.NodeId = manualSuppliersInvitationButtonsCell_divButtons_hdnAllowManualInvitationModelIdentifier;
				}

				// The registration key is not the element Id, so lookups by key must use this
				// shorter name.
				AddViewElementInstance("ManualSuppliersInvitationButtonsCellButtonsAllowManualInvitation", _tdManualSuppliersInvitationButtonsCellDivButtonsHdnAllowManualInvitation);
			}
		}

		/// <summary>
		/// Builds the Remove button once. Its visibility is a delegate that is evaluated later,
		/// whereas IsEnabled is copied from the model at construction.
		/// </summary>
		public virtual void InitializeRemoveInvitationsElement()
		{
			if (_btnRemoveInvitations == null)
			{
				// One wrapper instance serves as help text, tooltip and label, so all three show
				// the same text.
				var removeInvitationsText = new StringValueWrapper("Remove");
				_btnRemoveInvitations = new MVCViewButton("BusinessLine.Tendering.InvitationConfigurationEdit.btnRemoveInvitations")
				{
					Controller = this,
					Id = "btnRemoveInvitations",
					ValueNode = () => { return Model.RemoveSuppliersFromList; },
					CssClass = "btn RemoveButtonIcon",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.RemoveSuppliersFromList.IsVisible && Model.RemoveSuppliersFromList.IsEnabled; }),
					ParentElement = _tdManualSuppliersInvitationButtonsCellDivButtons,
					HelpText = removeInvitationsText,
					Title = removeInvitationsText,
					Text = removeInvitationsText,
					IsEnabled = Model.RemoveSuppliersFromList.IsEnabled
				};
				// Runs only when the label is a format wrapper. Each format value becomes a pair
				// with an empty key, and a value with no content becomes an empty string; for
				// example, values "a" and an empty one serialize as {key:"", value:"a"} and
				// {key:"", value:""}.
				if (_btnRemoveInvitations.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					var formatText = _btnRemoveInvitations.Text as StringFormatValueWrapper;
					foreach (var item in formatText.Values)
					{
						values.Add(new { key = string.Empty, value = item.HasValue ? item.Value: string.Empty });
					}
					_btnRemoveInvitations.Attributes["data-sentencevalues"] = values.SerializeToHtmlAttribute();
				}

				// A click posts through Ajax to RemoveInvitedParties while the form is blocked,
				// sending the rows selected in the grid as the only named argument, along with the
				// element route values.
				_btnRemoveInvitations.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "InvitationConfigurationEdit",
					ActionName = "RemoveInvitedParties",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
						{
							new MVCViewArgument
							{
								// The grid id comes from base.GetId, so the argument follows
								// whatever id the grid receives there and not the literal name.
								Name = "grdInvitationsSelection",
								Value = new MVCViewSelectionArgumentValue 
									{ 
										GridId = base.GetId("grdInvitations"), 
										MultiSelection = true 
									}
							}
						},
						base.GetElementRouteValues())
				});

				// Same rule as for the hidden field: only a non-null, enabled node gets a NodeId
				// named "btnRemoveInvitations".
				if (Model.RemoveSuppliersFromList != null && Model.RemoveSuppliersFromList.IsEnabled)
				{
					var btnRemoveInvitationsModelIdentifier = new MVCViewElementNodeIdentifier(Model.RemoveSuppliersFromList);
					btnRemoveInvitationsModelIdentifier.Name = "btnRemoveInvitations";
					Model.RemoveSuppliersFromList.NodeId = btnRemoveInvitationsModelIdentifier;
				}
				var configuration = base.GetServiceActionConfiguration("InvitationConfigurationEdit.RemoveInvitedParties", _btnRemoveInvitations);
				AddViewElementInstance("RemoveInvitations", _btnRemoveInvitations);
			}
		}

		/// <summary>
		/// Hidden field bound to the same RemoveSuppliersFromList node as the Remove button. When
		/// both are initialized and the node is enabled, the NodeId set last replaces the other, so
		/// it names whichever element ran second.
		/// </summary>
		public virtual void InitializeManualSuppliersInvitationButtonsCellButtonsRemoveSuppliersFromListElement()
		{
			if (_tdManualSuppliersInvitationButtonsCellDivButtonsHdnRemoveSuppliersFromList == null)
			{
				_tdManualSuppliersInvitationButtonsCellDivButtonsHdnRemoveSuppliersFromList = new MVCViewHidden()
				{
					Controller = this,
					Id = "tdManualSuppliersInvitationButtonsCell_divButtons_hdnRemoveSuppliersFromList",
					Name = "tdManualSuppliersInvitationButtonsCell_divButtons_hdnRemoveSuppliersFromList",
					ValueNode = () => { return Model.RemoveSuppliersFromList; },
					ParentElement = _tdManualSuppliersInvitationButtonsCellDivButtons,
					Value = Model.RemoveSuppliersFromList
				};

				if(Model.RemoveSuppliersFromList != null && Model.RemoveSuppliersFromList.IsEnabled)
				{
					var manualSuppliersInvitationButtonsCell_divButtons_hdnRemoveSuppliersFromListModelIdentifier = new MVCViewElementNodeIdentifier(Model.RemoveSuppliersFromList);
					manualSuppliersInvitationButtonsCell_divButtons_hdnRemoveSuppliersFromListModelIdentifier.Name = "tdManualSuppliersInvitationButtonsCell_divButtons_hdnRemoveSuppliersFromList";
					Model.RemoveSuppliersFromList.NodeId = manualSuppliersInvitationButtonsCell_divButtons_hdnRemoveSuppliersFromListModelIdentifier;
				}

				AddViewElementInstance("ManualSuppliersInvitationButtonsCellButtonsRemoveSuppliersFromList", _tdManualSuppliersInvitationButtonsCellDivButtonsHdnRemoveSuppliersFromList);
			}
		}

		/// <summary>
		/// The row is assigned to its field before the cell initializer runs, so the cell can take
		/// the row as its parent.
		/// </summary>
		public virtual void InitializeSelectedSuppliersTableRowSeparator12Element()
		{
			if (_tblSelectedSuppliersTableTrRowSeparator12 == null)
			{
				_tblSelectedSuppliersTableTrRowSeparator12 = new MVCViewTableRow() 
				{
					Controller = this,
					Id = "tblSelectedSuppliersTable_trRowSeparator12",
					ParentElement = _tblSelectedSuppliersTable
				};
				_tblSelectedSuppliersTableTrRowSeparator12.Cells = new MVCViewTableCellCollection();
				// The cell must be initialized before it is added to Cells; otherwise a null field
				// would be added. If the cell method had already run on its own before the row
				// existed, its parent stays null and this call does not rebuild it.
				InitializeSelectedSuppliersTableRowSeparator12Cell1Element();
				_tblSelectedSuppliersTableTrRowSeparator12.Cells.Add(_tblSelectedSuppliersTableTrRowSeparator12TdCell1);
				AddViewElementInstance("SelectedSuppliersTableRowSeparator12", _tblSelectedSuppliersTableTrRowSeparator12);
			}
		}

		/// <summary>
		/// Empty separator cell with no child elements; it depends on the row field for its parent,
		/// so it should be created through the row initializer.
		/// </summary>
		public virtual void InitializeSelectedSuppliersTableRowSeparator12Cell1Element()
		{
			if (_tblSelectedSuppliersTableTrRowSeparator12TdCell1 == null)
			{
				_tblSelectedSuppliersTableTrRowSeparator12TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblSelectedSuppliersTable_trRowSeparator12_tdCell1",
					ParentElement = _tblSelectedSuppliersTableTrRowSeparator12
				};

				AddViewElementInstance("SelectedSuppliersTableRowSeparator12Cell1", _tblSelectedSuppliersTableTrRowSeparator12TdCell1);
			}
		}

		/// <summary>
		/// Same order as the separator row: the row is set first, then its single cell is built and
		/// added.
		/// </summary>
		public virtual void InitializeSelectedSuppliersTableSelectedSuppliersRowElement()
		{
			if (_tblSelectedSuppliersTableTrSelectedSuppliersRow == null)
			{
				_tblSelectedSuppliersTableTrSelectedSuppliersRow = new MVCViewTableRow() 
				{
					Controller = this,
					Id = "tblSelectedSuppliersTable_trSelectedSuppliersRow",
					ParentElement = _tblSelectedSuppliersTable
				};
				_tblSelectedSuppliersTableTrSelectedSuppliersRow.Cells = new MVCViewTableCellCollection();
				InitializeSelectedSuppliersTableSelectedSuppliersRowSelectedSuppliersCellElement();
				_tblSelectedSuppliersTableTrSelectedSuppliersRow.Cells.Add(_tblSelectedSuppliersTableTrSelectedSuppliersRowTdSelectedSuppliersCell);
				AddViewElementInstance("SelectedSuppliersTableSelectedSuppliersRow", _tblSelectedSuppliersTableTrSelectedSuppliersRow);
			}
		}

		/// <summary>
		/// The cell gets its own child collection, which then receives the invitations grid.
		/// </summary>
		public virtual void InitializeSelectedSuppliersTableSelectedSuppliersRowSelectedSuppliersCellElement()
		{
			if (_tblSelectedSuppliersTableTrSelectedSuppliersRowTdSelectedSuppliersCell == null)
			{
				_tblSelectedSuppliersTableTrSelectedSuppliersRowTdSelectedSuppliersCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblSelectedSuppliersTable_trSelectedSuppliersRow_tdSelectedSuppliersCell",
					ParentElement = _tblSelectedSuppliersTableTrSelectedSuppliersRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()							
				};
				// The grid must be initialized before it is added, or the cell would hold a null
				// child.
				InitializeInvitationsElement();
				_tblSelectedSuppliersTableTrSelectedSuppliersRowTdSelectedSuppliersCell.ChildElements.Add(_grdInvitations);
				AddViewElementInstance("SelectedSuppliersTableSelectedSuppliersRowSelectedSuppliersCell", _tblSelectedSuppliersTableTrSelectedSuppliersRowTdSelectedSuppliersCell);
			}
		}
	}
}
