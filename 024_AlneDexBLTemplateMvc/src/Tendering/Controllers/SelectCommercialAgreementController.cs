/*
 * Loads every commercial agreement from the support data service into a modal selection model and
 * shows them in a grid, one checkbox and one hidden unique identifier per row. OnAfterFillModel
 * resets the three collections and fills CommercialAgreements. The grid's row creator walks that
 * collection and builds each row with the private row method. ConfirmInternal then matches the
 * identifiers held in the model against CommercialAgreements, copies the matches into
 * CommercialAgreementsSelected, closes the modal and calls the opener's callback.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Generirana MVC Kontroler za SelectCommercialAgreement
    /// </summary>
    public class SelectCommercialAgreementController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.SelectCommercialAgreementControllerGenerated
    {
        protected override void OnAfterFillModel()
        {
            base.OnAfterFillModel();

            // Each collection gets a fresh empty node, so the later loops and the grid never meet
            // an unset Value. If the service returns null, CommercialAgreements simply stays
            // empty.
            Model.CommercialAgreements.Value = new NodeBase<CommercialAgreementItemModelValueNode>();
            Model.CommercialAgreementsSelected.Value = new NodeBase<CommercialAgreementItemModelValueNode>();
            Model.CommercialAgreementsSelectedUniqueIdentifiers.Value = new NodeBase<StringValueNode>();

            var result = SupportDataService.GetAllCommercialAgreement(this.CurrentUserContext);

            if (result != null)
            {
                // The adapter's output replaces the empty node, and its first argument is passed
                // as null.
                Model.CommercialAgreements.Value = SupportDataModelsAdapter.Transform(null, result);
            }
        }

        protected override System.Web.Mvc.ActionResult ConfirmInternal()
        {
            // Identifiers with no matching agreement are skipped. A repeated identifier adds the
            // same item again, because FirstOrDefault returns the same first match each time.
            foreach (var uniqueIdentifier in this.Model.CommercialAgreementsSelectedUniqueIdentifiers.Value)
            {
                // The lookup is a linear scan per identifier. string.Equals is an ordinal,
                // case-sensitive comparison that tolerates nulls on either side.
                CommercialAgreementItemModelValueNode item = this.Model.CommercialAgreements.Value.FirstOrDefault(o => string.Equals((string)o.Value.UniqueIdentifier, uniqueIdentifier.Value));

                if (item != null)
                {
                    this.Model.CommercialAgreementsSelected.Value.AddChildNode(item);
                }
            }

            // The selection is not returned as a view. The caller receives it through the opener
            // callback after the modal closes.
            return this.CloseModalAndCallOpenerCallBackAction();
        }

        #region MVC elementi
        public override void InitializeCommercialAgreementsGridElement()
        {
            base.InitializeCommercialAgreementsGridElement();

            // The creator is bound to CommercialAgreements before the null check below, and it
            // calls the row method with each row's index and item.
            this._grdCommercialAgreementsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<CommercialAgreementItemModelValueNode, CommercialAgreementItemModel>(this.Model.CommercialAgreements, InitializeQualificationDocumentsGridRowP2GenCommercialAgreementsGrid);

            // A node identifier named after the grid is attached only when the collection exists
            // and is enabled.
            if (!object.ReferenceEquals(this.Model.CommercialAgreements, null) && this.Model.CommercialAgreements.IsEnabled)
            {
                MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(this.Model.CommercialAgreements);
                identifier.Name = "grdCommercialAgreementsGrid";
                this.Model.CommercialAgreements.NodeId = identifier;
            }
        }

        private MVCViewGridRow InitializeQualificationDocumentsGridRowP2GenCommercialAgreementsGrid(int rowIdxCommercialAgreementsGrid, CommercialAgreementItemModelValueNode item)
        {
            MVCViewGridRow grdCommercialAgreementsGridRow = new MVCViewGridRow(this._grdCommercialAgreementsGrid, rowIdxCommercialAgreementsGrid, null) { Controller = this };

            // The fallback applies to the nullable Disabled value before the negation, so rows
            // with Disabled false or unset get cells; only an explicitly disabled row does not.
            // Such rows are still returned, but with no columns.
            if (!(item.Value.Disabled.Value ?? false))
            {
                // A shown row takes its visibility from the grid itself.
                grdCommercialAgreementsGridRow.IsVisible = this._grdCommercialAgreementsGrid.IsVisible;

                MVCViewGridColumn tdCheck = new MVCViewGridColumn(grdCommercialAgreementsGridRow, null);
                tdCheck.Id = "grdCommercialAgreementsGrid_tdCheck";
                tdCheck.HeaderId = "grdCommercialAgreementsGrid_thCheck";
                tdCheck.CssClass = "GridSelectionCell";

                grdCommercialAgreementsGridRow.Columns.Add(tdCheck);

                MVCViewCheckBox chkCheck = new MVCViewCheckBox(null);
                // The Id carries the row index so each checkbox is distinct, while Name is shared
                // by every row's checkbox.
                chkCheck.Id = "grdCommercialAgreementsGrid_chkCheck" + "_" + rowIdxCommercialAgreementsGrid;
                chkCheck.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                chkCheck.Name = "grdCommercialAgreementsGrid_chkCheck";
                // A row is pre-checked only when the identifier list has a value and contains this
                // row's identifier. For example, with the list A, C, the row whose identifier is C
                // is checked and the row with B is not.
                chkCheck.IsChecked = this.Model.CommercialAgreementsSelectedUniqueIdentifiers.HasValue && this.Model.CommercialAgreementsSelectedUniqueIdentifiers.Value.Any(obj => obj.Value.Equals(item.Value.UniqueIdentifier.Value));
                chkCheck.Controller = this;

                tdCheck.Elements.Add(chkCheck);

                MVCViewHidden hdfRowValue = new MVCViewHidden(null);
                hdfRowValue.Id = "grdCommercialAgreementsGrid_tdCheck_" + rowIdxCommercialAgreementsGrid + "_chkCheck_hdfRowValue";
                hdfRowValue.Name = "grdCommercialAgreementsGrid_hdfRowValue";
                // This hidden value is the row's unique identifier, the same key ConfirmInternal
                // uses to find the agreement.
                hdfRowValue.Value = item.Value.UniqueIdentifier;
                hdfRowValue.Controller = this;

                tdCheck.Elements.Add(hdfRowValue);

                MVCViewGridColumn tdColumnCommercialAgreementDescription = new MVCViewGridColumn(grdCommercialAgreementsGridRow, null);
                tdColumnCommercialAgreementDescription.Id = "grdCommercialAgreementsGridtd_thColumnCommercialAgreementDescription";
                tdColumnCommercialAgreementDescription.HeaderId = "grdCommercialAgreementsGrid_thColumnCommercialAgreementDescription";

                grdCommercialAgreementsGridRow.Columns.Add(tdColumnCommercialAgreementDescription);

                // The description cell's span comes from the inherited initializer, which receives
                // the column, the item and the row index.
                MVCViewSpan spnColumnCommercialAgreementDescriptionElement = this.InitializeColumnCommercialAgreementDescriptionP2GenCommercialAgreementDescriptionElement(tdColumnCommercialAgreementDescription, item, rowIdxCommercialAgreementsGrid);

                tdColumnCommercialAgreementDescription.Elements.Add(spnColumnCommercialAgreementDescriptionElement);
            }

            return grdCommercialAgreementsGridRow;
        }
        #endregion
    }
}
