/*
 * Edits the scope criteria of one horizontal language. Initialization passes the edited id to the
 * request, and model filling ensures a criteria collection exists and disables the horizontal
 * language field. Saving reconciles the portal, market and company criteria in that order against
 * the form's selections. For each one it creates, updates or deletes the first stored criterion of
 * that type, then adds a success message to the panel. Both save actions return an EmptyResult;
 * the save-and-return variant also writes a redirect to the ScopeManagement Index action.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Administration.Controllers.Generated;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Administration.Controllers
{
    public class ScopeEditController : ScopeEditControllerGenerated
    {
        /// <summary>
        /// Copies UpdateId into HorizontalLanguageId after the base class has filled the request,
        /// so the id set here takes precedence over anything the base assigned.
        /// </summary>
        protected override void FillInitModelRequestMessage(InitScopeEditModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);

            // When UpdateId has no value, the request is left exactly as the base filled it.
            if (UpdateId.HasValue)
            {
                req.HorizontalLanguageId = UpdateId.Value;
            }
        }

        protected override void FillModel(InitScopeEditModelResponseMessage resp)
        {
            base.FillModel(resp);

            // Gives the model an empty criteria node when none came back, so the save methods can
            // still search it. There, FirstOrDefault returns null for each type, which leads to
            // the create path.
            if (!Model.ScopeCriteriaResults.HasValue)
            {
                Model.ScopeCriteriaResults.Value = new NodeBase<ScopeCriteriaModelValueNode>();
            }

            //ensures that user cannot lead its own horizontal language
            Model.HorizontalLanguageToConfigure.IsEnabled = false;
        }


        #region Save Scope Data

        /// <summary>
        /// Portal, market and company are reconciled one after another, and the success message is
        /// added only after all three calls have returned.
        /// </summary>
        private void SaveHorizontalLanguage()
        {
            SaveSelectedPortal();
            SaveSelectedMarket();
            SaveSelectedCompany();

            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success,
                              BuildEntitiesSuccessMessages("Community.Administration.ScopeCriteria",
                                                           "Scope configuration", 5));
        }

        #region Save

        /// <summary>
        /// Returns an EmptyResult rather than a view once the criteria have been reconciled.
        /// </summary>
        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            SaveHorizontalLanguage();

            return new EmptyResult();
        }

        #endregion

        #region SaveAndReturn

        /// <summary>
        /// Saves first and only then writes the redirect through the HTML text writer, so the
        /// redirect is emitted after all three criteria calls have returned. The writer is disposed
        /// before the EmptyResult is returned.
        /// </summary>
        protected override ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            SaveHorizontalLanguage();

            using (var output = CreateHtmlTextWriter())
            {
                WriteRedirectToAction(output, "Administration", "ScopeManagement", "Index");
            }

            return new EmptyResult();
        }

        #endregion

        /// <summary>
        /// Keeps the single market criterion in line with SelectedMarket. For example, if the
        /// stored criterion has code "A" and "B" is selected, the code and name become those of
        /// market "B" and Persist is called. If "A" is still selected, nothing is written.
        /// </summary>
        private void SaveSelectedMarket()
        {
            // Only the first criterion of the market type is considered, and any further criteria
            // of that type are left untouched.
            ScopeCriteriaModelValueNode scopeCriteriaModelValueNode =
                Model.ScopeCriteriaResults.Value.FirstOrDefault(
                    criteria => criteria.Value.ScopeCriteriaType.Value == ScopeCriteriaTypeDataContract.MarketCriteria);

            if (Model.SelectedMarket.HasValue)
            {
                // Finds the market whose code equals the selected value, so the criterion can copy
                // both its code and its display name.
                MarketModelValueNode marketModelValueNode =
                    Model.AllMarkets.Value.FirstOrDefault(
                        market => market.Value.Code.Value.Equals(Model.SelectedMarket.Value));

                // A new criterion is bound to the configured horizontal language by its code and
                // typed as a market criterion before Persist is called.
                if (scopeCriteriaModelValueNode == null)
                {
                    scopeCriteriaModelValueNode = new ScopeCriteriaModelValueNode();
                    scopeCriteriaModelValueNode.Value = new ScopeCriteriaModel();
                    scopeCriteriaModelValueNode.Value.HorizontalLanguageCode.Value =
                        Model.HorizontalLanguageToConfigure.Value.Code.Value;
                    scopeCriteriaModelValueNode.Value.Code.Value = marketModelValueNode.Value.Code.Value;
                    scopeCriteriaModelValueNode.Value.Name.Value = marketModelValueNode.Value.Name.Value;
                    scopeCriteriaModelValueNode.Value.ScopeCriteriaType.Value =
                        ScopeCriteriaTypeDataContract.MarketCriteria;

                    scopeCriteriaModelValueNode.Value.Persist();
                }
                else
                {
                    // Skips Persist when the selected market already matches the stored code, so
                    // an unchanged selection causes no write.
                    if (!marketModelValueNode.Value.Code.Value.Equals(scopeCriteriaModelValueNode.Value.Code.Value))
                    {
                        scopeCriteriaModelValueNode.Value.Code.Value = marketModelValueNode.Value.Code.Value;
                        scopeCriteriaModelValueNode.Value.Name.Value = marketModelValueNode.Value.Name.Value;

                        scopeCriteriaModelValueNode.Value.Persist();
                    }
                }
            }
            else
            {
                // A cleared market selection deletes the existing criterion. If there is none, the
                // method does nothing.
                if (scopeCriteriaModelValueNode != null)
                {
                    scopeCriteriaModelValueNode.Value.Delete();
                }
            }
        }

        /// <summary>
        /// Keeps the portal criterion in line with SelectedPortal, using the same create,
        /// update-on-changed-code and delete-on-clear rules as the market criterion, with
        /// AllPortals as the source of the code and name.
        /// </summary>
        private void SaveSelectedPortal()
        {
            ScopeCriteriaModelValueNode scopeCriteriaModelValueNode =
                Model.ScopeCriteriaResults.Value.FirstOrDefault(
                    criteria => criteria.Value.ScopeCriteriaType.Value == ScopeCriteriaTypeDataContract.PortalCriteria);

            if (Model.SelectedPortal.HasValue)
            {
                PortalModelValueNode portalModelValueNode =
                    Model.AllPortals.Value.FirstOrDefault(
                        portal => portal.Value.Code.Value.Equals(Model.SelectedPortal.Value));

                // With no stored portal criterion, a new one is built from the matched portal and
                // tied to the configured horizontal language's code.
                if (scopeCriteriaModelValueNode == null)
                {
                    scopeCriteriaModelValueNode = new ScopeCriteriaModelValueNode();
                    scopeCriteriaModelValueNode.Value = new ScopeCriteriaModel();
                    scopeCriteriaModelValueNode.Value.HorizontalLanguageCode.Value =
                        Model.HorizontalLanguageToConfigure.Value.Code.Value;
                    scopeCriteriaModelValueNode.Value.Code.Value = portalModelValueNode.Value.Code.Value;
                    scopeCriteriaModelValueNode.Value.Name.Value = portalModelValueNode.Value.Name.Value;
                    scopeCriteriaModelValueNode.Value.ScopeCriteriaType.Value =
                        ScopeCriteriaTypeDataContract.PortalCriteria;

                    scopeCriteriaModelValueNode.Value.Persist();
                }
                else
                {
                    if (!portalModelValueNode.Value.Code.Value.Equals(scopeCriteriaModelValueNode.Value.Code.Value))
                    {
                        scopeCriteriaModelValueNode.Value.Code.Value = portalModelValueNode.Value.Code.Value;
                        scopeCriteriaModelValueNode.Value.Name.Value = portalModelValueNode.Value.Name.Value;

                        scopeCriteriaModelValueNode.Value.Persist();
                    }
                }
            }
            else
            {
                // Deletion only happens when a portal criterion was found and the selection is now
                // empty.
                if (scopeCriteriaModelValueNode != null)
                {
                    scopeCriteriaModelValueNode.Value.Delete();
                }
            }
        }

        /// <summary>
        /// Keeps the company criterion in line with SelectedCompany in the same way, with
        /// AllCompanies supplying the code and name that get copied.
        /// </summary>
        private void SaveSelectedCompany()
        {
            ScopeCriteriaModelValueNode scopeCriteriaModelValueNode =
                Model.ScopeCriteriaResults.Value.FirstOrDefault(
                    criteria => criteria.Value.ScopeCriteriaType.Value == ScopeCriteriaTypeDataContract.CompanyCriteria);

            if (Model.SelectedCompany.HasValue)
            {
                CompanyModelValueNode companyModelValueNode =
                    Model.AllCompanies.Value.FirstOrDefault(
                        company => company.Value.Code.Value.Equals(Model.SelectedCompany.Value));

                if (scopeCriteriaModelValueNode == null)
                {
                    scopeCriteriaModelValueNode = new ScopeCriteriaModelValueNode();
                    scopeCriteriaModelValueNode.Value = new ScopeCriteriaModel();
                    scopeCriteriaModelValueNode.Value.HorizontalLanguageCode.Value =
                        Model.HorizontalLanguageToConfigure.Value.Code.Value;
                    scopeCriteriaModelValueNode.Value.Code.Value = companyModelValueNode.Value.Code.Value;
                    scopeCriteriaModelValueNode.Value.Name.Value = companyModelValueNode.Value.Name.Value;
                    scopeCriteriaModelValueNode.Value.ScopeCriteriaType.Value =
                        ScopeCriteriaTypeDataContract.CompanyCriteria;

                    scopeCriteriaModelValueNode.Value.Persist();
                }
                else
                {
                    // The company's code is compared with the stored code so that Persist runs
                    // only when the selection actually changed.
                    if (!companyModelValueNode.Value.Code.Value.Equals(scopeCriteriaModelValueNode.Value.Code.Value))
                    {
                        scopeCriteriaModelValueNode.Value.Code.Value = companyModelValueNode.Value.Code.Value;
                        scopeCriteriaModelValueNode.Value.Name.Value = companyModelValueNode.Value.Name.Value;

                        scopeCriteriaModelValueNode.Value.Persist();
                    }
                }
            }
            else
            {
                // Clearing the company selection deletes the stored company criterion, if one
                // exists.
                if (scopeCriteriaModelValueNode != null)
                {
                    scopeCriteriaModelValueNode.Value.Delete();
                }
            }
        }

        #endregion
    }
}
