/*
 * Handles the partial-page actions of the procedure edit view: storing a consulted BPIN item's
 * details and redrawing its table row, closing the BPIN consult dialog, resolving three SIIF
 * integration paths of the current amendment, and setting or clearing the dossier's awarded
 * company. Each action changes the shared Model, rebuilds the affected view element and renders
 * its markup through CreateHtmlTextWriter before returning an EmptyResult. Attribute paths not
 * handled here go to the generated base controller.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Companies;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Crm;
using AlneDex.Services.Marketplace.Contracts.Integration;
using AlneDex.Services.Marketplace.Contracts.Requests;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generated;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using System.Data.SqlClient;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.ReferenceData.Services.Contracts.Items;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.UI;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Controller designed to implement business related logic for the view represented by ProcedureEditView class.
    /// </summary>
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Copies the consulted values into the matching BPIN item only when the view is editable,
        /// the BPIN check was validated, an item was consulted and the BPIN list is enabled; the
        /// consult dialog is closed in every case.
        /// </summary>
        protected override ActionResult OnBPINInformationConsultedInternal()
        {
            #region BL

            // The validation flag is nullable, so it is checked for null before its value; a null
            // flag counts as not validated and skips the update.
            if (!Equals(Model.CurrentPerspective, ProcedureEditPerspectiveEnum.ViewProcedure) && OnBPINInformationConsultedBpinValidated != null && OnBPINInformationConsultedBpinValidated.Value && Model.BPINItemConsulted != null && Model.BPINItemConsulted.HasValue && Model.CurrentRequest.Value.BPINItems.IsEnabled)
            {
                // The item is matched by Id value against the consulted item; if several items
                // share that Id, only the first one is updated.
                var bpin = Model.CurrentRequest.Value.BPINItems.Value.FirstOrDefault(p => p.Value.Id.Value == Model.BPINItemConsulted.Value.Id.Value);
                // The item is set to Blocked and its fields are overwritten with the values posted
                // by the consult request, replacing any earlier values.
                bpin.Value.State.Value = StateDataContract.Blocked;
                bpin.Value.Entity.Value = OnBPINInformationConsultedBpinEntity;
                bpin.Value.ProjectName.Value = OnBPINInformationConsultedBpinProject;
                bpin.Value.Resources.Value = OnBPINInformationConsultedBpinResources;
                bpin.Value.Result.Value = OnBPINInformationConsultedBpinResult;
                bpin.Value.Term.Value = OnBPINInformationConsultedBpinTerm;
                bpin.Value.FinalTerm.Value = OnBPINInformationConsultedBpinFinalTerm;

                // The row element is rebuilt after the model change, so the row written next shows
                // the updated item rather than its previous state.
                InitializeBPINTableRowElement();
                using (var writer = CreateHtmlTextWriter())
                    WriteRow(writer, _trBPINTableRow);
            }
            #endregion

            // This runs outside the guarded block, so the dialog also closes when the update was
            // skipped.
            CloseBPINConsultModalDialog();
            return new EmptyResult();
        }

        /// <summary>
        /// Renders a close trigger for the BPIN consult dialog as a script block, named "Close"
        /// plus the dialog's client id; the dialog element is built first if this request has not
        /// yet created it.
        /// </summary>
        private void CloseBPINConsultModalDialog()
        {
            if (_mdboxBPINConsultModal == null)
                InitializeBPINConsultModalElement();

            var closeModalDialogTrigger = _mdboxBPINConsultModal.CreateCloseModalDialogTrigger();
            closeModalDialogTrigger.ModalDialogId = _mdboxBPINConsultModal.ClientId;
            closeModalDialogTrigger.WrapWithScriptTags = true;

            //BL - Start
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
                closeModalDialogTrigger.Render(_mdboxBPINConsultModal, writer, "Close" + _mdboxBPINConsultModal.ClientId);
            //BL - End
        }

        /// <summary>
        /// Resolves the three SIIF integration paths of the current amendment and returns null when
        /// the amendment or its SIIF integration has no value; every other path is resolved by the
        /// base implementation.
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
        {
            object attribute = null;

            #region BL
            // In each case both breaks leave the switch, so a missing amendment or integration
            // leaves the attribute null.
            switch (modelAttributePath)
            {
                case "Model_CurrentAmendment_SIIFIntegration_FrameworkAgreement":
                    if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.HasValue)
                    {
                        attribute = Model.CurrentAmendment.Value.SIIFIntegration.Value.FrameworkAgreement;
                        break;
                    }
                    break;
                case "Model_CurrentAmendment_SIIFIntegration_AgreementPointCode":
                    if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.HasValue)
                    {
                        attribute = Model.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPointCode;
                        break;
                    }
                    break;
                case "Model_CurrentAmendment_SIIFIntegration_AgreementPillarCode":
                    if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.HasValue)
                    {
                        attribute = Model.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPillarCode;
                        break;
                    }
                    break;
                default:
                    return base.GetModelAttributeByPath(modelAttributePath, searchInsideIncludes);
            }
            #endregion

            // A found value that does not implement INode also results in null.
            if (attribute is INode)
                return attribute as INode;

            return null;
        }

        /// <summary>
        /// When the dossier is not publicity-only, the awarded company code and name are cleared;
        /// the metadata of both properties is then applied again and the publicity table is
        /// redrawn.
        /// </summary>
        protected override ActionResult OnlyPublicityChangedInternal()
        {
            #region BL
            // OnlyPublicity is read through two Value levels, so this line expects the dossier and
            // its flag to be set.
            if (!Model.CurrentDossier.Value.OnlyPublicity.Value.Value)
            {
                Model.CurrentDossier.Value.AwardedCompanyCode.Value = null;
                Model.CurrentDossier.Value.AwardedCompanyName.Value = null;
            }
            // The BuyerDossier step is found by its document type name, and the property is found
            // by its model path name; the same lookup is repeated for the code property below.
            StepMetaDataRegionPropertyModel propAwardedCompanyName = StepsMetaData.Find(m => m.DocTypeName.Value == "AlneDex.Entities.Marketplace.Tendering.BuyerDossier").Properties.Value.FirstOrDefault(p => p.Value.Name.Value == "Model_CurrentDossier_AwardedCompanyName").Value;
            base.OverrideProperty(propAwardedCompanyName);
            StepMetaDataRegionPropertyModel propAwardedCompanyCode = StepsMetaData.Find(m => m.DocTypeName.Value == "AlneDex.Entities.Marketplace.Tendering.BuyerDossier").Properties.Value.FirstOrDefault(p => p.Value.Name.Value == "Model_CurrentDossier_AwardedCompanyCode").Value;
            base.OverrideProperty(propAwardedCompanyCode);

            InitializePublicityPublicityTableElement();
            _fdsPublicityTblPublicityTable.Render(CreateHtmlTextWriter());
            #endregion
            return new EmptyResult();
        }

        /// <summary>
        /// Searches active companies and company groups, excluding the user's own company, whose
        /// names contain the typed text, and returns results 1 to 10 as autocomplete suggestions.
        /// </summary>
        protected override ActionResult FilterAwardedCompanyInternal()
        {
            #region BL
            InitializeAwardedCompanyRowElement();
            using (CrmServiceClient crmClient = new CrmServiceClient())
            {
                // The filter text is wrapped in % wildcards, so typing "abc" sends "%abc%" and
                // matches any name containing abc.
                AccountCompanySearchRequestMessage requestMessage = new AccountCompanySearchRequestMessage(CurrentUserContext)
                {
                    Perspective = "Single",
                    Active = true,
                    SelectAlsoCompanyGroups = true,
                    ExcludeOwnCompany = true,
                    QuickSearch = "%" + FilterAwardedCompanyName + "%",
                    StartIdx = 1,
                    EndIdx = 10
                };

                AccountCompanySearchResponseMessage companiesMessage = crmClient.AccountCompanySearch(requestMessage);

                // The search results replace the previous suggestions in the model rather than
                // being added to them.
                Model.AwardedCompanySearchResults.Value = CompaniesModelsAdapter.Transform(null, companiesMessage.Companies);
            }
            // The suggestions are rendered after the service client is disposed, because they have
            // already been copied into the model.
            _lkpAwardedCompany.AutoComplete.Render(CreateHtmlTextWriter());

            #endregion BL

            return new EmptyResult();
        }

        /// <summary>
        /// Stores the selected company's code and name in the dossier and redraws the publicity
        /// table.
        /// </summary>
        protected override ActionResult OnAwardedCompanySelectedAutoCompleteInternal()
        {
            #region BL
            // An empty or missing company code returns immediately, without changing the model or
            // rendering anything.
            if (string.IsNullOrEmpty(OnAwardedCompanySelectedAutoCompleteCompanyCode))
                return new EmptyResult();

            Model.CurrentDossier.Value.AwardedCompanyCode.Value = OnAwardedCompanySelectedAutoCompleteCompanyCode;
            Model.CurrentDossier.Value.AwardedCompanyName.Value = OnAwardedCompanySelectedAutoCompleteCompanyName;
            InitializePublicityPublicityTableElement();
            _fdsPublicityTblPublicityTable.Render(CreateHtmlTextWriter());
            #endregion BL

            return new EmptyResult();
        }
    }
}
