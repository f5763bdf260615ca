/*
 * Server-side handlers for the award edit screen, layered over the generated controller base, that
 * adjust model state and then re-render one table through a writer from CreateHtmlTextWriter while
 * returning an EmptyResult. The SIIF handlers send the award's SIIF integration data, the PCI code
 * and the award total price to the external integration service, and then replace the model's
 * integration data with what comes back. Other handlers toggle the company's SIIF registration
 * flag, the lottery answer and the set of parties disqualified by lottery, and a private helper
 * marks report rows whose supplier the tendering service reports as inactive.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Documents;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Interfaces;
using MetaModelsEnums = Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.MetaModels.Forms;
using Fenlalio.CommonLibrary.MetaModels.Interfaces;
using Fenlalio.CommonLibrary.Mvc.ViewElements;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Reporting;
using Fenlalio.CommonLibrary.MvcBase.Results;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.MasterDetail;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.Mvc.Controller;
using Fenlalio.CommonLibrary.Mvc.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.Services.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController :
        AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        public override MVCViewCheckBox InitializeSIIFIntegrationCheckboxElement(MVCViewElement selectionColColumn, SIIFIntegrationItemModelValueNode item, int rowIdxCDPVigenciasFuturasGrid)
        {
            // The base class builds the checkbox; this override only changes its checked state
            // when the row's selection is known.
            MVCViewCheckBox element = base.InitializeSIIFIntegrationCheckboxElement(selectionColColumn, item, rowIdxCDPVigenciasFuturasGrid);
            
            // IsChecked is set only when IsSelected and its nullable value are both present, so an
            // unknown selection keeps whatever state the base element was given rather than being
            // forced to false.
            if (item.Value.IsSelected != null)
            {
                bool? isSelected = item.Value.IsSelected.Value;
                if (isSelected.HasValue)
                {
                    bool? isChecked = item.Value.IsSelected.Value;
                    if (isChecked.HasValue)
                    {
                        element.IsChecked = item.Value.IsSelected.Value.Value;
                    }
                }
            }
            return element;
        }

        protected override ActionResult ValidateSIIFIntegrationInformationInternal(FormCollection frmData)
        {
            // Because && binds tighter than ||, this reads as: items exist AND (a non-empty PCI
            // code OR the company is explicitly not registered in SIIF). For example, an empty PCI
            // code with CompanyRegisterInSIIF false still calls the service.
            if (Model.CurrentAward.Value.SIIFIntegration.Value.Items != null && Model.CurrentAward.Value.SIIFIntegration.Value.Items.Value != null
                && (Model.PCICode != null && !string.IsNullOrEmpty(Model.PCICode.Value) || (Model.CompanyRegisterInSIIF != null && Model.CompanyRegisterInSIIF.Value != null && !Model.CompanyRegisterInSIIF.Value.Value)))
            {
                // The using block disposes the service client once the single validation call
                // finishes.
                using (ExternalIntegrationServiceClient client = new ExternalIntegrationServiceClient())
                {
                    ValidateSIIFIntegrationInformationRequestMessage validateSIIFIntegrationInformationMessageRequest = new ValidateSIIFIntegrationInformationRequestMessage(CurrentUserContext);
                    validateSIIFIntegrationInformationMessageRequest.SIIFIntegration = ExternalIntegrationModelsAdapter.Transform(Model.CurrentAward.Value.SIIFIntegration.Value);
                    validateSIIFIntegrationInformationMessageRequest.PCICode = Model.PCICode.Value;
                    // The service is given the award total price as the base price to check the
                    // SIIF balances against.
                    validateSIIFIntegrationInformationMessageRequest.RequestBasePrice = GetAwardTotalPrice();
                    ValidateSIIFIntegrationInformationResponseMessage validateSIIFIntegrationInformationResponse = client.ValidateSIIFIntegrationInformation(validateSIIFIntegrationInformationMessageRequest);

                    // The model, the panel message and the table change only when the service
                    // returns updated integration data; a null response or null data leaves
                    // everything as it was and adds no message.
                    if (validateSIIFIntegrationInformationResponse != null && validateSIIFIntegrationInformationResponse.UpdatedSIIFIntegration != null)
                    {
                        // Passing a null target makes the adapter build a fresh SIIF integration
                        // model from the response, which then replaces the existing one.
                        Model.CurrentAward.Value.SIIFIntegration.Value = ExternalIntegrationModelsAdapter.Transform((SIIFIntegrationModel)null, validateSIIFIntegrationInformationResponse.UpdatedSIIFIntegration);

                        if (validateSIIFIntegrationInformationResponse.Success)
                        {
                            AddMessageToPanel(MessageType.Success, BusinessLineSentences.TenderingMessages.SIIFInformationValid.Value);
                        }
                        else if (validateSIIFIntegrationInformationResponse.ErrorMessage.Equals("ItemError"))
                        {
                            AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.SIIFValidation4.Value);
                        }
                        else if (validateSIIFIntegrationInformationResponse.ErrorMessage.Equals("TotalBalance"))
                        {
                            AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.AwardSIIFValidation3.Value);
                        }
                        else if (validateSIIFIntegrationInformationResponse.ErrorMessage.Equals("CDPError"))
                        {
                            AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.AwardSIIFValidation5.Value);
                        }

                        // The table element is rebuilt from the replaced model before rendering,
                        // so the markup reflects the service's updated items.
                        InitializeBudgetSettingsSIIFIntegrationTableElement();
                        using (HtmlTextWriter htw = CreateHtmlTextWriter())
                        {
                            _fdsBudgetSettingsTblSIIFIntegrationTable.Render(htw);
                        }
                    }
                }
            }
            else
            {
                // This branch is reached when items are missing or neither condition on PCI code
                // and registration held. A company marked as not registered gets the second
                // not-valid sentence; any other case, such as a registered company with no PCI
                // code, gets the general one.
                if (Model.CompanyRegisterInSIIF != null && Model.CompanyRegisterInSIIF.Value != null && !Model.CompanyRegisterInSIIF.Value.Value)
                {
                    AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.SIIFInformationNotValid2.Value);
                }
                else
                {
                    AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.SIIFInformationNotValid.Value);
                }
            }
            return new EmptyResult();
        }
        
        protected override ActionResult UpdateCompanyRegisterInSIIFInternal(FormCollection frmData)
        {
            // When no value was posted, the flags stay unchanged but the budget settings table is
            // still rebuilt and rendered.
            if (UpdateCompanyRegisterInSIIFValue != null)
            {
                // The posted flag goes both to the page model and to the award's SIIF integration
                // data, so later validation and saving see the same registration state.
                Model.CompanyRegisterInSIIF.Value = new System.Nullable<System.Boolean>(UpdateCompanyRegisterInSIIFValue.Value);
                Model.CurrentAward.Value.SIIFIntegration.Value.RegisteredInSIIF.Value = Model.CompanyRegisterInSIIF.Value;
            }

            InitializeBudgetSettingsBugetSettingsTableElement();
            using (HtmlTextWriter htw = CreateHtmlTextWriter())
            {
                _fdsBudgetSettingsTblBugetSettingsTable.Render(htw);
            }

            return new EmptyResult();
        }

        protected override ActionResult OnLotteryQuestionAnswerChangeInternal()
        {
            // The posted answer is stored on the award before the lottery table is rebuilt, so the
            // rendered table follows the new answer.
            Model.CurrentAward.Value.PerformedLottery.Value = OnLotteryQuestionAnswerChangeValue;
            
            InitializeLotteryTableElement();
            using (HtmlTextWriter htw = CreateHtmlTextWriter())
            {
                this._tblLotteryTable.Render(htw);
            }

            return new EmptyResult();
        }

        protected override ActionResult UpdateLotteryDesqualifiedPartiesInternal()
        {
            // A missing list of disqualified parties is replaced by an empty node collection so
            // the lookup below has something to search.
            if (Model.SelectedPartiesForLotteryDesqualification == null || Model.SelectedPartiesForLotteryDesqualification.Value == null)
            {
                Model.SelectedPartiesForLotteryDesqualification.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            }

            // The posted party ID works as a toggle. If party 42 is not in the list it is added;
            // posting 42 again finds it and removes it. A match whose value is zero or less is
            // never removed, so each such call adds another entry.
            Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode currentValue = Model.SelectedPartiesForLotteryDesqualification.Value.FirstOrDefault(p => p.Value.Value == UpdateLotteryDesqualifiedPartiesPartyID.Value);

            if (currentValue != null && currentValue.Value != null && currentValue.Value > 0)
            {
                Model.SelectedPartiesForLotteryDesqualification.Value.RemoveChildNode(currentValue);
            }
            else
            {
                Model.SelectedPartiesForLotteryDesqualification.Value.AddChildNode((new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(UpdateLotteryDesqualifiedPartiesPartyID.Value)));
            }

            // No table is rendered here; the change lives only in the model until another action
            // renders it.
            return new EmptyResult();
        }

        /// <summary>
        /// Rows are changed in place, and the same collection instance that was passed in is
        /// returned.
        /// </summary>
        private AwardSupplierReportModelValueNodeCollectionValueNode ProcessSupplierName(AwardSupplierReportModelValueNodeCollectionValueNode AwardSupplier)
        {
            // One client and one request message serve every row; only CompanyCode changes between
            // calls, so each check is one service round trip per supplier.
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                AlneDex.BLTemplate.Services.Contracts.Tendering.CompanyCheckIsActiveRequestMessage requestMessage = new AlneDex.BLTemplate.Services.Contracts.Tendering.CompanyCheckIsActiveRequestMessage(this.CurrentUserContext);
                foreach (AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierReportModelValueNode item in AwardSupplier.Value.ChildNodes)
                {
                    requestMessage.CompanyCode = item.Value.SupplierCode.Value;
                    AlneDex.BLTemplate.Services.Contracts.Tendering.CompanyCheckIsActiveResponseMessage response = client.CompanyCheckIsActive(requestMessage);

                    // A null response counts the same as an inactive company, so the row is marked
                    // either way.
                    if (response == null || !response.IsActive)
                    {
                        // The sentence is looked up through the translator with this screen and
                        // scope, and the given default text is used when no translation exists.
                        Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper msg =
                        new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                        {
                            ScreenCode = BusinessLineSentences.DataSheetMessages.LineHasExtraOrAlternative.ScreenCode,
                            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ExtensibilityMessage,
                            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The Reply Price Total Value Includes extra or alternative items.")
                        };
                        // A space and the translated sentence are appended to the supplier's
                        // current name, so running this twice on the same rows appends the text
                        // twice.
                        item.Value.SupplierName.Value = item.Value.SupplierName.Value + " " + msg.Value;
                    }
                }
            }

            return AwardSupplier;
        }
    }
}
