/*
 * Backs the screen that edits a password policy, on top of a generated base controller.
 * FillInitModelRequestMessage asks for the policy given by UpdateId, and FillModel then makes sure
 * the policy, its company-id list and the current company list all exist, so later actions can use
 * them without null checks. AddCompanies and RemoveCompaniesInternal change CurrentCompanies and
 * re-render the companies grid through RefreshCompaniesGrid. SaveInternal copies the company ids
 * from CurrentCompanies into the policy and persists it, sets it as default when flagged, writes a
 * redirect and then calls the policy-change service. SetMarketplacesInternal loads the
 * marketplaces for the selected portals and renders only the marketplace element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.Mvc.Community.Helpers;

namespace AlneDex.Mvc.Community.Users.Controllers
{
    /// <summary>
    /// The controller that contains the acvtions performed on Password Policy Edit.
    /// </summary>
    public class PasswordPolicyEditController : AlneDex.Mvc.Community.Users.Controllers.Generated.PasswordPolicyEditControllerGenerated
    {
        #region Methods Region

        #region Public Methods Region

        /// <summary>
        /// Fill the init model request message.
        /// </summary>
        /// <param name="req">The request.</param>
        protected override void FillInitModelRequestMessage(InitPasswordPolicyEditModelRequestMessage req)
        {
            // The base fill runs first, then the request is pointed at the policy identified by
            // UpdateId.
            base.FillInitModelRequestMessage(req);
            req.Id = UpdateId;
        }

        /// <summary>
        /// Fill the model with the response from the webservice.
        /// </summary>
        /// <param name="resp">Webservice response.</param>
        protected override void FillModel(InitPasswordPolicyEditModelResponseMessage resp)
        {
            base.FillModel(resp);
            // When the response leaves no policy, a new one is created and its four boolean flags
            // are set to false, so they hold a definite value instead of null.
            if (Model.CurrentPasswordPolicy.Value == null)
            {
                Model.CurrentPasswordPolicy.Value = new PasswordPolicyModel();
                Model.CurrentPasswordPolicy.Value.DefaultPolicy.Value = false;
                Model.CurrentPasswordPolicy.Value.ContainLetters.Value = false;
                Model.CurrentPasswordPolicy.Value.ContainNumbers.Value = false;
                Model.CurrentPasswordPolicy.Value.ContainSpecialCharacters.Value = false;
            }
            // SaveInternal and CheckIfIdExists enumerate CompaniesIds, and several actions
            // enumerate CurrentCompanies, without null checks, so both lists must exist after this
            // method.
            if (Model.CurrentPasswordPolicy.Value.CompaniesIds.Value == null)
            {
                Model.CurrentPasswordPolicy.Value.CompaniesIds.Value = new NodeBase<Int64ValueNode>();
            }
            if (Model.CurrentCompanies.Value == null)
            {
                Model.CurrentCompanies.Value = new NodeBase<CompanyModelValueNode>();
            }
        }

        /// <summary>
        /// Inits the view elements.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            // Each delegate returns true, so these six policy fields are always required. The
            // wrappers are assigned after the base initialization, so they replace whatever the
            // base set for these attributes.
            Model.CurrentPasswordPolicy.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(
                () =>
                {
                    return true;
                });
            Model.CurrentPasswordPolicy.Value.PasswordLength.IsRequiredAttribute = new DelegateValueWrapper<bool>(
                () =>
                {
                    return true;
                });
            Model.CurrentPasswordPolicy.Value.PasswordValidationPeriodType.IsRequiredAttribute = new DelegateValueWrapper<bool>(
                () =>
                {
                    return true;
                });
            Model.CurrentPasswordPolicy.Value.RecoveryAttemptsLimit.IsRequiredAttribute = new DelegateValueWrapper<bool>(
                () =>
                {
                    return true;
                });
            Model.CurrentPasswordPolicy.Value.RecoveryTimeBlocked.IsRequiredAttribute = new DelegateValueWrapper<bool>(
                () =>
                {
                    return true;
                });
            Model.CurrentPasswordPolicy.Value.RecoveryTimeBlockedType.IsRequiredAttribute = new DelegateValueWrapper<bool>(
                () =>
                {
                    return true;
                });
        }

        /// <summary>
        /// Method <c>SetMarketplacesInternal</c> <para>Get the marketplaces that are linked to the selected portals.</para>
        /// </summary>
        /// <param name="frmData">Form data.</param>
        protected override ActionResult SetMarketplacesInternal(FormCollection frmData)
        {
            // The list is rebuilt on every call, so marketplaces from an earlier portal selection
            // never remain.
            Model.Marketplaces.Value = new NodeBase<AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNode>();

            // With at least one portal selected, the service is asked for the matching
            // marketplaces. With none, the full AllMarketplaces list is shown.
            if (Model.CurrentPasswordPolicy.Value.PortalsIds.HasValue && Model.CurrentPasswordPolicy.Value.PortalsIds.Value.ChildNodesCount > 0)
            {
                using (UsersServiceClient ws = new UsersServiceClient())
                {
                    PasswordPolicyGetMarketplacesRequestMessage req = new PasswordPolicyGetMarketplacesRequestMessage(CurrentUserContext);
                    req.PortalIds = new CustomListDataContract<long>();

                    foreach (var selectedPortalId in Model.CurrentPasswordPolicy.Value.PortalsIds.Value)
                    {
                        // Each portal node is unwrapped twice, once for the node value and once
                        // for the nullable long, so every selected portal id must be non-null.
                        req.PortalIds.Add(selectedPortalId.Value.Value);
                    }

                    PasswordPolicyGetMarketplacesResponseMessage resp = ws.PasswordPolicyGetMarketplaces(req);

                    // A null response, a null list or an empty list leaves Marketplaces empty.
                    if (resp != null && resp.Marketplaces != null && resp.Marketplaces.Count > 0)
                    {
                        foreach (var marketplace in resp.Marketplaces.Items)
                        {
                            // Each marketplace data contract is turned into a model by the
                            // administration adapter and wrapped in a node.
                            Model.Marketplaces.Value.AddChildNode(new AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNode(AlneDex.Mvc.Community.Administration.Models.AdministrationModelsAdapter.Transform(null, marketplace)));
                        }
                    }
                }
            }
            else
            {
                Model.Marketplaces.Value.AddRange(Model.AllMarketplaces.Value.ChildNodes);
            }

            using (var writer = CreateHtmlTextWriter())
            {
                // The marketplace element is created only if it is not yet initialized. It is then
                // rendered straight to the response, which is why the action returns an
                // EmptyResult.
                if (_fdsPAMFSP2GenTblPAMTTrPAMR2TdPAMC2ArlMarketplaces == null)
                {
                    InitializePAMFSP2GenPAMTPAMR2PAMC2MarketplacesElement();
                }
                _fdsPAMFSP2GenTblPAMTTrPAMR2TdPAMC2ArlMarketplaces.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Method <c>SaveInternal</c> <para>Save the model according to ValidateSaveInternal result.</para>
        /// </summary>
        /// <param name="frmData">Form data.</param>
        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            // The id list is rebuilt from CurrentCompanies, and CheckIfIdExists drops repeats. For
            // example, companies with ids 7, 9 and 7 yield the list [7, 9].
            Model.CurrentPasswordPolicy.Value.CompaniesIds.Value.ClearChildNodes();
            foreach (var selCompany in Model.CurrentCompanies.Value)
            {
                if (!CheckIfIdExists(selCompany.Value.Id.Value.Value))
                {
                    Model.CurrentPasswordPolicy.Value.CompaniesIds.Value.AddChildNode(new Int64ValueNode(selCompany.Value.Id.Value.Value));
                }
            }

            // A default policy is forced to Active before Persist, so the saved state includes it.
            if (Model.CurrentPasswordPolicy.Value.DefaultPolicy.Value == true)
            {
                Model.CurrentPasswordPolicy.Value.ActivationState.Value = BaseStateDataContract.Active;
            }

            Model.CurrentPasswordPolicy.Value.Persist();

            #region DefaultPolicy Flow
            // This runs after Persist and reads the policy Id as a non-null long, so the policy
            // must have an Id at this point.
            if (Model.CurrentPasswordPolicy.Value.DefaultPolicy.Value == true)
            {
                using (UsersServiceClient ws = new UsersServiceClient())
                {
                    PasswordPolicySetDefaultRequestMessage req = new PasswordPolicySetDefaultRequestMessage(CurrentUserContext);
                    req.PasswordPolicyId = Model.CurrentPasswordPolicy.Value.Id.Value.Value;
                    ws.PasswordPolicySetDefault(req);
                }
            }
            #endregion

            #region Render Redirection to Password Policy Management Index

            // A success message is queued, and a redirect to the password policy management index
            // is written into the response output.
            using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                AddMessageToPanel(MessageType.Suc, BuildEntitiesSuccessMessages("Community.Users.PasswordPolicy", "Password Policy", 5));

                WriteRedirectToAction(writer, "Users", "PasswordPolicyManagement", "Index");
            }
            #endregion

            // After the redirect is written, the policy-change service is called with the current
            // company code and user code.
            using (var ws = new UsersServiceClient())
            {
                PasswordPolicyChangeRequestMessage req = new PasswordPolicyChangeRequestMessage(CurrentUserContext);
                req.CompanyCode = CurrentUserContext.CurrentCompanyCode;
                req.UserCode = CurrentUserContext.UserCode;
                ws.PasswordPolicyChange(req);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Checks if CompanyId is already added.
        /// </summary>
        /// <param name="id">CompanyId.</param>
        /// <returns>True case exists, false otherwise.</returns>
        private bool CheckIfIdExists(long id)
        {
            // This is a linear scan of the id list, so rebuilding the list in SaveInternal costs
            // time that grows with the square of the number of companies.
            bool result = false;
            foreach (Int64ValueNode comp in Model.CurrentPasswordPolicy.Value.CompaniesIds.Value)
            {
                if (comp.Value.Value == id)
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Method <c>AddCompanies</c> <para>Add companies to password policy, checks if company already exists.</para>
        /// </summary>
        public ActionResult AddCompanies(string popupModelKey)
        {
            // The popup search model is looked up by its key. When it is null or has no selection,
            // no company is added, but the grid is still refreshed.
            AlneDex.Mvc.Community.Companies.Models.CompanySearchViewModel vm = GetModelInstance<CompanySearchViewModel>(popupModelKey);
            bool duplicated = false;
            if (vm != null && vm.SelectedItems.HasValue)
            {
                // Each search result row is compared with every selected code. On the first match
                // the inner loop breaks, so each row is added at most once. For example, with
                // codes A and B selected and A already present, row A sets the duplicate flag and
                // row B is added.
                foreach (var res in vm.Companies.Value)
                {
                    foreach (var selectedCompanyCode in vm.SelectedItems.Value)
                    {
                        // Each selected item is converted to its company code string for
                        // comparison.
                        string selCompanyCode = (string)selectedCompanyCode;
                        // CompareTo returns 0 only when the two codes compare equal under the
                        // current culture.
                        if (res.Value.CompanyCode.Value.CompareTo(selCompanyCode) == 0)
                        {
                            CompanyModel comp = new CompanyModel();
                            comp.Code.Value = res.Value.CompanyCode.Value;
                            comp.Id.Value = res.Value.CompanyId.Value;
                            comp.Name.Value = res.Value.Name.Value;
                            comp.VAT.Value = res.Value.VAT.Value;
                            bool result = AddCompanyIfNew(comp);
                            if (result)
                            {
                                break;
                            }
                            else
                            {
                                duplicated = true;
                                break;
                            }
                        }
                    }
                }

            }
            if (duplicated)
            {
                // One warning is shown, however many of the selected companies were already
                // present.
                AddMessageToPanel(MessageType.War, CommunitySentences.AdvertisingMessages.AdInstanceEditAddCompaniesDuplicateValidation.Value);
            }
            RefreshCompaniesGrid();
            return new EmptyResult();
        }

        /// <summary>
        /// Add company to the companies list.
        /// </summary>
        /// <param name="company">Company to add</param>
        /// <returns>True if was sucessfully added, false otherwise.</returns>
        private bool AddCompanyIfNew(CompanyModel company)
        {
            // compNode is used only for the duplicate check; a separate new node is added to the
            // list.
            CompanyModelValueNode compNode = new CompanyModelValueNode(company);
            // The list is created here if it is missing, so this method does not depend on
            // FillModel having run.
            if (!Model.CurrentCompanies.HasValue)
            {
                Model.CurrentCompanies.Value = new NodeBase<CompanyModelValueNode>();
            }

            bool dup = false;
            if (Model.CurrentCompanies.Value.HasChildNodes)
            {
                foreach (CompanyModelValueNode cmp in Model.CurrentCompanies.Value)
                {
                    // Duplicates are found by company code, not by id.
                    if (compNode.Value.Code.Value.CompareTo(cmp.Value.Code.Value) == 0)
                    {
                        dup = true;
                        break;
                    }
                }
            }
            if (!dup)
            {
                Model.CurrentCompanies.Value.AddChildNode(new CompanyModelValueNode(company));
                return true;
            }
            return false;
        }

        /// <summary>
        /// Method <c>RefreshCompaniesGrid</c> <para>Refresh the grid that contains the companies.</para>
        /// </summary>
        public void RefreshCompaniesGrid()
        {
            // The grid is re-initialized so it reflects the current CurrentCompanies. It is then
            // rendered, followed by change instructions for the same grid.
            InitializeCompaniesElement();
            using (var writer = CreateHtmlTextWriter())
            {
                _grdCompanies.Render(writer);
                WriteElementChangeInstructions(writer, _grdCompanies, true, true, false, false);
            }
        }

        /// <summary>
        /// Method <c>ToggleLocationRowInternal</c> <para>Render the location row again.</para>
        /// </summary>
        /// <param name="frmData">Form data.</param>
        protected override ActionResult ToggleLocationRowInternal(FormCollection frmData)
        {
            // The location row element is re-initialized and written out as a single row, with
            // nothing else rendered.
            InitializeLocationRowElement();
            using (var writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trLocationRow);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Open the company dynamic profile when we click on a line.
        /// </summary>
        /// <param name="parameter0">The company code node.</param>
        protected override string CompanyDetail(object parameter0)
        {
            string CompanyCode = (string)(parameter0 as StringValueNode);

            // The link is the company profile screen URL with the code appended as a query
            // parameter, for example "...?CompanyCode=ABC".
            return string.Format("{0}?CompanyCode={1}", GetScreenLink("Directory.CompanyProfiles.DynamicMyCompanyProfile", "ViewProfile"), CompanyCode);
        }

        /// <summary>
        /// Method <c>RemoveCompaniesInternal</c> Remove Companies from the CompanyIds.
        /// </summary>
        protected override ActionResult RemoveCompaniesInternal()
        {
            // CompanyIds holds the ids of the grid rows selected for removal. Matches are
            // collected first and removed in a second loop, because removing nodes from
            // CurrentCompanies while enumerating it would break the enumeration.
            if (Model.CompanyIds.HasValue && Model.CompanyIds.ChildNodesCount > 0)
            {
                NodeBase<CompanyModelValueNode> compsToRemove = new NodeBase<CompanyModelValueNode>();
                foreach (Int64ValueNode compId in Model.CompanyIds.Value.ChildNodes)
                {
                    foreach (CompanyModelValueNode comp in Model.CurrentCompanies.Value)
                    {
                        long? selectedItem = comp.Value.Id.Value;
                        // A company without an Id would throw here, because the nullable value is
                        // read directly.
                        if (selectedItem.Value == compId.Value.Value)
                        {
                            compsToRemove.AddChildNode(comp);
                        }
                    }
                }

                foreach (CompanyModelValueNode compToRemove in compsToRemove)
                {
                    Model.CurrentCompanies.Value.RemoveChildNode(compToRemove);
                }
                // The selection is cleared after removal, so its ids do not apply to the next
                // call.
                Model.CompanyIds.Value = new NodeBase<Int64ValueNode>();
                RefreshCompaniesGrid();
                return new EmptyResult();
            }
            else
            {
                // With nothing selected, only a warning is added and the grid is not re-rendered.
                AddMessageToPanel(MessageType.War, CommunitySentences.PasswordPolicyMessages.PLValidationMessageRemoveCompaniesAtLeastOne.Value);
                return new EmptyResult();
            }

        }

        #endregion
        #endregion
    }
}
