/*
 * Extends the generated amendment-support controller with handlers that read and change the shared
 * Model, write one re-rendered control through CreateHtmlTextWriter, and return an EmptyResult.
 * SPGR validation marks each integration item in the Valid state as valid or invalid from its
 * balance and value to use, then posts panel messages and renders the grid. The agreement point
 * handler stores the new code, clears the pillar when the point is cleared, and renders the
 * pillars row. Two helpers strip special characters from note fields, render the edited text area,
 * and report whether anything changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Messages;
using NG = AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using TenderingMessages = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ChangeRequestSettingsForAmendmentSupportController: NG.ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {

        /// <summary>
        /// Indicates whether the financial settings can be amended: they must be visible, advanced contract
        /// management must be in use and the amendment must be neither a schedule nor a publicity amendment
        /// </summary>
        private bool? IsFinancialSettingsAmendmentAvailable()
        {
            // Although declared bool?, this only yields true or false. Short-circuit order
            // matters: the schedule and publicity flags are read only once visibility is present
            // and true and the contract-management flag is present and false.
            return Model.FinancialSettingsVisible.HasValue && Model.FinancialSettingsVisible.Value == true
                && Model.WithoutAdvancedContractManagement.HasValue && Model.WithoutAdvancedContractManagement.Value == false
                && !Model.CurrentAmendment.Value.IsScheduleAmendment.Value.Value
                && !Model.IsPublicityAmendment.Value.Value;
        }

        #region SPGR Integration
        /// <summary>
        /// Validates the spgr integration information, and creates a message
        /// in case the amount to use is out of balance or invalid
        /// </summary>
        protected override ActionResult ValidateSPGRIntegrationInformationInternal(FormCollection frmData)
        {
            // When the item list is missing or empty, only the "not valid" error is posted and no
            // grid is rendered.
            if (Model.CurrentAmendment.Value.SPGRIntegration.Value.Items.HasValue && Model.CurrentAmendment.Value.SPGRIntegration.Value.Items.Count() > 0)
            {
                bool isvalid = true;
                bool isBalanceValid = true;
                // Only items whose integration state is Valid are checked. Items in other states
                // keep their previous IsValid value and never affect either flag.
                foreach (var item in Model.CurrentAmendment.Value.SPGRIntegration.Value.Items.Value.Where(i => i.Value.IntegrationState.Value ==  Fenlalio.CommonLibrary.Services.Contracts.Common.SPGRIntegrationStateDataContract.Valid))
                {
                    // The balance check comes first, and continue skips the value comparison. So a
                    // missing or zero balance trips only isBalanceValid, and an item counts
                    // against at most one flag.
                    if (!item.Value.Balance.HasValue || item.Value.Balance.Value == 0) //if is zero then it cann't be inserted
                    {
                        item.Value.IsValid.Value = false;
                        isBalanceValid = false;
                        continue;
                    }
                    // For example, with a balance of 100, a value to use of 150 fails, while 100
                    // passes because equality is allowed. A missing value to use also passes.
                    if (item.Value.ValueToUse.HasValue && (!item.Value.Balance.HasValue || (item.Value.Balance.Value < item.Value.ValueToUse.Value)))
                    {
                        item.Value.IsValid.Value = false;
                        isvalid = false;
                        continue;
                    }
                    item.Value.IsValid.Value = true;
                }

                // Both error messages can appear in the same response. The success message appears
                // only when neither flag was tripped.
                if (!isvalid)
                {
                    AddMessageToPanel(MessageType.Error, TenderingMessages.SPGRItemValidation.Value);
                }
                if(!isBalanceValid)
                {
                    AddMessageToPanel(MessageType.Error, TenderingMessages.SPGRItemBalanceValidation.Value);
                }
                if(isvalid && isBalanceValid)
                {
                    AddMessageToPanel(MessageType.Success, TenderingMessages.SPGRInformationValid.Value);
                }
                // The grid is initialized and rendered after every item's IsValid has been updated
                // in this pass.
                InitializeSPGRCDPGridElement();
                using (var writer = CreateHtmlTextWriter())
                {
                    _grdSPGRCDPGrid.Render(writer);
                }
            }
            else
            {
                AddMessageToPanel(MessageType.Error, TenderingMessages.SPGRInformationNotValid.Value);
            }

            return new EmptyResult();
        }
        #endregion

        #region SIIF Integration
        /// <summary>
        /// CALLED ON CHANGE
        /// </summary>
        protected override ActionResult AgreementPointChangedInternal()
        {
            Model.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPointCode.Value = AgreementPointChangedValue;
            // Clearing the agreement point also clears the pillar code, so a pillar is never kept
            // without a point.
            if (Model.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPointCode.Value == null)
            {
                Model.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPillarCode.Value = null;
            }
            // The pillars row is rebuilt from the updated codes before it is written.
            InitializeFrameworkAgreementPillarsAmendmentRowElement();

            using (var writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trFrameworkAgreementPillarsAmendmentRow);
            }
            return new EmptyResult();
        }
        #endregion

        #region Amendment Request Notes
        /// <summary>
        /// Removes special characters from the Additional information text box of Amendment Request Notes
        /// </summary>
        /// <returns>If true the method executed successfully, otherwise false</returns>
        private bool RemoveSpecialCharactersInAdditionalInformation()
        {
            // The flag stays false when the text is absent or has nothing to remove.
            bool flag = false;

            // Each link of the chain is null-checked before the text is read. The text is
            // rewritten only when CheckSpecialCharactersCCE reports special characters, so clean
            // text causes no re-render.
            if (Model.CurrentAmendment != null && Model.CurrentAmendment.Value != null &&
                Model.CurrentAmendment.Value.AdditionalInformation != null &&
                Model.CurrentAmendment.Value.AdditionalInformation.Value != null &&
                Fenlalio.CommonLibrary.Helpers.StringHelper.CheckSpecialCharactersCCE(Model.CurrentAmendment.Value.AdditionalInformation.Value))
            {
                var value = Fenlalio.CommonLibrary.Helpers.StringHelper.RemoveSpecialCharactersCCE(Model.CurrentAmendment.Value.AdditionalInformation.Value);

                Model.CurrentAmendment.Value.AdditionalInformation.Value = value;

                InitializeAdditionalInformationRowElement();
                using (var writer = CreateHtmlTextWriter())
                {
                    _txaAdditionalInformationField.Render(writer);
                }


                // True means the model text was replaced and the field markup was written.
                flag = true;
            }

            return flag;
        }

        /// <summary>
        /// Removes special characters from the Sample Submission notes text box of Amendment Request Notes
        /// </summary>
        private bool RemoveSpecialCharactersInSampleSubmissionNotes()
        {
            bool flag = false;

            // The notes are cleaned only when sample submission is required, meaning the flag is
            // present and true. Otherwise they are left as they are, even if they contain special
            // characters.
            if (Model.CurrentAmendment != null && Model.CurrentAmendment.Value != null &&
                Model.CurrentAmendment.Value.RequireSubmissionOfSamples != null &&
                Model.CurrentAmendment.Value.RequireSubmissionOfSamples.Value.HasValue &&
                Model.CurrentAmendment.Value.RequireSubmissionOfSamples.Value.Value &&
                Model.CurrentAmendment.Value.SampleSubmissionNotes.Value != null &&
                Fenlalio.CommonLibrary.Helpers.StringHelper.CheckSpecialCharactersCCE(Model.CurrentAmendment.Value.SampleSubmissionNotes.Value))
            {
                var value = Fenlalio.CommonLibrary.Helpers.StringHelper.RemoveSpecialCharactersCCE(Model.CurrentAmendment.Value.SampleSubmissionNotes.Value);

                Model.CurrentAmendment.Value.SampleSubmissionNotes.Value = value;

                InitializeSampleSubmissionNotesRowElement();
                using (var writer = CreateHtmlTextWriter())
                {
                    _txaSampleSubmissionNotesField.Render(writer);
                }


                // As above, true means the notes were rewritten and the text area was rendered.
                flag = true;
            }

            return flag;
        }
        #endregion
    }
}
