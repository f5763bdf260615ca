/*
 * Builds the view elements for one row of the invitations grid and gives small accessors for the
 * notification sender mode, as part of a partial controller working on
 * InvitationConfigurationEditModel. initializeGrdInvitationsRow makes a row tied to the
 * _grdInvitations grid and adds columns in a fixed order: selection, business card, evaluation,
 * supplier contacts and direct invitation. Apart from the selection column, each column gets its
 * content from an Initialize...Element method that receives the column, the item and the row
 * index. The remaining accessors read Model.CurrentRequestInvitations and the radio group held in
 * _rdbgNotificationSenderTypeFId, and build a radio button per sender type.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Enum;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcBase.ReferenceData.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Globalization;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated partial class for the InvitationConfigurationEditController controller
    ///  - And model: InvitationConfigurationEditModel 
    /// </summary>
    public abstract partial class InvitationConfigurationEditControllerGenerated : ProcedureDocumentControllerBase<InvitationConfigurationEditModel>
    {
        #region Model Element Accessors
        /// <summary>
        /// The row index goes into the per-row element ids, so with index 3 the checkbox id becomes
        /// "grdInvitations_chkCheck_3" and rows never share an id.
        /// </summary>
        private MVCViewGridRow initializeGrdInvitationsRow(int rowIdxSelectedSuppliers, InvitedPartiesModelValueNode item)
        {
            var rowGrdInvitations = new MVCViewGridRow(_grdInvitations, rowIdxSelectedSuppliers, (string)null);
            rowGrdInvitations.Controller = this;
            // The row takes the grid's visibility value as it stands when the row is built.
            rowGrdInvitations.IsVisible = _grdInvitations.IsVisible;
            // The selection cell is always added, even when it stays empty, so every row has the
            // same columns matching their HeaderIds.
            var grdInvitationstdCheck = new MVCViewGridColumn(rowGrdInvitations, (string)null);
            grdInvitationstdCheck.Id = "grdInvitations_tdCheck";
            grdInvitationstdCheck.HeaderId = "grdInvitations_thCheck";
            grdInvitationstdCheck.CssClass = "GridSelectionCell";
            rowGrdInvitations.Columns.Add(grdInvitationstdCheck);
            // A checkbox is only offered when the remove-suppliers action is both visible and
            // enabled.
            if (Model.RemoveSuppliersFromList.IsVisible && Model.RemoveSuppliersFromList.IsEnabled)
            {
                // Under Open scope only directly invited suppliers can be selected; under any
                // other scope every row can. For example, Open scope with DirectInvitation false
                // leaves the cell empty.
                if ((Model.CurrentRequestInvitations.Value.InvitationScope.Value == InvitationScopeTypeDataContract.Open && item.Value.DirectInvitation.Value == true) || Model.CurrentRequestInvitations.Value.InvitationScope.Value != InvitationScopeTypeDataContract.Open)
                {
                    var grdInvitationstdCheckchkCheck = new MVCViewCheckBox((string)null);
                    grdInvitationstdCheckchkCheck.Id = "grdInvitations_chkCheck_" + rowIdxSelectedSuppliers;
                    // This repeats the enclosing conditions, so inside this branch the checkbox is
                    // always visible.
                    grdInvitationstdCheckchkCheck.IsVisible = new BooleanValueWrapper(Model.RemoveSuppliersFromList.IsVisible && Model.RemoveSuppliersFromList.IsEnabled && ((Model.CurrentRequestInvitations.Value.InvitationScope.Value == InvitationScopeTypeDataContract.Open && item.Value.DirectInvitation.Value == true) || Model.CurrentRequestInvitations.Value.InvitationScope.Value != InvitationScopeTypeDataContract.Open));
                    // The Name is shared by all rows while the Id is per row, so every checked box
                    // posts its value under the same form field name.
                    grdInvitationstdCheckchkCheck.Name = "grdInvitations_chkCheck";
                    // The box starts checked when this party's Id is already in
                    // InvitedPartiesIdsToRemove; with no list value it is unchecked.
                    grdInvitationstdCheckchkCheck.IsChecked = Model.InvitedPartiesIdsToRemove.HasValue && Model.InvitedPartiesIdsToRemove.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value));
                    grdInvitationstdCheckchkCheck.Controller = this;
                    grdInvitationstdCheck.Elements.Add(grdInvitationstdCheckchkCheck);
                    // The hidden field carries the party Id next to the checkbox, under one shared
                    // name for all rows.
                    var hdfRowValue = new MVCViewHidden((string)null);
                    hdfRowValue.Id = "grdInvitations_tdCheck_" + rowIdxSelectedSuppliers + "_chkCheck_hdfRowValue";
                    hdfRowValue.Name = "grdInvitations_hdfRowValue";
                    hdfRowValue.Value = item.Value.Id;
                    hdfRowValue.Controller = this;
                    grdInvitationstdCheck.Elements.Add(hdfRowValue);
                }
            }
            var grdInvitationstdCompanyBusinessCardColumn = new MVCViewGridColumn(rowGrdInvitations, (string)null);
            grdInvitationstdCompanyBusinessCardColumn.Id = "grdInvitationstd_thCompanyBusinessCardColumn";
            grdInvitationstdCompanyBusinessCardColumn.HeaderId = "grdInvitations_thCompanyBusinessCardColumn";
            rowGrdInvitations.Columns.Add(grdInvitationstdCompanyBusinessCardColumn);
            var grdInvitationstdCompanyBusinessCardColumnSuppliersBusinessCardInclude = InitializeCompanyBusinessCardColumnSuppliersBusinessCardIncludeElement(grdInvitationstdCompanyBusinessCardColumn, item, rowIdxSelectedSuppliers);
            grdInvitationstdCompanyBusinessCardColumn.Elements.Add(grdInvitationstdCompanyBusinessCardColumnSuppliersBusinessCardInclude);
            var grdInvitationstdEvaluationColumn = new MVCViewGridColumn(rowGrdInvitations, (string)null);
            grdInvitationstdEvaluationColumn.Id = "grdInvitationstd_thEvaluationColumn";
            grdInvitationstdEvaluationColumn.HeaderId = "grdInvitations_thEvaluationColumn";
            // The lambda reads CanShowEvaluationColumn from the model whenever the wrapper is
            // evaluated instead of fixing the value at build time.
            grdInvitationstdEvaluationColumn.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CanShowEvaluationColumn.Value);
            rowGrdInvitations.Columns.Add(grdInvitationstdEvaluationColumn);
            var grdInvitationstdEvaluationColumnSuppliersEvalInclude = InitializeEvaluationColumnSuppliersEvalIncludeElement(grdInvitationstdEvaluationColumn, item, rowIdxSelectedSuppliers);
            grdInvitationstdEvaluationColumn.Elements.Add(grdInvitationstdEvaluationColumnSuppliersEvalInclude);
            var grdInvitationstdSupplierContactsColumn = new MVCViewGridColumn(rowGrdInvitations, (string)null);
            grdInvitationstdSupplierContactsColumn.Id = "grdInvitationstd_thSupplierContactsColumn";
            grdInvitationstdSupplierContactsColumn.HeaderId = "grdInvitations_thSupplierContactsColumn";
            rowGrdInvitations.Columns.Add(grdInvitationstdSupplierContactsColumn);
            var grdInvitationstdSupplierContactsColumnSupplierContactsInclude = InitializeSupplierContactsSupplierContactsIncludeElement(grdInvitationstdSupplierContactsColumn, item, rowIdxSelectedSuppliers);
            grdInvitationstdSupplierContactsColumn.Elements.Add(grdInvitationstdSupplierContactsColumnSupplierContactsInclude);
            var grdInvitationstdDirectInvitationColumn = new MVCViewGridColumn(rowGrdInvitations, (string)null);
            grdInvitationstdDirectInvitationColumn.Id = "grdInvitationstd_thDirectInvitationColumn";
            grdInvitationstdDirectInvitationColumn.HeaderId = "grdInvitations_thDirectInvitationColumn";
            // The direct invitation column has a fixed width of ten percent of the row.
            grdInvitationstdDirectInvitationColumn.Width = Unit.Percentage(10);
            rowGrdInvitations.Columns.Add(grdInvitationstdDirectInvitationColumn);
            // Both the direct and the no-direct-invitation elements are always added to the same
            // column; this method does not choose between them.
            var grdInvitationstdDirectInvitationColumnDirectInvitation = InitializeDirectInvitationElement(grdInvitationstdDirectInvitationColumn, item, rowIdxSelectedSuppliers);
            grdInvitationstdDirectInvitationColumn.Elements.Add(grdInvitationstdDirectInvitationColumnDirectInvitation);
            var grdInvitationstdDirectInvitationColumnNoDirectInvitationelseBranch = InitializeNoDirectInvitationElement(grdInvitationstdDirectInvitationColumn, item, rowIdxSelectedSuppliers);
            grdInvitationstdDirectInvitationColumn.Elements.Add(grdInvitationstdDirectInvitationColumnNoDirectInvitationelseBranch);
            return rowGrdInvitations;
        }
        /// <summary>
        /// Returns the same nullable flag that the evaluation column's visibility lambda reads.
        /// </summary>
        private bool? getCanShowEvaluationColumn()
        {
            return Model.CanShowEvaluationColumn.Value;
        }

        /// <summary>
        /// Exposes the sender mode value node of the current invitations as a plain INode.
        /// </summary>
        private INode getNotificationSenderModeNode()
        {
            return Model.CurrentRequestInvitations.Value.NotificationSenderMode;
        }

        /// <summary>
        /// Hands back the radio group element held in the class's field.
        /// </summary>
        private MVCViewElement getNotificationSenderTypeRadioGroup()
        {
            return _rdbgNotificationSenderTypeFId;

        }


        /// <summary>
        /// Builds one radio button per sender type. The id suffix and Text are the enum name, and
        /// Value is the enum's integer; for example, a member with integer 2 posts "2". The button
        /// is checked only when the current mode has a value and it equals this item's type.
        /// </summary>
        private MVCViewRadioButton createNotificationSenderTypeRadioButton(NotificationSenderTypeValueNode itemNotificationSenderType)
        {
            return new MVCViewRadioButton("Marketplace.Tendering.NotificationSenderType." + itemNotificationSenderType.Value.ToString())
            {
                Text = new StringValueWrapper(itemNotificationSenderType.Value.ToString()),
                Value = new StringValueWrapper(((int)itemNotificationSenderType.Value).ToString()),
                Checked = Model.CurrentRequestInvitations.Value.NotificationSenderMode.HasValue &&
                          Model.CurrentRequestInvitations.Value.NotificationSenderMode.Value.Equals(itemNotificationSenderType.Value)
            };

        }

        #endregion

    }

}
