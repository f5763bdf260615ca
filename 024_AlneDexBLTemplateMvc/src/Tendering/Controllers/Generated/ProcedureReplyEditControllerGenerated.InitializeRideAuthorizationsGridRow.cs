/*
 * Builds one row of the ride authorizations grid and answers the visibility and toolbar questions
 * for the procedure reply edit page. The row builder makes a selection column, with a checkbox and
 * a hidden field that both key on the row's company code, and a detail column whose content comes
 * from a business card helper. The visibility getters read only the model's current perspective,
 * the current reply's questionnaire lock, counter-proposal flag and base state, the envelope
 * encryption flag and the step manager. They return nullable booleans, but every shown path sets a
 * definite true or false.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Community.Rides.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System;
    using System.Linq;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public abstract partial class ProcedureReplyEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureReplyEditModel>
    {
        /// <summary>
        /// Builds the row at the given index for one ride request item. The index goes into element
        /// ids so that each row's ids are unique, while the Name values stay the same on every row,
        /// so the form posts each field under one shared name.
        /// </summary>
        private MVCViewGridRow InitializeRideAuthorizationsGridRow(
                    int rowIdxRideAuthorizationsGrid, 
                    RideRequestsModelValueNode item)
        {
            MVCViewGridRow retVal = new MVCViewGridRow(_grdRideAuthorizationsGrid, rowIdxRideAuthorizationsGrid);
            retVal.Controller = this;

            #region Imported Parameters

            // The row takes its visibility from the grid, so hiding the grid also hides every row
            // built here.
            retVal.IsVisible = _grdRideAuthorizationsGrid.IsVisible;

            #endregion
            
            MVCViewGridColumn tdCheckColumn = new MVCViewGridColumn(retVal);
            tdCheckColumn.Id = "grdRideAuthorizationsGrid_tdCheck";
            tdCheckColumn.HeaderId = "grdRideAuthorizationsGrid_thCheck";
            tdCheckColumn.CssClass = "GridSelectionCell";
            retVal.Columns.Add(tdCheckColumn);
        
            MVCViewCheckBox chkCheck = new MVCViewCheckBox();
            chkCheck.Id = String.Format("grdRideAuthorizationsGrid_chkCheck_{0}", rowIdxRideAuthorizationsGrid);
            chkCheck.IsVisible = BooleanValueWrapper.TRUE;
            chkCheck.Name = "grdRideAuthorizationsGrid_chkCheck";
            // Checked only when SelectedCompanies has a value and some entry's Value equals this
            // row's company code. For example, selected codes "A" and "B" and a row code of "B"
            // give a checked box. When SelectedCompanies has no value, the box is unchecked.
            chkCheck.IsChecked = Model.SelectedCompanies.HasValue && Model.SelectedCompanies.Value.Any(obj => obj.Value.Equals(item.Value.CompanyCode.Value));
            chkCheck.Controller = this;
            tdCheckColumn.Elements.Add(chkCheck);
        
            MVCViewHidden hdfRowValue = new MVCViewHidden();
            // The index is embedded in the id, so row 3 gets
            // "grdRideAuthorizationsGrid_tdCheck_3_chkCheck_hdfRowValue".
            hdfRowValue.Id = String.Format("grdRideAuthorizationsGrid_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxRideAuthorizationsGrid);
            hdfRowValue.Name = "grdRideAuthorizationsGrid_hdfRowValue";
            // Holds the same company code the checkbox is matched against, so a posted selection
            // can be tied back to its company. Browsers submit hidden inputs always but unchecked
            // checkboxes never.
            hdfRowValue.Value = item.Value.CompanyCode;
            hdfRowValue.Controller = this;
            tdCheckColumn.Elements.Add(hdfRowValue);
            
            MVCViewGridColumn tdCompanyDetailColumn = new MVCViewGridColumn(retVal);
            tdCompanyDetailColumn.Id = "grdRideAuthorizationsGridtd_thCompanyDetail";
            tdCompanyDetailColumn.HeaderId = "grdRideAuthorizationsGrid_thCompanyDetail";
            retVal.Columns.Add(tdCompanyDetailColumn);

            // The helper receives the column, the item and the row index, and the zone it returns
            // becomes the column's only element.
            MVCViewContentZone supplierBusinessCardCompanyDetail = InitializeRideAuthorizationsGridCompanyDetailSupplierBusinessCardElement(tdCompanyDetailColumn, item, rowIdxRideAuthorizationsGrid);
            tdCompanyDetailColumn.Elements.Add(supplierBusinessCardCompanyDetail);

            return retVal;
        }
        private ToolBarEnum? GetToolbarItems_grdReplyQuestionnaireToolbar()
        {
            // The toolbar for the reply questionnaire shows whatever item GetToolBarSelectedItem
            // picks.
            return GetToolBarSelectedItem();
        }
        /// <summary>
        /// The folderName argument is ignored, and the label text is simply wrapped as it is passed
        /// in.
        /// </summary>
        private static IValueWrapper<String> GetTreeFolderElementLabel(string folderName, String folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }
        /// <summary>
        /// Visible only when the questionnaire is locked, the reply is a counter proposal and the
        /// perspective is neither CreateReply nor ViewReply. For example, a locked counter proposal
        /// in ViewReply gives false. Each missing flag also gives false.
        /// </summary>
        private bool? GetVisibility_sctContinueButtonsSection()
        {
            bool? retVal;

            if (Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.HasValue)
            {
                bool? questionnaireLocked = Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.Value;

                if (Equals(questionnaireLocked.Value, true) && Model.CurrentReply.Value.IsCounterProposal.HasValue)
                {
                    if (Equals(Model.CurrentReply.Value.IsCounterProposal.Value.Value, true) 
                        && !Equals(Model.CurrentPerspective, ProcedureReplyEditPerspectiveEnum.CreateReply))
                    {
                        // CreateReply is already excluded at this point, so the result is true for
                        // every perspective except ViewReply.
                        retVal = !Equals(Model.CurrentPerspective, ProcedureReplyEditPerspectiveEnum.ViewReply);
                    }
                    else
                    {
                        retVal = false;
                    }
                }
                else
                {
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }
            
            return retVal;
        }
        private bool? GetVisibility_cntCreateReplyButtonsDiv()
        {
            bool? retVal;
            // Visible exactly when the page is in the CreateReply perspective.
            retVal = Equals(Model.CurrentPerspective, ProcedureReplyEditPerspectiveEnum.CreateReply);
            
            return retVal;
        }
        private bool? GetVisibility_cntCreateCounterProposalButtonsDiv()
        {
            bool? retVal;
            // Narrows the CreateReply case to replies whose IsCounterProposal has a value and is
            // true.
            retVal = Equals(Model.CurrentPerspective, ProcedureReplyEditPerspectiveEnum.CreateReply)
                && Model.CurrentReply.Value.IsCounterProposal.HasValue && Equals(Model.CurrentReply.Value.IsCounterProposal.Value.Value, true);
            
            return retVal;
        }
        private bool? GetVisibility_sctConfirmedCounterProposalSection()
        {
            bool? retVal;
            // Depends only on whether the envelope has finished encryption, and not on the
            // perspective.
            retVal = Equals(Model.EnvelopeFinshedEncryption.Value.Value, true);
            
            return retVal;
        }
        private bool? GetVisibility_cntConfirmedCounterProposalAlert()
        {
            bool? retVal;
            // Requires a locked questionnaire outside the CreateReply perspective. Only then does
            // the reply's base state decide the result.
            if (Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.HasValue &&
               Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.Value.Value.Equals(true) &&
               !Equals(Model.CurrentPerspective, ProcedureReplyEditPerspectiveEnum.CreateReply))
            {
                // Shown only for the CounterProposalOffered state. Any other base state hides the
                // alert.
                retVal = Model.CurrentReply.Value.BaseState.Value == ReplyStateDataContract.CounterProposalOffered;
            }
            else
            {
                retVal = false;
            }

            return retVal;
        }
        private bool? GetVisibility_cntCreateCounterProposalInnerButtonsDiv()
        {
            bool? retVal;
            // Unlike the continue section, this check ignores the counter-proposal flag. A locked
            // questionnaire outside the CreateReply and ViewReply perspectives is then shown only
            // once envelope encryption has finished.
            if (Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.HasValue)
            {
                bool? questionnaireLocked = Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.Value;

                if (Equals(questionnaireLocked.Value, true)
                    && !Equals(Model.CurrentPerspective, ProcedureReplyEditPerspectiveEnum.CreateReply)
                    && !Equals(Model.CurrentPerspective, ProcedureReplyEditPerspectiveEnum.ViewReply))
                {
                    retVal = Equals(Model.EnvelopeFinshedEncryption.Value.Value, true);
                }
                else
                {
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }

            return retVal;
        }
        private bool? GetVisibility__btnPrevious()
        {
            bool? retVal = false;

            // Shown only outside CreateReply, when the current step is not the first visible step
            // and the step manager is not in single-step view. The current step comes from
            // Model.StepManager, but the view mode comes from _stpmStepManager.RealManager.
            if (!Equals(Model.CurrentPerspective, ProcedureReplyEditPerspectiveEnum.CreateReply) && !Equals(Model.StepManager.CurrentStep, Model.StepManager.GetFirstVisibleStep()) && _stpmStepManager.RealManager.StepsViewMode != MVCStepManagerViewMode.SingleStepView)
            {
                retVal = true;
            }

            return retVal;
        }
        private bool? GetVisibility__btnNext()
        {
            bool? retVal = false;

            // Mirrors the Previous button, but tests the current step against the last visible
            // step instead of the first.
            if (!Equals(Model.CurrentPerspective, ProcedureReplyEditPerspectiveEnum.CreateReply) && !Equals(Model.StepManager.CurrentStep, Model.StepManager.GetLastVisibleStep()) && _stpmStepManager.RealManager.StepsViewMode != MVCStepManagerViewMode.SingleStepView)
            {
                retVal = true;
            }

            return retVal;
        }
        /// <summary>
        /// Hard-coded to false, so this alert is never shown.
        /// </summary>
        private static bool? GetVisibility_cntAcceptedCounterProposalAlert()
        {
            return false;
        }
        private bool? GetVisibility_cntAcceptOwnCounterProposalInnerButtonsDiv()
        {
            bool? retVal;
            // Needs finished encryption and a perspective other than CreateReply or ViewReply. It
            // does not check the questionnaire lock, unlike the inner counter-proposal div.
            retVal = Equals(Model.EnvelopeFinshedEncryption.Value.Value, true) && !Equals(Model.CurrentPerspective, ProcedureReplyEditPerspectiveEnum.CreateReply) && !Equals(Model.CurrentPerspective, ProcedureReplyEditPerspectiveEnum.ViewReply);
            
            return retVal;
        }
        /// <summary>
        /// Hard-coded to false, so this button is never shown.
        /// </summary>
        private static bool? GetVisibility_btnAcceptOwnCounterProposal()
        {
            return false;
        }
        private static IValueWrapper<String> GetTreeFolderElementLabel_trfFolderTree1(string folderName, String folderLabel)
        {
            // Same behaviour as GetTreeFolderElementLabel: the folder name is ignored and the
            // label is wrapped unchanged.
            return new StringValueWrapper(folderLabel);
        }
        private bool? GetVisibility_cntCMCounterProposalButtonsDiv()
        {
            bool? retVal;
            // Same three-level test as the continue buttons section. This div appears only for a
            // locked counter proposal outside the CreateReply and ViewReply perspectives.
            if (Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.HasValue)
            {
                bool? questionnaireLocked = Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.Value;

                if (Equals(questionnaireLocked.Value, true) && Model.CurrentReply.Value.IsCounterProposal.HasValue)
                {
                    if (Equals(Model.CurrentReply.Value.IsCounterProposal.Value.Value, true) && !Equals(Model.CurrentPerspective, ProcedureReplyEditPerspectiveEnum.CreateReply))
                    {
                        retVal = !Equals(Model.CurrentPerspective, ProcedureReplyEditPerspectiveEnum.ViewReply);
                    }
                    else
                    {
                        retVal = false;
                    }
                }
                else
                {
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }
            return retVal;
        }
        private bool? GetVisibility_cntCreateCounterProposalDiv()
        {
            // Same condition as the create reply buttons div, so both appear together.
            bool? retVal = Equals(Model.CurrentPerspective, ProcedureReplyEditPerspectiveEnum.CreateReply);
            return retVal;
        }
        private bool? GetVisibility_cntCounterProposalCreatedAlert()
        {
            bool? retVal;
            // Same condition as the create counter proposal buttons div: the CreateReply
            // perspective on a reply flagged as a counter proposal.
            retVal = Equals(Model.CurrentPerspective, ProcedureReplyEditPerspectiveEnum.CreateReply)
                && Model.CurrentReply.Value.IsCounterProposal.HasValue && Equals(Model.CurrentReply.Value.IsCounterProposal.Value.Value, true);
            return retVal;
        }
        private bool? GetVisibility_cntConfirmedCounterProposalAlert1()
        {
            bool? retVal;
            // Same condition as the confirmed counter proposal section, so this alert and that
            // section always share visibility.
            retVal = Equals(Model.EnvelopeFinshedEncryption.Value.Value, true);
            return retVal;
        }
    }
}
