/*
 * Adjusts a procedure edit screen by overriding element initializers and message formatters of the
 * generated base controller. Each initializer calls its base version first and then changes the
 * element the base built. The change-request link is rewired to open a modal and may be enabled
 * for schedule amendments. The team panel gets visibility that is worked out later from the model.
 * Two seriousness cells get a red asterisk when their check flag is true. The remaining methods
 * build first and last viewer messages and relative-time text for invited suppliers.
 */
using System;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Providers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        public override void InitializeChangeRequestSettingsP3GenElement()
        {
            base.InitializeChangeRequestSettingsP3GenElement();

            // Clearing removes any click triggers the base attached, so a click only opens the
            // modal defined below.
            _lnkChangeRequestSettingsP3Gen.OnClick.Clear();
            _lnkChangeRequestSettingsP3Gen.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger
            {
                ModalDialogId = "ChangeRequestSettingsModal",
                ScrollBar = false,
                EscClose = false,
                ModalClose = false,
                ShowTitle = true,
                IframeScrollBar = true,
                DialogWidth = 1200,
                AreaName = "Tendering",
                ControllerName = "ChangeRequestSettingsForAmendmentSupport",
                ActionName = "Update"
            });

            // This block can only turn the link on, never off, and only when the base left it
            // disabled and a current amendment exists.
            if (!_lnkChangeRequestSettingsP3Gen.IsEnabled && Model.CurrentAmendment.HasValue)
            {
                if (Model.CurrentAmendment.Value.IsScheduleAmendment.Value.Value)
                {
                    // The profile names are matched with exact, case-sensitive string equality
                    // against two auction profiles.
                    if (Model.ProcedureProfileName.Value.Equals("CCE-07-Seleccion_Abreviada_Subasta") || Model.ProcedureProfileName.Value.Equals("CCE-08-Enajenacion_Bienes_Subasta"))
                    {
                        _lnkChangeRequestSettingsP3Gen.IsEnabled = true;
                    }
                }
            }
        }

        public override void InitializeDivTeamElement()
        {
            base.InitializeDivTeamElement();            
            // Visibility is replaced only when the base marked the panel visible; a hidden or
            // unset panel keeps its value.
            if (_divDivTeam.IsVisible.HasValue)
            {
                if (_divDivTeam.IsVisible.Value.Value)
                {
                    // The delegate runs whenever visibility is read, so the result follows the
                    // model at that moment rather than at initialization. It is true if the
                    // dismiss workflow is visible, teams are in use, or the team has at least one
                    // approval workflow hook.
                    _divDivTeam.IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        return Model.CurrentDossier.Value.DismissWorkflow.IsVisible 
                                || Model.UsingTeams.Value.Value 
                                || Model.CurrentDossier.Value.Team.Value.ApprovalWorkflowHooks.ChildNodesCount > 0;
                    });
                }
            }
        }

        public override void InitializeSeriousnessPercentageFieldCellElement()
        {
	    base.InitializeSeriousnessPercentageFieldCellElement();

            // The asterisk is added only when the check has a value and that value is true; false
            // or null leaves the cell unchanged.
            if (Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessPercentageCheck.HasValue)
            {
                bool? bFieldRequired = Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessPercentageCheck.Value;
                if (bFieldRequired.HasValue)
                {
                    if (Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessPercentageCheck.Value.Value)
                    {
                        // The id comes from the cell id, so for a cell "td1" the span id is
                        // "customSpanRequired_td1", which keeps it unique per cell.
                        MVCViewSpan reqSpan = new MVCViewSpan()
                        {
                            Id = "customSpanRequired_" + _tdSeriousnessPercentageFieldCell.Id,
                            Text = new StringValueWrapper(" <font style=\"color:red\">*</font>")
                        };

                        _tdSeriousnessPercentageFieldCell.ChildElements.Add(reqSpan);
                    }
                }
            }
        }

        public override void InitializeSeriousnessMinWagesFieldCellElement()
        {
	    base.InitializeSeriousnessMinWagesFieldCellElement();

            // Same rule as the percentage cell: only a true check flag adds the asterisk.
            if (Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessMinWagesCheck.HasValue)
            {
                bool? bFieldRequired = Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessMinWagesCheck.Value;
                if (bFieldRequired.HasValue)
                {
                    if (Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessMinWagesCheck.Value.Value)
                    {
                        MVCViewSpan reqSpan = new MVCViewSpan()
                        {
                            Id = "customSpanRequired_" + _tdSeriousnessMinWagesFieldCell.Id,
                            Text = new StringValueWrapper(" <font style=\"color:red\">*</font>")
                        };

                        _tdSeriousnessMinWagesFieldCell.ChildElements.Add(reqSpan);
                    }
                }
            }
        }

        protected override string GetFirstViewerMessage(object parameter0)
        {
            // The argument is cast directly, so anything other than a RelatedPPIModelValueNode
            // throws InvalidCastException.
            var invitedEntity = (RelatedPPIModelValueNode)parameter0;
            // An empty string comes back when there is no node value, no code node, or a blank
            // first viewer code.
            if (invitedEntity.Value != null && invitedEntity.Value.FirstViewerUserCode != null && !string.IsNullOrWhiteSpace(invitedEntity.Value.FirstViewerUserCode.Value))
            {
                return GetInterestedSupplierViewerMessage(invitedEntity.Value.FirstViewerUserDisplayName.Value, invitedEntity.Value.FirstViewerDate.Value);
            }

            return string.Empty;
        }

        protected override string GetLastViewerMessage(object parameter0)
        {
            var invitedEntity = (RelatedPPIModelValueNode)parameter0;
            // Mirrors the first viewer check but uses the last viewer fields.
            if (invitedEntity.Value != null && invitedEntity.Value.LastViewerUserCode != null && !string.IsNullOrWhiteSpace(invitedEntity.Value.LastViewerUserCode.Value))
            {
                return GetInterestedSupplierViewerMessage(invitedEntity.Value.LastViewerUserDisplayName.Value, invitedEntity.Value.LastViewerDate.Value);
            }

            return string.Empty;
        }

        private string GetInterestedSupplierViewerMessage(string userDisplayName, DateTime? p_date)
        {
            string strRelativeTime = null;
            if (p_date != null)
            {
                // The relative text uses the current UI culture name and the current user's time
                // zone code.
                strRelativeTime = DataFormatServiceBase.Instance.FormatToHowLongAgoDateTimePattern(p_date.Value, MvcCultureHelper.Current.Name, this.CurrentUserContext.UserTimeZoneCode);
            }

            // The display name and the relative time are the first and second format arguments;
            // "N/A" replaces the time when no date was given.
            return String.Format(BusinessLineSentences.TenderingMessages.RequestInterestSupplierViewerMessage.Value, userDisplayName, strRelativeTime != null ? strRelativeTime : "N/A");
        }

        protected override StringValueWrapper FormatToHowLongAgoDateTime(DateTimeValueNode dateTime)
        {
            StringValueWrapper wrapper = new StringValueWrapper();

            // When the node is null or empty, a wrapper with no value set is returned, so callers
            // never receive null.
            if (dateTime != null && dateTime.HasValue)
                wrapper.Value = DataFormatServiceBase.Instance.FormatToHowLongAgoDateTimePattern(dateTime.Value.Value, MvcCultureHelper.Current.Name, this.CurrentUserContext.UserTimeZoneCode);


            return wrapper;
        }

    }
}
