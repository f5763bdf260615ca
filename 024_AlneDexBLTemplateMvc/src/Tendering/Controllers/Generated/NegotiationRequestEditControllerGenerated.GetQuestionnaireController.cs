/*
 * Builds parts of the negotiation request edit screen and binds them to the current request held
 * in base.Model. The questionnaire controller is created lazily and cached in _incQuestionnaire.
 * Each row of the rounds grid gets a selection checkbox, a hidden field with the round id, and
 * editor columns built by the Initialize...Element helpers. Paired getters give each radio group
 * its model node and its view element, and factories build one radio button per enum value. The
 * toolbars and the handled button are shown or hidden according to the current perspective and the
 * step manager state.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Web;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Eauctions.Models;
    using System.Resources;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.Eauctions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Extensions;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
    using AlneDex.BLTemplate.Services.Contracts;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System.Linq.Expressions;
    using Fenlalio.Translator.Models;
    using AlneDex.DataSheetManager.DataSheet.Controllers;
    using AlneDex.DataSheetManager.DataSheet.Models;
    
    
    public abstract partial class NegotiationRequestEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRequestEditModel>
    {

        /// <summary>
        /// Get controller instance of included Questionnaire controller
        /// </summary>
        protected DataSheetManagerController GetQuestionnaireController()
        {
            // The element is created on first use only. The next check dereferences
            // _incQuestionnaire, so InitializeQuestionnaireElement must leave the field non-null,
            // or a NullReferenceException follows.
            if ((_incQuestionnaire == null))
            {
                InitializeQuestionnaireElement();
            }
            if ((_incQuestionnaire.IncludedController == null))
            {
                // The included controller is filled by loading the element's model through its own
                // ModelCreator. If LoadModel leaves IncludedController unset, this method returns
                // null instead of failing.
                _incQuestionnaire.ModelCreator.LoadModel(_incQuestionnaire);
            }
            return _incQuestionnaire.IncludedController;
        }

        /// <summary>
        /// The constructor is protected and takes no arguments because the class is abstract and
        /// only derived controllers instantiate it.
        /// </summary>
        protected NegotiationRequestEditControllerGenerated()
        {
        }

        /// <summary>
        /// Method used to create each <see cref="MVCViewGridRow"/>
        /// of  "_grdRoundsGrid" <see cref="MVCViewGrid"/>
        /// </summary>
        /// <param name="rowIdxRoundsGrid">Parameter containing the index of each row</param>
        private MVCViewGridRow CreateRoundsGridRow(int rowIdxRoundsGrid, RoundModelValueNode item)
        {
            // Initialization of _grdRoundsGrid.Rows control
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow _grdRoundsGridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_grdRoundsGrid, rowIdxRoundsGrid, null);
            // The row is tied to this controller and takes the grid's current visibility, so
            // hiding the grid also hides rows created after that.
            _grdRoundsGridRow.Controller = this;
            _grdRoundsGridRow.IsVisible = _grdRoundsGrid.IsVisible;
            // The first column is the selection cell, with the fixed "GridSelectionCell" class. It
            // holds the checkbox and the hidden value for the row.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn tdCheck = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(_grdRoundsGridRow, null);
            tdCheck.Id = "grdRoundsGrid_tdCheck";
            tdCheck.HeaderId = "grdRoundsGrid_thCheck";
            tdCheck.CssClass = "GridSelectionCell";
            _grdRoundsGridRow.Columns.Add(tdCheck);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkCheck = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox(null);
            // Each checkbox Id carries the row index, so rows with indexes 0 and 3 get
            // "grdRoundsGrid_chkCheck_0" and "grdRoundsGrid_chkCheck_3". Every row shares one
            // Name, so all the row checkboxes post under the same field.
            _chkCheck.Id = String.Format("grdRoundsGrid_chkCheck_{0}", rowIdxRoundsGrid);
            _chkCheck.IsVisible = BooleanValueWrapper.TRUE;
            _chkCheck.Name = "grdRoundsGrid_chkCheck";
            // A row is checked only when RoundsSelection has a value and at least one selected
            // entry's Value equals this round's Id.Value. For example, with selected ids 5 and 7,
            // the row whose round id is 7 is checked. When RoundsSelection has no value, every row
            // starts unchecked.
            _chkCheck.IsChecked = base.Model.RoundsSelection.HasValue && base.Model.RoundsSelection.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value));
            _chkCheck.Controller = this;
            tdCheck.Elements.Add(_chkCheck);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _hdfRowValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden(null);
            // The hidden field's Id embeds the row index in the same way as the checkbox, which
            // keeps each row's pair of elements distinct. The shared Name groups the posted round
            // ids.
            _hdfRowValue.Id = String.Format("grdRoundsGrid_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxRoundsGrid);
            _hdfRowValue.Name = "grdRoundsGrid_hdfRowValue";
            // The round's Id is stored as the hidden value so that a posted selection can be
            // matched back to rounds. The explicit cast throws InvalidCastException if Id is not
            // an IValueWrapper<string>.
            _hdfRowValue.Value = (IValueWrapper<string>)item.Value.Id;
            _hdfRowValue.Controller = this;
            tdCheck.Elements.Add(_hdfRowValue);
            // Every data column follows one pattern. It is created for this row, gets an Id of
            // "grdRoundsGridtd_" plus its header's suffix and a HeaderId naming its header cell,
            // and is appended to the row. The Initialize...Element helper then builds its editor
            // from the column, the round item and the row index. Columns appear in the order they
            // are added here.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn grdRoundsGridtd_thRoundNumberCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(_grdRoundsGridRow, null);
            grdRoundsGridtd_thRoundNumberCol.Id = "grdRoundsGridtd_thRoundNumberCol";
            grdRoundsGridtd_thRoundNumberCol.HeaderId = "grdRoundsGrid_thRoundNumberCol";
            _grdRoundsGridRow.Columns.Add(grdRoundsGridtd_thRoundNumberCol);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _roundNumberColP2GenRoundNumberSpanElement = InitializeRoundNumberColP2GenRoundNumberSpanElement(grdRoundsGridtd_thRoundNumberCol, item, rowIdxRoundsGrid);
            grdRoundsGridtd_thRoundNumberCol.Elements.Add(_roundNumberColP2GenRoundNumberSpanElement);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn grdRoundsGridtd_thExpectedRoundStartDateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(_grdRoundsGridRow, null);
            grdRoundsGridtd_thExpectedRoundStartDateCol.Id = "grdRoundsGridtd_thExpectedRoundStartDateCol";
            grdRoundsGridtd_thExpectedRoundStartDateCol.HeaderId = "grdRoundsGrid_thExpectedRoundStartDateCol";
            _grdRoundsGridRow.Columns.Add(grdRoundsGridtd_thExpectedRoundStartDateCol);
            // The start and end date cells use date-time boxes, while the round number uses a
            // span.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _expectedRoundStartDateSpanGenElement = InitializeExpectedRoundStartDateSpanGenElement(grdRoundsGridtd_thExpectedRoundStartDateCol, item, rowIdxRoundsGrid);
            grdRoundsGridtd_thExpectedRoundStartDateCol.Elements.Add(_expectedRoundStartDateSpanGenElement);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn grdRoundsGridtd_thExpectedRoundEndDateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(_grdRoundsGridRow, null);
            grdRoundsGridtd_thExpectedRoundEndDateCol.Id = "grdRoundsGridtd_thExpectedRoundEndDateCol";
            grdRoundsGridtd_thExpectedRoundEndDateCol.HeaderId = "grdRoundsGrid_thExpectedRoundEndDateCol";
            _grdRoundsGridRow.Columns.Add(grdRoundsGridtd_thExpectedRoundEndDateCol);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _expectedRoundEndDateSpanGenElement = InitializeExpectedRoundEndDateSpanGenElement(grdRoundsGridtd_thExpectedRoundEndDateCol, item, rowIdxRoundsGrid);
            grdRoundsGridtd_thExpectedRoundEndDateCol.Elements.Add(_expectedRoundEndDateSpanGenElement);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn grdRoundsGridtd_thRoundExtensionTimeCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(_grdRoundsGridRow, null);
            grdRoundsGridtd_thRoundExtensionTimeCol.Id = "grdRoundsGridtd_thRoundExtensionTimeCol";
            grdRoundsGridtd_thRoundExtensionTimeCol.HeaderId = "grdRoundsGrid_thRoundExtensionTimeCol";
            _grdRoundsGridRow.Columns.Add(grdRoundsGridtd_thRoundExtensionTimeCol);
            // Extension time, maximum extension count and activation period are numeric boxes,
            // each built by its own helper from the same item and index.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _roundExtensionTimeSpanGenElement = InitializeRoundExtensionTimeSpanGenElement(grdRoundsGridtd_thRoundExtensionTimeCol, item, rowIdxRoundsGrid);
            grdRoundsGridtd_thRoundExtensionTimeCol.Elements.Add(_roundExtensionTimeSpanGenElement);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn grdRoundsGridtd_thMaximumNumberOfRoundExtensionsCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(_grdRoundsGridRow, null);
            grdRoundsGridtd_thMaximumNumberOfRoundExtensionsCol.Id = "grdRoundsGridtd_thMaximumNumberOfRoundExtensionsCol";
            grdRoundsGridtd_thMaximumNumberOfRoundExtensionsCol.HeaderId = "grdRoundsGrid_thMaximumNumberOfRoundExtensionsCol";
            _grdRoundsGridRow.Columns.Add(grdRoundsGridtd_thMaximumNumberOfRoundExtensionsCol);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _maximumNumberOfRoundExtensionsGenElement = InitializeMaximumNumberOfRoundExtensionsGenElement(grdRoundsGridtd_thMaximumNumberOfRoundExtensionsCol, item, rowIdxRoundsGrid);
            grdRoundsGridtd_thMaximumNumberOfRoundExtensionsCol.Elements.Add(_maximumNumberOfRoundExtensionsGenElement);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn grdRoundsGridtd_thPeriodForRoundExtensionActivationCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(_grdRoundsGridRow, null);
            grdRoundsGridtd_thPeriodForRoundExtensionActivationCol.Id = "grdRoundsGridtd_thPeriodForRoundExtensionActivationCol";
            grdRoundsGridtd_thPeriodForRoundExtensionActivationCol.HeaderId = "grdRoundsGrid_thPeriodForRoundExtensionActivationCol";
            _grdRoundsGridRow.Columns.Add(grdRoundsGridtd_thPeriodForRoundExtensionActivationCol);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _periodForRoundExtensionActivatGenElement = InitializePeriodForRoundExtensionActivatGenElement(grdRoundsGridtd_thPeriodForRoundExtensionActivationCol, item, rowIdxRoundsGrid);
            grdRoundsGridtd_thPeriodForRoundExtensionActivationCol.Elements.Add(_periodForRoundExtensionActivatGenElement);
            return _grdRoundsGridRow;
        }

        /// <summary>
        /// Method used to set the SelectedItem of the "_InvitationScope" ValueNode
        /// of type NegotiationRequestModel
        /// </summary>
        private INode GetInvitationScopeSelectedItem()
        {
            // The invitation scope radio group reads its selection from the InvitationScope node
            // under the current request's Invitations.
            return base.Model.CurrentNegotiationRequest.Value.Invitations.Value.InvitationScope;
        }

        /// <summary>
        /// Method used to display/hide "_rdbgInvitationScope"
        /// </summary>
        private MVCViewElement GetInvitationScopeElement()
        {
            // Returning the group element lets the caller show or hide the whole invitation scope
            // radio group.
            return _rdbgInvitationScope;
        }

        /// <summary>
        /// Method used to create the _ItemInvitationScope RadioButton control in runtime
        /// </summary>
        private MVCViewRadioButton CreateInvitationScopeRadioButton(NegotiationInvitationScopeValueNode itemInvitationScope)
        {
            // The button's constructor argument is a fixed prefix plus the enum value's text. Text
            // shows that same name, while Value posts the integer code: a member whose underlying
            // value is 2 posts "2". A button is checked only when InvitationScope has a value
            // equal to this item's value. When the scope is unset, no button in the group is
            // checked.
            return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton(("Marketplace.Tendering.NegotiationInvitationScope." + itemInvitationScope.Value.ToString()))
            {
                Text = new StringValueWrapper(itemInvitationScope.Value.ToString()),
                Value = new StringValueWrapper(((int)(itemInvitationScope.Value.Value)).ToString()),
                Checked = (base.Model.CurrentNegotiationRequest.Value.Invitations.Value.InvitationScope.HasValue 
                            && (base.Model.CurrentNegotiationRequest.Value.Invitations.Value.InvitationScope.Value == itemInvitationScope.Value)),
            };
        }

        /// <summary>
        /// Method used to set the initial checked state of "_chkUseStandardNotification"
        /// </summary>
        private static bool GetUseStandardNotificationInitialChecked()
        {
            // Returns false whatever the model holds, so the initial state of the standard
            // notification checkbox does not depend on the request.
            return false;
        }

        /// <summary>
        /// Method used to set the SelectedItem of the "_NotificationType" ValueNode
        /// of type NegotiationRequestModel
        /// </summary>
        private INode GetNotificationTypeSelectedItem()
        {
            // The notification type group is bound to the NotificationByEmail node of the
            // invitations.
            return base.Model.CurrentNegotiationRequest.Value.Invitations.Value.NotificationByEmail;
        }

        /// <summary>
        /// Method used to display/hide "_rdbgNotificationType"
        /// </summary>
        private MVCViewElement GetNotificationTypeElement()
        {
            return _rdbgNotificationType;
        }

        /// <summary>
        /// Method used to set the SelectedItem of the "_UseStandardNotification" ValueNode
        /// of type NegotiationRequestModel
        /// </summary>
        private INode GetUseStandardNotificationSelectedItem()
        {
            // The standard notification radio group reads the UseStandardNotification node. This
            // is separate from the checkbox default above, which is always false.
            return base.Model.CurrentNegotiationRequest.Value.Invitations.Value.UseStandardNotification;
        }

        /// <summary>
        /// Method used to display/hide "_rdbgUseStandardNotification"
        /// </summary>
        private MVCViewElement GetUseStandardNotificationElement()
        {
            return _rdbgUseStandardNotification;
        }

        /// <summary>
        /// Method used to set the SelectedItem of the "_NumberOfBiddersKnown" ValueNode
        /// of type NegotiationRequestModel
        /// </summary>
        private INode GetNumberOfBiddersKnownSelectedItem()
        {
            // Unlike the other groups, this node sits directly on the request, as
            // NumberOfInvitesKnown, rather than under Invitations.
            return base.Model.CurrentNegotiationRequest.Value.NumberOfInvitesKnown;
        }

        /// <summary>
        /// Method used to display/hide "_rdbgNumberOfBiddersKnown"
        /// </summary>
        private MVCViewElement GetNumberOfBiddersKnownElement()
        {
            return _rdbgNumberOfBiddersKnown;
        }

        /// <summary>
        /// Method used to set the SelectedItem of the "_UseNegotiationOrder" ValueNode
        /// of type NegotiationRequestModel
        /// </summary>
        private INode GetUseNegotiationOrderSelectedItem()
        {
            // The choice of whether to use a negotiation order is read from the DefineOrder node
            // of the invitations.
            return base.Model.CurrentNegotiationRequest.Value.Invitations.Value.DefineOrder;
        }

        /// <summary>
        /// Method used to display/hide "_rdbgUseNegotiationOrder"
        /// </summary>
        private MVCViewElement GetUseNegotiationOrderElement()
        {
            return _rdbgUseNegotiationOrder;
        }

        /// <summary>
        /// Method used to set the SelectedItem of the "_NegotiationOrder" ValueNode
        /// of type NegotiationRequestModel
        /// </summary>
        private INode GetNegotiationOrderSelectedItem()
        {
            // The order type group reads OrderType, which the radio button factory below also
            // compares against when deciding which button is checked.
            return base.Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderType;
        }

        /// <summary>
        /// Method used to display/hide "_rdbgNegotiationOrder"
        /// </summary>
        private MVCViewElement GetNegotiationOrderElement()
        {
            return _rdbgNegotiationOrder;
        }

        /// <summary>
        /// Method used to create the _ItemNegotiationOrder RadioButton control in runtime
        /// </summary>
        private MVCViewRadioButton CreateNegotiationOrderRadioButton(NegotiationOrderTypeValueNode itemNegotiationOrder)
        {
            // This works like the invitation scope factory. The constructor argument is the fixed
            // prefix plus the order type name, and Value is the integer code. A button is checked
            // only when OrderType has a value equal to this item's value.
            return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton(("Marketplace.Tendering.NegotiationOrderType." + itemNegotiationOrder.Value.ToString()))
            {
                Text = new StringValueWrapper(itemNegotiationOrder.Value.ToString()),
                Value = new StringValueWrapper(((int)(itemNegotiationOrder.Value.Value)).ToString()),
                Checked = (base.Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderType.HasValue 
                            && (base.Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderType.Value == itemNegotiationOrder.Value)),
            };
        }

        /// <summary>
        /// Method used to set the initial checked state of "_chkQuestionnaireCheckBox"
        /// </summary>
        private static bool GetQuestionnaireCheckBoxInitialChecked()
        {
            // The questionnaire checkbox always starts unchecked, whatever the model holds.
            return false;
        }

        /// <summary>
        /// Method used to set the initial checked state of "_chkUploadConditions"
        /// </summary>
        private static bool GetUploadConditionsInitialChecked()
        {
            // The upload conditions checkbox always starts unchecked as well.
            return false;
        }

        /// <summary>
        /// Method used to set the VisualElement ToolBar SelectedItem value
        /// </summary>
        private System.Nullable<NegotiationRequestEditControllerGenerated.ToolBarEnum> GetVisualToolBarSelectedItem()
        {
            // Delegates to GetToolBarSelectedItem, so the visual toolbar shows the same selection.
            // It can be null when no item is selected.
            return GetToolBarSelectedItem();
        }

        /// <summary>
        /// Method used to set the DisplayName Text of the "DocumentTypeFolder" DocumentFolder
        /// </summary>
        private static IValueWrapper<string> GetDocumentTypeFolderDisplayName(string folderName, string folderLabel)
        {
            // folderName is ignored, and the label shown for the folder is always folderLabel.
            return new StringValueWrapper(folderLabel);
        }

        /// <summary>
        /// Method used to display/hide MVCToolBar
        /// </summary>
        private Nullable<bool> IsToolBarVisible()
        {
            // The toolbar is visible only in the Update perspective. The static Equals compares
            // the values as objects, so any other perspective, or none, gives false.
            return (Equals(base.Model.CurrentPerspective, NegotiationRequestEditPerspectiveEnum.Update));
        }

        /// <summary>
        /// Method used to display/hide MVCToolBar
        /// </summary>
        private Nullable<bool> IsSecondaryToolBarVisible()
        {
            // The secondary toolbar follows the same rule as the main toolbar, so both appear and
            // disappear together.
            return (Equals(base.Model.CurrentPerspective, NegotiationRequestEditPerspectiveEnum.Update));
        }

        /// <summary>
        /// Method used to display/hide MvcHandledButton, set its text and its tooltip for the default operation type
        /// </summary>
        private Nullable<bool> IsHandledButtonVisible()
        {
            // The button is shown only when the current step is not the first visible step and the
            // steps are not displayed in Wizard mode. For example, it is visible on the second
            // step in a non-wizard view and hidden on the first step in any mode. If the current
            // step and the first visible step are both null, Equals treats them as equal and the
            // button is hidden.
            return (!Equals(base.Model.StepManager.CurrentStep, base.Model.StepManager.GetFirstVisibleStep()) 
                        && (!(_stpmStepManager.RealManager.StepsViewMode == MVCStepManagerViewMode.Wizard)));
        }
    }
}
