/*
 * Builds the BPIN grid for the change request settings screen: a five-column grid bound to the
 * current amendment's BPIN items. Each row holds a selection checkbox, a code text box, a year
 * combo, two state labels and three validation controls. The grid is built once, while its field
 * is still null, and then registered as a view element. Rows come from a callback that runs per
 * item, and each row's checkbox sends an Ajax GET to UpdateSelectedAmendmentBPINItems with the
 * item id and the checkbox value.
 */
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Community.Models;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Contains all generated abstract Items that represent the content of the Change Request Settings For Amendment Support Controller controller
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated: ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        #region Form Elements

		/// <summary>
        /// Initializes the form element  grdBPINGrid and its subforms and subcomponents and adds it to the ViewElements collection..
        /// </summary>
        public virtual void InitializeBPINGridElement()
        {
			// The null check makes the method idempotent. Headers, the row creator, the node id
			// and the registration are set up only on the first call. Without it, a second call
			// would append a duplicate set of header columns.
			if(this._grdBPINGrid == null)
            {
				// The grid gets one empty wrapper, and it is used as both HelpText and Title.
				StringValueWrapper grdBPINGridHelpText = new StringValueWrapper("");

				// ValueNode is a lambda, so the BPIN collection is looked up when the grid
				// evaluates it. The row creator below instead takes the collection as it stands at
				// the time of this call.
				this._grdBPINGrid = new MVCViewGrid("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.grdBPINGrid")
				{
					Controller = this,
					Id = "grdBPINGrid",
					            ValueNode=()=> this.Model.CurrentAmendment.Value.BPINItems,
					ParentElement = this._trBPINTableRowTdCell1,		HelpText = grdBPINGridHelpText,
					Title = grdBPINGridHelpText,
                    TableCssClass = "FenlalioGrid",
					IsSelectable = false
					};

			// Headers are added in display order: selection, code, year, state, validation. Their
			// Ids are what each row column refers to through HeaderId. The selection and
			// validation headers pass a null key and empty text, so they have no caption. No
			// header in this grid offers ordering.
			MVCViewGridHeaderColumn col_BPINSelection = new MVCViewGridHeaderColumn(null);
			col_BPINSelection.Id = "grdBPINGrid_thBPINSelectionCol";
			col_BPINSelection.Text = new StringValueWrapper(string.Empty);
			col_BPINSelection.DisplayOrderBy = false;
			this._grdBPINGrid.HeaderColumns.Add(col_BPINSelection);
            
			MVCViewGridHeaderColumn col_BPINCode = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdBPINCodeCol@");
			col_BPINCode.Id = "grdBPINGrid_thBPINCodeCol";
			col_BPINCode.Text = new StringValueWrapper("BPIN Code");
			col_BPINCode.DisplayOrderBy = false;
			this._grdBPINGrid.HeaderColumns.Add(col_BPINCode);
            
			MVCViewGridHeaderColumn col_BPINYear = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdBPINYearCol@");
			col_BPINYear.Id = "grdBPINGrid_thBPINYearCol";
			col_BPINYear.Text = new StringValueWrapper("Year");
			col_BPINYear.DisplayOrderBy = false;
			this._grdBPINGrid.HeaderColumns.Add(col_BPINYear);
            
			MVCViewGridHeaderColumn col_BPInState = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdBPInStateCol@");
			col_BPInState.Id = "grdBPINGrid_thBPInStateCol";
			col_BPInState.Text = new StringValueWrapper("State");
			col_BPInState.DisplayOrderBy = false;
			this._grdBPINGrid.HeaderColumns.Add(col_BPInState);

            MVCViewGridHeaderColumn col_BPINValidation = new MVCViewGridHeaderColumn(null);
            col_BPINValidation.Id = "grdBPINGrid_thBPINValidationCol";
            col_BPINValidation.Text = new StringValueWrapper(string.Empty);
            col_BPINValidation.DisplayOrderBy = false;
            this._grdBPINGrid.HeaderColumns.Add(col_BPINValidation);

            // The callback receives the row index and the item node, and it builds the row's
            // columns in the same order as the headers. It dereferences CurrentAmendment.Value, so
            // an amendment must be present when this runs.
            this._grdBPINGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<BPINItemModelValueNode, BPINItemModel>(this.Model.CurrentAmendment.Value.BPINItems, (rowIdxBPINGrid, item) =>
            {
                MVCViewGridRow row = new MVCViewGridRow(this._grdBPINGrid, rowIdxBPINGrid, null)
                {
                    Controller = this
                };
                // Each row takes the grid's IsVisible value at the moment the row is built.
                row.IsVisible = this._grdBPINGrid.IsVisible;

                MVCViewGridColumn colBPINSelection = new MVCViewGridColumn(row, null);
                // Column Ids repeat in every row. The per-row uniqueness comes from the child
                // elements, whose ids carry the row index.
                colBPINSelection.Id = "grdBPINGridtd_thBPINSelectionCol";
                colBPINSelection.HeaderId = "grdBPINGrid_thBPINSelectionCol";
                row.Columns.Add(colBPINSelection);
                colBPINSelection.Elements.Add(this.InitializeBPINCheckboxElement(colBPINSelection, item, rowIdxBPINGrid));

                MVCViewGridColumn colBPINCode = new MVCViewGridColumn(row, null);
                colBPINCode.Id = "grdBPINGridtd_thBPINCodeCol";
                colBPINCode.HeaderId = "grdBPINGrid_thBPINCodeCol";
                row.Columns.Add(colBPINCode);
                colBPINCode.Elements.Add(this.InitializeBPINCodeValueTextBoxElement(colBPINCode, item, rowIdxBPINGrid));

                MVCViewGridColumn colBPINYear = new MVCViewGridColumn(row, null);
                colBPINYear.Id = "grdBPINGridtd_thBPINYearCol";
                colBPINYear.HeaderId = "grdBPINGrid_thBPINYearCol";
                row.Columns.Add(colBPINYear);
                colBPINYear.Elements.Add(this.InitializeBPINYearComboElement(colBPINYear, item, rowIdxBPINGrid));

                MVCViewGridColumn colBPInState = new MVCViewGridColumn(row, null);
                colBPInState.Id = "grdBPINGridtd_thBPInStateCol";
                colBPInState.HeaderId = "grdBPINGrid_thBPInStateCol";
                row.Columns.Add(colBPInState);
                // Every row gets both state labels, the not-valid one and the valid one, in that
                // order.
                colBPInState.Elements.Add(this.InitializesBPINStateNotValidLabelElement(colBPInState, item, rowIdxBPINGrid));
                colBPInState.Elements.Add(this.InitializeBPINStateValidLabelElement(colBPInState, item, rowIdxBPINGrid));

                MVCViewGridColumn colBPINValidation = new MVCViewGridColumn(row, null);
                colBPINValidation.Id = "grdBPINGridtd_thBPINValidationCol";
                colBPINValidation.HeaderId = "grdBPINGrid_thBPINValidationCol";
                row.Columns.Add(colBPINValidation);
                // The validation column holds three elements in this order: the consult button,
                // the consult link and the details popup.
                colBPINValidation.Elements.Add(this.InitializeBPINConsultButtonElement(colBPINValidation, item, rowIdxBPINGrid));
                colBPINValidation.Elements.Add(this.InitializeBpinConsultLinkElement(colBPINValidation, item, rowIdxBPINGrid));
                colBPINValidation.Elements.Add(this.InitializeBPINDetailsViewPopupElement(colBPINValidation, item, rowIdxBPINGrid));

                return row;
            });
            // The model node is named after the grid only when an amendment exists, its BPIN
            // collection is non-null and that collection is enabled. Otherwise NodeId is left as
            // it was.
            if (this.Model.CurrentAmendment.HasValue && this.Model.CurrentAmendment.Value.BPINItems != null && this.Model.CurrentAmendment.Value.BPINItems.IsEnabled)
            {
                var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.BPINItems);
                nodeIdentifier.Name = "grdBPINGrid";
                this.Model.CurrentAmendment.Value.BPINItems.NodeId = nodeIdentifier;
            }

			// The grid is registered under the key "BPINGrid", which differs from its element Id
			// "grdBPINGrid".
			this.AddViewElementInstance("BPINGrid", this._grdBPINGrid);
			}
        }

		/// <summary>
        /// Initializes the form element  chkBPINCheckbox and its subforms and subcomponents .
        /// </summary>
        public virtual MVCViewCheckBox InitializeBPINCheckboxElement(MVCViewElement bPINSelectionColColumn, BPINItemModelValueNode item, int rowIdxBPINGrid)
        {
			// As with the grid, one empty wrapper serves as both help text and title.
			StringValueWrapper chkBPINCheckboxHelpText = new StringValueWrapper("");

			// string.Format with no arguments returns the key unchanged. Id and Name include the
			// row index, so row 2 yields "chkBPINCheckbox_2" and the rows do not clash. IsEnabled
			// is true only when the BPIN collection is enabled and BudgetSettingsEditable is
			// non-null with a value of true. A null or false value disables the checkbox. This
			// line also requires CurrentAmendment and its BPINItems to be present.
			MVCViewCheckBox chkBPINCheckbox = new MVCViewCheckBox(string.Format("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.chkBPINCheckbox@"))
            {
                Controller = this,
                Id = string.Format("chkBPINCheckbox_{0}", rowIdxBPINGrid),
                Name = string.Format("chkBPINCheckbox_{0}", rowIdxBPINGrid),
                IsEnabled = this.Model.CurrentAmendment.Value.BPINItems.IsEnabled && this.Model.BudgetSettingsEditable != null && this.Model.BudgetSettingsEditable.Value.HasValue && this.Model.BudgetSettingsEditable.Value.Value,
				ParentElement = bPINSelectionColColumn,		HelpText = chkBPINCheckboxHelpText,
				Title = chkBPINCheckboxHelpText,
                    Value = item.Value.IsSelected
			};

			// A click sends an Ajax GET to UpdateSelectedAmendmentBPINItems in this controller's
			// area and blocks the form during the request.
			chkBPINCheckbox.OnClick.Add(new MVCViewElementCallActionTrigger() {
				AreaName = AREA_NAME,
				ControllerName = CONTROLLER_NAME,
				ActionName = "UpdateSelectedAmendmentBPINItems",
								UseAjax = true
				,
                                BlockForm = true,
                                Method = HttpVerbs.Get,
								Arguments =
									new MVCViewArgumentCollection(
									new []{
									new MVCViewArgument {
										// itemId is fixed from the item when the row is built. The
										// value argument reads the checkbox through a lambda and
										// is URI-encoded, so the state sent is the one at click
										// time. The lambda captures the local checkbox, which is
										// already assigned when the trigger is created.
										Name = "itemId",
										Value = item.Value.Id
									},									
									new MVCViewArgument {
										Name = "value",
										Value = new MVCViewFormElementArgumentValue {
											Element = ()=> chkBPINCheckbox,
											AddEncodeUri = true
										}
									}})
							});

            // This runs after the OnClick trigger is attached. It passes the same action name,
            // prefixed with this controller's name, together with the checkbox.
            base.GetServiceActionConfiguration(new string[] { "ChangeRequestSettingsForAmendmentSupport.UpdateSelectedAmendmentBPINItems" }, chkBPINCheckbox);

            return chkBPINCheckbox;
        }
#endregion

    }
}
