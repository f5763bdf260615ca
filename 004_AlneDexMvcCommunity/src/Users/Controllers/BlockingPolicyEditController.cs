/*
 * Edits one blocking policy through a shared Model tree: the init request carries UpdateId, and
 * FillModel then replaces any missing policy, company-id list or company collection with empty
 * nodes. The other members dereference those nodes without null checks and rely on those defaults.
 * AddCompanies and RemoveCompaniesInternal change only the CurrentCompanies collection and
 * re-render its grid. SaveInternal copies the company ids from CurrentCompanies into the policy,
 * persists it, queues a success message and writes a redirect to the management index into the
 * response.
 */
using System;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Exceptions;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers
{
    public class BlockingPolicyEditController : Generated.BlockingPolicyEditControllerGenerated
    {

        /// <summary>
        /// The id of the policy being edited is passed in the init request so the service can
        /// return that policy.
        /// </summary>
        protected override void FillInitModelRequestMessage(Services.Community.Contracts.Users.InitBlockingPolicyEditModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);

            req.Id = UpdateId;

        }

        protected override void FillModel(Services.Community.Contracts.Users.InitBlockingPolicyEditModelResponseMessage resp)
        {
            base.FillModel(resp);

            // Each default below guarantees a non-null node, so the loops in SaveInternal,
            // CheckIfIdExists and AddCompanyIfNew can enumerate without checking.
            if (Model.CurrentBlockingPolicy.Value == null)
            {
                Model.CurrentBlockingPolicy.Value = new BlockingPolicyModel();
            }

            if (Model.CurrentBlockingPolicy.Value.CompaniesIds.Value == null)
            {
                Model.CurrentBlockingPolicy.Value.CompaniesIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Int64ValueNode>();
            }

            if (Model.CurrentCompanies.Value == null)
            {
                Model.CurrentCompanies.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyModelValueNode>();
            }
        }

        public override void InitializeElements()
        {
            base.InitializeElements();

            // Each delegate returns a constant true, so these three fields are required in every
            // case.
            Model.CurrentBlockingPolicy.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true; });
            Model.CurrentBlockingPolicy.Value.EmailToUnblockUser.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true; });
            Model.CurrentBlockingPolicy.Value.BlockingPeriodType.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true; });
        }

        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            // The id list is rebuilt from scratch, so companies removed from the grid do not keep
            // their ids. The existence check drops repeated ids: grid companies with ids 7, 7 and
            // 9 yield CompaniesIds 7, 9.
            Model.CurrentBlockingPolicy.Value.CompaniesIds.Value.ClearChildNodes();
            foreach (CompanyModelValueNode company in Model.CurrentCompanies.Value)
            {
                if (!CheckIfIdExists(company.Value.Id.Value.Value))
                {
                    Model.CurrentBlockingPolicy.Value.CompaniesIds.Value.AddChildNode(new Int64ValueNode(company.Value.Id.Value.Value));
                }
            }

            Model.CurrentBlockingPolicy.Value.Persist();



            // The success message is queued before the redirect is written, so it is already in
            // the panel when the page is left.
            AddMessageToPanel(MessageType.Success, BuildEntitiesSuccessMessages(
                    "Community.Users.BlockingPolicy",
                    "Blocking Policy",
                    5
                    ));

            // The redirect is written straight into the response output, which is why an
            // EmptyResult is returned instead of a redirect result.
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                WriteRedirectToAction(writer, "Users", "BlockingPolicyManagement", "Index", null, false);
            }
            return new EmptyResult();

        }

        /// <summary>
        /// Linear scan over the ids already copied into the policy during the current save.
        /// </summary>
        private bool CheckIfIdExists(long id)
        {
            bool exists = false;

            foreach (Int64ValueNode companyId in Model.CurrentBlockingPolicy.Value.CompaniesIds.Value)
            {
                if (companyId.Value.Value == id)
                {
                    exists = true;
                    break;
                }
            }

            return exists;
        }

        /// <summary>
        /// The popup search model is looked up by key. Each result row is compared with every
        /// selected company code, and the inner loop stops at the first match. Each row is
        /// therefore added at most once. A null model or an empty selection adds nothing, but the
        /// grid is still refreshed.
        /// </summary>
        public ActionResult AddCompanies(String popupModelKey)
        {
            CompanySearchViewModel model = GetModelInstance<CompanySearchViewModel>(popupModelKey);

            Boolean isDuplicate = false;

            if (model != null && model.SelectedItems.HasValue)
            {
                foreach (CompanySearchQueryQueryResultSetModelValueNode company in model.Companies.Value)
                {
                    foreach (StringValueNode sval in model.SelectedItems.Value)
                    {
                        string tempCompanyCodeValue = (string)sval;
                        if (company.Value.CompanyCode.Value.CompareTo(tempCompanyCodeValue) == 0)
                        {


                            var newCompany = new CompanyModel();

                            newCompany.Code.Value = company.Value.CompanyCode.Value;
                            newCompany.Id.Value = company.Value.CompanyId.Value;
                            newCompany.Name.Value = company.Value.Name.Value;
                            newCompany.VAT.Value = company.Value.VAT.Value;

                            var isNew = AddCompanyIfNew(newCompany);

                            if (isNew)
                            {
                                break;
                            }
                            else
                            {
                                // Once any selected company is already present, the flag stays set
                                // and a single warning is shown, even if other companies were
                                // added. For example, with A and B selected and A already in the
                                // grid, B is added and the warning appears.
                                isDuplicate = true;
                                break;
                            }
                        }
                    }
                }

            }
            if (isDuplicate)
            {
                AddMessageToPanel(MessageType.Warning, CommunitySentences.AdvertisingMessages.AdInstanceEditAddCompaniesDuplicateValidation.Value);
            }

            RefreshCompaniesGrid();

            return new EmptyResult();

        }
        /// <summary>
        /// Returns true and appends the company only when no current company has the same Code.
        /// Duplicates are judged by Code here, while removal matches by Id. The collection is
        /// created on first use if it has no value.
        /// </summary>
        private Boolean AddCompanyIfNew(CompanyModel company)
        {
            CompanyModelValueNode compNode = new CompanyModelValueNode(company);
            if (!Model.CurrentCompanies.HasValue)
            {
                Model.CurrentCompanies.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyModelValueNode>();
            }

            bool exists = false;

            if (Model.CurrentCompanies.Value.HasChildNodes)
            {
                foreach (CompanyModelValueNode currComp in Model.CurrentCompanies.Value)
                {
                    if (compNode.Value.Code.Value.CompareTo(currComp.Value.Code.Value) == 0)
                    {
                        exists = true;
                        break;
                    }
                }
            }
            if (!exists)
            {
                // A fresh node is added rather than compNode, which serves only for the
                // comparison.
                Model.CurrentCompanies.Value.AddChildNode(new CompanyModelValueNode(company));
                return true;
            }
            return false;
        }

        /// <summary>
        /// The grid element is rebuilt from the current model before rendering, so the markup and
        /// change instructions written reflect the latest CurrentCompanies.
        /// </summary>
        public void RefreshCompaniesGrid()
        {
            InitializeCompaniesElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _grdCompanies.Render(writer);
                WriteElementChangeInstructions(writer, _grdCompanies, true, true, false, false);
            }
        }

        /// <summary>
        /// Builds the profile view link with the company code appended as the CompanyCode query
        /// parameter.
        /// </summary>
        protected override string CompanyDetail(object parameter0)
        {
            string tempCompanyCodeValue = (string)(parameter0 as StringValueNode);

            return
                string.Format("{0}?CompanyCode={1}",
                              GetScreenLink("Directory.CompanyProfiles.DynamicMyCompanyProfile", "ViewProfile"),
                              tempCompanyCodeValue);
        }

        protected override ActionResult RemoveCompaniesInternal()
        {
            // Needs at least one selected id. Otherwise only a warning is shown and nothing
            // changes.
            if (Model.CompanyIds.HasValue && Model.CompanyIds.ChildNodesCount > 0)
            {
                //All companies with the same id will be removed.
                var companiesForDelete = new NodeBase<CompanyModelValueNode>();
                foreach (var id in Model.CompanyIds.Value.ChildNodes)
                {
                    foreach (var comp in Model.CurrentCompanies.Value)
                    {
                        if (comp.Value.Id.Value.Value == id.Value.Value)
                            companiesForDelete.AddChildNode(comp);
                    }
                }
                // Matches are collected first and removed in a separate pass, so CurrentCompanies
                // is not modified while it is being enumerated.
                foreach (var comp in companiesForDelete)
                {
                    Model.CurrentCompanies.Value.RemoveChildNode(comp);
                }
                // The selection is reset after removal, so ids that no longer exist in the grid
                // stay unselected.
                Model.CompanyIds.Value = new NodeBase<Int64ValueNode>();

                RefreshCompaniesGrid();
                return new EmptyResult();
            }
            else
            {
                AddMessageToPanel(MessageType.Warning, CommunitySentences.PasswordPolicyMessages.PLValidationMessageRemoveCompaniesAtLeastOne.Value);
                return new EmptyResult();
            }
        }
    }
}
