/*
 * Builds the dossier-location lookup parts of the procedure edit view on first use and registers
 * each one with the controller. Those parts are a hidden field, a text box, a modal-opening button
 * and a street-address span for each autocomplete row, plus rows and cells of the
 * same-address-of-operation table. Each Initialize method checks its backing field for null,
 * creates the element with Controller, Id and ParentElement set, and registers it through
 * AddViewElementInstance under a fixed key. Row initializers call their cell initializer before
 * adding that cell, and the row 3 cell calls the include initializer first, so each child exists
 * before it is added. ParentElement is read from the parent field at call time, so it stays null
 * if the parent has not been built yet.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Common.Controllers;
using AlneDex.Mvc.Marketplace.Common.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Base generated class for controller ProcedureEditController
	/// </summary>
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		#region Constants
		#endregion

#region Protected Members
		/// <summary>
		/// Row 3's single cell, spanning three columns. It stays null until
		/// InitializeSameAddressOfOperationDetailsTableRow3Cell1Element runs, which the row 3
		/// initializer calls just before adding this field to its Cells.
		/// </summary>
		protected MVCViewTableCell _tblSameAddressOfOperationDetailsTableTrRow3TdCell1;
#endregion

		/// <summary>
		/// Initializes the view element instance.
		/// </summary>
		public virtual void InitializeDossierLocationHiddenElement() {
			// The null guard makes repeated calls do nothing, so the element is neither rebuilt
			// nor registered a second time.
			if (_hdnDossierLocationHidden == null) {
				ProcedureEditControllerGenerated currentController = this;
				// ValueNode is a delegate, so the model node is looked up again whenever it is
				// evaluated. Value, by contrast, takes the node as it is at construction.
				_hdnDossierLocationHidden = new MVCViewHidden(null) {
					Controller = this,
					Id = "hdnDossierLocationHidden",
					Name = "hdnDossierLocationHidden",
					ValueNode = () => Model.DossierMainLocation.Value.Id,
					ParentElement = _lkpDossierLocation,
					Value = Model.DossierMainLocation.Value.Id
				};
				// A node identifier is attached only when the main location has a value, its Id
				// node exists and that node is enabled. In every other case the node is left
				// without one.
				if (Model.DossierMainLocation.HasValue && !ReferenceEquals(Model.DossierMainLocation.Value.Id, null) && Model.DossierMainLocation.Value.Id.IsEnabled) {
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.DossierMainLocation.Value.Id);
					nodeId.Name = "txtDossierLocationText";
					Model.DossierMainLocation.Value.Id.NodeId = nodeId;
				}
				// The key "DossierLocationHidden" is the name under which this element is
				// registered with the controller.
				AddViewElementInstance("DossierLocationHidden", this._hdnDossierLocationHidden);
			}
		}

		/// <summary>
		/// Initializes the view element instance.
		/// </summary>
		public virtual void InitializeDossierLocationTextElement() {
			if (_txtDossierLocationText == null) {
				// A single empty wrapper instance serves as both HelpText and Title.
				StringValueWrapper emptyWrapper = new StringValueWrapper("");
				ProcedureEditControllerGenerated currentController = this;
				_txtDossierLocationText = new MVCViewTextBox("BusinessLine.Tendering.ProcedureEdit.txtDossierLocationText") {
					Controller = this,
					Id = "txtDossierLocationText",
					Name = "txtDossierLocationText",
					ValueNode = () => Model.DossierLocationStreetAddress,
					ParentElement = _lkpDossierLocation,
					HelpText = emptyWrapper,
					Title = emptyWrapper,
					Value = Model.DossierLocationStreetAddress
				};
				// This follows the same rule as the hidden field: only a present, enabled
				// street-address node gets an identifier.
				if (!ReferenceEquals(Model.DossierLocationStreetAddress, null) && Model.DossierLocationStreetAddress.IsEnabled) {
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.DossierLocationStreetAddress);
					nodeId.Name = "txtDossierLocationText";
					Model.DossierLocationStreetAddress.NodeId = nodeId;
				}
				AddViewElementInstance("DossierLocationText", this._txtDossierLocationText);
			}
		}

		/// <summary>
		/// Initializes the view element instance.
		/// </summary>
		public virtual void InitializeDossierLocationButtonElement() {
			if (_btnDossierLocationButton == null) {
				ProcedureEditControllerGenerated currentController = this;
				_btnDossierLocationButton = new MVCViewButton(null) {
					Controller = this,
					Id = "btnDossierLocationButton",
					ParentElement = _lkpDossierLocation
				};
				// When the button's text is a format wrapper, each of its values becomes an entry
				// with an empty DisplayText and that value as EditedText, serialized into the
				// data-sentencevalues attribute. For example, values "A" and an empty wrapper give
				// two entries, the second with an empty EditedText.
				if (_btnDossierLocationButton.Text is StringFormatValueWrapper) {
					List<Object> exp_List_173 = new List<Object>();
					StringFormatValueWrapper wrapper_exp_Variable_173 = _btnDossierLocationButton.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> itemVal in wrapper_exp_Variable_173.Values)
					{
						exp_List_173.Add(new {
							DisplayText = string.Empty,
							EditedText = itemVal.HasValue ? itemVal.Value : string.Empty
						});
					}
					_btnDossierLocationButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(exp_List_173);
				}
				// A click opens Common/LocationSelectViewInMarketplace/Search in the
				// "DossierLocationModal" dialog. Esc does not close it, but ModalClose is set. The
				// callback URL is built from the model key and points at
				// ProcedureEdit.UpdateDossierMainLocation, which is where the chosen location is
				// sent back; ModelKey.Value is read immediately, during construction.
				_btnDossierLocationButton.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger {
					ModalDialogId = "DossierLocationModal",
					ScrollBar = false,
					EscClose = false,
					ModalClose = true,
					ShowTitle = true,
					IframeScrollBar = true,
					AreaName = "Common",
					ControllerName = "LocationSelectViewInMarketplace",
					ActionName = "Search",
					CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "ProcedureEdit", "UpdateDossierMainLocation", false)
				});
				// The button and the service action it opens are handed to
				// GetServiceActionConfiguration before the button is registered.
				GetServiceActionConfiguration(new string[]{"LocationSelectViewInMarketplace.Search"}, this._btnDossierLocationButton);
				AddViewElementInstance("DossierLocationButton", this._btnDossierLocationButton);
			}
		}

		/// <summary>
		/// Initializes the view element instance.
		/// </summary>
		public virtual MVCViewSpan InitializeDossierLocationAutoCompleteLocationItemStreetAddressElement(MVCViewElement parent, LocationModelValueNode item, int rowIdxAutoCompleteLocation) {
			// Unlike the other initializers, this one has no null guard and no registration: it
			// builds a new span on every call and returns it to the caller. The row index is part
			// of the Id, so row 2 yields
			// "lkpDossierLocation_acplAutoCompleteLocation_spnItemStreetAddress_2".
			MVCViewSpan exp_Variable_78 = new MVCViewSpan(null) {
				Controller = this,
				Id = string.Format("lkpDossierLocation_acplAutoCompleteLocation_spnItemStreetAddress_{0}", rowIdxAutoCompleteLocation),
				ValueNode = () => item.Value.StreetAddress,
				ParentElement = parent
			};
			// Text is left null when the item or its street address has no value.
			exp_Variable_78.Text = (item.HasValue && item.Value.StreetAddress.HasValue) ? item.Value.StreetAddress : null;
			// This uses the same data-sentencevalues serialization as the dossier location button,
			// applied here to the span's text.
			if (exp_Variable_78.Text is StringFormatValueWrapper) {
				List<Object> exp_List_174 = new List<Object>();
				StringFormatValueWrapper wrapper_exp_Variable_174 = exp_Variable_78.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> itemVal in wrapper_exp_Variable_174.Values)
				{
					exp_List_174.Add(new {
						DisplayText = string.Empty,
						EditedText = itemVal.HasValue ? itemVal.Value : string.Empty
					});
				}
				exp_Variable_78.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(exp_List_174);
			}
			// The node identifier's name is the same string as the span's Id, so the model node
			// and the span share one name for each row index.
			if (item.HasValue && !ReferenceEquals(item.Value.StreetAddress, null) && item.Value.StreetAddress.IsEnabled) {
				MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.StreetAddress);
				nodeId.Name = string.Format("lkpDossierLocation_acplAutoCompleteLocation_spnItemStreetAddress_{0}", rowIdxAutoCompleteLocation);
				item.Value.StreetAddress.NodeId = nodeId;
			}
			return exp_Variable_78;
		}

		/// <summary>
		/// Initializes the view element instance.
		/// </summary>
		public virtual void InitializeSameAddressOfOperationDetailsTableRow2Cell3Element() {
			if (_tblSameAddressOfOperationDetailsTableTrRow2TdCell3 == null) {
				ProcedureEditControllerGenerated currentController = this;
				// This is the third cell of row 2 and carries the "Validation" CSS class.
				_tblSameAddressOfOperationDetailsTableTrRow2TdCell3 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "tblSameAddressOfOperationDetailsTable_trRow2_tdCell3",
					CssClass = "Validation",
					ParentElement = _tblSameAddressOfOperationDetailsTableTrRow2
				};
				AddViewElementInstance("SameAddressOfOperationDetailsTableRow2Cell3", this._tblSameAddressOfOperationDetailsTableTrRow2TdCell3);
			}
		}

		/// <summary>
		/// Initializes the view element instance.
		/// </summary>
		public virtual void InitializeSameAddressOfOperationDetailsTableRow3Element() {
			if (_tblSameAddressOfOperationDetailsTableTrRow3 == null) {
				ProcedureEditControllerGenerated currentController = this;
				_tblSameAddressOfOperationDetailsTableTrRow3 = new MVCViewTableRow(null) {
					Controller = this,
					Id = "tblSameAddressOfOperationDetailsTable_trRow3",
					ParentElement = _tblSameAddressOfOperationDetailsTable
				};
				// The Cells collection must exist before the cell is added. If the cell field was
				// already set, its initializer returns early and the existing cell is added.
				_tblSameAddressOfOperationDetailsTableTrRow3.Cells = new MVCViewTableCellCollection();
				InitializeSameAddressOfOperationDetailsTableRow3Cell1Element();
				_tblSameAddressOfOperationDetailsTableTrRow3.Cells.Add(_tblSameAddressOfOperationDetailsTableTrRow3TdCell1);
				AddViewElementInstance("SameAddressOfOperationDetailsTableRow3", this._tblSameAddressOfOperationDetailsTableTrRow3);
			}
		}

		/// <summary>
		/// Initializes the view element instance.
		/// </summary>
		public virtual void InitializeSameAddressOfOperationDetailsTableRow3Cell1Element() {
			if (_tblSameAddressOfOperationDetailsTableTrRow3TdCell1 == null) {
				ProcedureEditControllerGenerated currentController = this;
				// The cell spans three columns of the table.
				_tblSameAddressOfOperationDetailsTableTrRow3TdCell1 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "tblSameAddressOfOperationDetailsTable_trRow3_tdCell1",
					ParentElement = _tblSameAddressOfOperationDetailsTableTrRow3,
					ColumnSpan = new IntValueWrapper(3)
				};
				// The child collection is created before the include is built and added to it.
				_tblSameAddressOfOperationDetailsTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSameAddressOfOperationDetailsTableRow3Cell1DossierLocationDetailsElement();
				_tblSameAddressOfOperationDetailsTableTrRow3TdCell1.ChildElements.Add(_tblSameAddressOfOperationDetailsTableTrRow3TdCell1IncDossierLocationDetails);
				_tblSameAddressOfOperationDetailsTableTrRow3TdCell1.ColumnSpan = new IntValueWrapper(3);
				AddViewElementInstance("SameAddressOfOperationDetailsTableRow3Cell1", this._tblSameAddressOfOperationDetailsTableTrRow3TdCell1);
			}
		}

		/// <summary>
		/// Initializes the view element instance.
		/// </summary>
		public virtual void InitializeSameAddressOfOperationDetailsTableRow3Cell1DossierLocationDetailsElement() {
			if (_tblSameAddressOfOperationDetailsTableTrRow3TdCell1IncDossierLocationDetails == null) {
				ProcedureEditControllerGenerated currentController = this;
				// The include embeds a view of LocationEditInMarketplaceController with
				// LocationEditInMarketplaceModel, with ProcedureEditModel as the host model type.
				// It renders into the "ContentTable" element and starts with an empty string as
				// its constructor argument.
				_tblSameAddressOfOperationDetailsTableTrRow3TdCell1IncDossierLocationDetails = new MVCViewInclude<LocationEditInMarketplaceController, LocationEditInMarketplaceModel, ProcedureEditModel>("") {
					Controller = this,
					Id = "tblSameAddressOfOperationDetailsTable_trRow3_tdCell1_incDossierLocationDetails",
					Name = "tblSameAddressOfOperationDetailsTable_trRow3_tdCell1_incDossierLocationDetails",
					ParentElement = _tblSameAddressOfOperationDetailsTableTrRow3TdCell1,
					RenderElementId = "ContentTable"
				};
				// The model creator is given this controller's current Model when the include is
				// first built.
				_tblSameAddressOfOperationDetailsTableTrRow3TdCell1IncDossierLocationDetails.ModelCreator = new ProcedureEditDossierLocationDetailsModelCreator(this.Model);
				AddViewElementInstance("SameAddressOfOperationDetailsTableRow3Cell1DossierLocationDetails", this._tblSameAddressOfOperationDetailsTableTrRow3TdCell1IncDossierLocationDetails);
			}
		}

		/// <summary>
		/// Initializes the view element instance.
		/// </summary>
		public virtual void InitializeSameAddressOfOperationDetailsTableRow5Element() {
			if (_tblSameAddressOfOperationDetailsTableTrRow5 == null) {
				ProcedureEditControllerGenerated currentController = this;
				// Row 5 follows the row 3 pattern: it creates its Cells collection, initializes
				// its first cell, adds that cell and then registers the row.
				_tblSameAddressOfOperationDetailsTableTrRow5 = new MVCViewTableRow(null) {
					Controller = this,
					Id = "tblSameAddressOfOperationDetailsTable_trRow5",
					ParentElement = _tblSameAddressOfOperationDetailsTable
				};
				_tblSameAddressOfOperationDetailsTableTrRow5.Cells = new MVCViewTableCellCollection();
				InitializeSameAddressOfOperationDetailsTableRow5Cell1Element();
				_tblSameAddressOfOperationDetailsTableTrRow5.Cells.Add(_tblSameAddressOfOperationDetailsTableTrRow5TdCell1);
				AddViewElementInstance("SameAddressOfOperationDetailsTableRow5", this._tblSameAddressOfOperationDetailsTableTrRow5);
			}
		}
	}
}
