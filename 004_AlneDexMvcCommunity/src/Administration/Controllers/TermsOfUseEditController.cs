/*
 * Drives the administration page for editing one terms-of-use record and its versions, on top of a
 * generated base controller whose hooks it overrides. After the model is filled, a content
 * language is picked from the current UI culture. The handlers save the record, delete a draft
 * version or publish a version through AdministrationServiceClient, then re-render the versions
 * grid or a form section as HTML and return an EmptyResult. Both save paths first run
 * ExistAtLeastOneTarget and AlreadyExists, and clear UniqueIdentifier unless the target is
 * Profession, before calling Persist.
 */
using AlneDex.CommonBusiness.Mvc.Attributes;
using AlneDex.Mvc.Community.Administration.Controllers.Generated;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Services.Community.Contracts.Administration;
using System;
using System.Linq;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Helpers;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Administration.Controllers
{
    public class TermsOfUseEditController : TermsOfUseEditControllerGenerated
    {
        public override void InitializeElements()
        {
            base.InitializeElements();
            // The delegate returns true in every case, so the identifier field is reported as
            // required whatever target is chosen; the save handlers still clear it when the target
            // is not Profession.
            Model.TermsOfUse.Value.UniqueIdentifier.IsRequiredAttribute =
            new DelegateValueWrapper<bool>(() =>
            {
                return true;
            });
        }

        protected override void FillInitModelRequestMessage(InitTermsOfUseEditModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);

            // The id is copied only when UpdateId is set, so a create request keeps whatever Id
            // the base method filled in.
            if (UpdateId.HasValue)
            {
                req.Id = UpdateId;
            }
        }

        protected override void OnAfterFillModel()
        {
            base.OnAfterFillModel();

            // An exact culture-name match is tried first, for example "fr-CA" against a child
            // value of "fr-CA".
            var multiLang = Model.MultiLanguages.Value.ChildNodes.FirstOrDefault(o => o.Value == MvcCultureHelper.CurrentLanguage.Name);

            if (multiLang == null)
            {
                // The fallback takes the first child whose value starts with the two-letter
                // language name, so "fr" picks "fr-FR" if that comes before other French entries.
                multiLang = Model.MultiLanguages.Value.ChildNodes.FirstOrDefault(o => o.Value.StartsWith(MvcCultureHelper.CurrentLanguage.TwoLetterISOLanguageName));
            }

            if (multiLang != null)
            {
                Model.MultiLanguageSelected.Value = multiLang.Value;
            }

            // This runs even when no match was found, and then reapplies whatever language was
            // already selected.
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
        }

        #region Control Handlers
        #region Versions Grid Events

        protected override ActionResult UpdateTermsOfUseInternal()
        {
            // The identifier survives only when it is non-blank and the target is Profession; a
            // Profession target with "  " or any other target stores null.
            if (string.IsNullOrWhiteSpace(Model.TermsOfUse.Value.UniqueIdentifier.Value) ||
                (Model.TermsOfUse.Value.Target.Value != TargetTypesDataContract.Profession))
            {
                Model.TermsOfUse.Value.UniqueIdentifier.Value = null;
            }

            // Saves in the record's default language, then re-renders the grid so the saved
            // version appears.
            Model.TermsOfUse.Value.Persist(Model.TermsOfUse.Value.DefaultLanguage.Value);

            AddMessageToPanel(MessageType.SuccessMessage, CommunitySentences.AdministrationMessages.TermsOfUseEditVersionSuccessfulySaved.Value);

            return RefreshVersionsGridInternal();
        }

        protected override ActionResult RemoveDraftInternal()
        {
            using (var client = new AdministrationServiceClient())
            {
                CUDTermsOfUseVersionRequestMessage req = new CUDTermsOfUseVersionRequestMessage(CurrentUserContext);
                // The request lists just one id to delete and nothing to create or update.
                req.EntitiesToDelete = new CustomListDataContract<long>(new CustomList<long>());
                // Single needs exactly one version with the requested id; no match or a repeated
                // id throws before the service is called.
                var removeDraftRow = Model.TermsOfUse.Value.Versions.Value.ChildNodes.Single(item => item.Value.Id.Value.Value == RemoveDraftId.Value);

                req.EntitiesToDelete.Add(removeDraftRow.Value.Id.Value.Value);

                // The row is removed from the model only after the service call, so a call that
                // throws leaves the model matching what is stored.
                client.CUDTermsOfUseVersion(req);
                Model.TermsOfUse.Value.Versions.Value.RemoveChildNode(removeDraftRow);
                AddMessageToPanel(MessageType.SuccessMessage, CommunitySentences.AdministrationMessages.TermsOfUseEditRemoveDraftSuccess.Value);
            }
            // The return value is discarded; the grid markup reaches the client through the writer
            // inside that call, and this handler then returns an empty result.
            RefreshVersionsGridInternal();
            return new EmptyResult();
        }

        #region Versions Grid Paginaiton Events

        protected override ActionResult VersionsGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // The paging window is only recalculated when there is no record or the requested end
            // index passes the loaded child count.
            if (Model.TermsOfUse.Value == null || endIdx > Model.TermsOfUse.Value.ChildNodesCount)
            {
                if (Model.TermsOfUse.Value == null || !Model.EndIndex.HasValue)
                {
                    // Defaults to a zero-based last index, so a DefaultGridDatasourceSize of 50
                    // gives 49; int.Parse throws if the setting is missing or not numeric.
                    Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]) - 1;
                }
                // Once the start index reaches the window's end, the window moves forward: with
                // EndIndex 49 and startIdx 50, StartIndex becomes 50 and EndIndex 100.
                if (Model.EndIndex.HasValue && (startIdx >= Model.EndIndex.Value.Value))
                {
                    Model.StartIndex.Value = Model.EndIndex.Value + 1;
                    Model.EndIndex.Value = Model.StartIndex.Value + int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
                }
            }
            RefreshEvents(pageNumber);

            return new EmptyResult();
        }

        /// <summary>
        /// Public action that stores the page number, rebuilds the grid and renders it straight
        /// into Response.Output.
        /// </summary>
        public ActionResult RefreshEvents(int pageNumber)
        {
            this.UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            InitializeVersionsGridElement();
            // The paginator is only adjusted when a page number is set and the grid has an active
            // paginator; its page size always comes from DefaultGridPageSize.
            if (Model.PageNumber.Value.HasValue && _grdVersionsGrid.ActivePaginator != null)
            {
                _grdVersionsGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                _grdVersionsGrid.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }


            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _grdVersionsGrid.Render(writer);
            }

            return new EmptyResult();
        }

        #endregion Versions Grid Paginaiton Events

        protected override ActionResult ShowHideUniqueIdentifierInternal(System.Web.Mvc.FormCollection frmData)
        {
            // Rebuilding the general section's table first means the rendered markup reflects the
            // current target, which decides whether the identifier is shown.
            InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableElement();

            using (var writer = this.CreateHtmlTextWriter())
            {
                _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTable.Render(writer);
            }

            return new EmptyResult();
        }

        protected override ActionResult RefreshVersionsGridInternal()
        {
            InitializeVersionsGridElement();

            using (var writer = this.CreateHtmlTextWriter())
            {
                _grdVersionsGrid.Render(writer);
                // Change instructions for the grid are written after its markup, into the same
                // output.
                WriteElementChangeInstructions(writer, this._grdVersionsGrid);
            }

            return new EmptyResult();
        }

        #endregion Versions Grid Events

        /// <summary>
        /// Reloads the record by id and replaces only the Versions node; the other fields in the
        /// model keep their edited values.
        /// </summary>
        private void RefreshTermsOfUseData()
        {
            using (AdministrationServiceClient req = new AdministrationServiceClient())
            {
                var termsRes = req.TermsOfUseGetById(new TermsOfUseGetByIdRequestMessage(CurrentUserContext)
                {
                    Id = Model.TermsOfUse.Value.Id.Value.Value
                });
                var terms = AdministrationModelsAdapter.Transform(null, termsRes.QueryResult);
                Model.TermsOfUse.Value.Versions.Value = terms.Versions.Value;
            }
        }

        protected override ActionResult PublishVersionInternal()
        {
            bool isSuccess = false;
            using (AdministrationServiceClient req = new AdministrationServiceClient())
            {
                var publishVersionReq = req.TermsOfUsePublishVersion(
                    new TermsOfUsePublishVersionRequestMessage(CurrentUserContext)
                    {
                        Id = PublishVersionId.Value
                    });

                // A null response leaves isSuccess false, so no message or refresh follows.
                if (publishVersionReq != null)
                {
                    isSuccess = publishVersionReq.Success;

                    // PublishVersionId is replaced only when the service reports success with a
                    // positive id.
                    if (publishVersionReq.Success && publishVersionReq.Id > 0)
                    {
                        PublishVersionId = publishVersionReq.Id;
                    }
                }
            }

            if (isSuccess)
            {
                AddMessageToPanel(MessageType.SuccessMessage, CommunitySentences.AdministrationMessages.TermsOfUseEditPublishVersionSuccess.Value);

                // Versions are reloaded from the service before the grid is redrawn, so the grid
                // shows the state stored after publishing.
                RefreshTermsOfUseData();

                return RefreshVersionsGridInternal();
            }

            // On failure nothing is rendered and no message is added.
            return new EmptyResult();
        }

        #endregion Control Handlers

        /// <summary>
        /// Checks run in order: versions present, target coverage, then duplicate name and target.
        /// Only when all pass is the record saved and a redirect to the TermsOfUseManagement index
        /// written to the output; every branch returns an EmptyResult.
        /// </summary>
        protected override ActionResult SaveInternal(System.Web.Mvc.FormCollection frmData)
        {
            if (Model.TermsOfUse.Value.Versions.Value != null)
            {
                if (ExistAtLeastOneTarget())
                {
                    if (AlreadyExists())
                        return new EmptyResult();

                    if (string.IsNullOrWhiteSpace(Model.TermsOfUse.Value.UniqueIdentifier.Value) ||
                        (Model.TermsOfUse.Value.Target.Value != TargetTypesDataContract.Profession))
                    {
                        Model.TermsOfUse.Value.UniqueIdentifier.Value = null;
                    }

                    Model.TermsOfUse.Value.Persist(Model.TermsOfUse.Value.DefaultLanguage.Value);

                    using (var writer = this.CreateHtmlTextWriter())
                    {
                        this.WriteRedirectToAction(writer, "Administration", "TermsOfUseManagement", "Index");
                    }
                }
                else
                {
                    AddMessageToPanel(MessageType.WarningMessage, CommunitySentences.AdministrationMessages.TermsOfUseEditSaveValidation.Value);
                }
            }
            else
            {
                AddMessageToPanel(MessageType.WarningMessage, CommunitySentences.AdministrationMessages.TermsOfUseEditNoVersionsAdded.Value);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Unlike SaveInternal this does not require versions; it saves the record first so that a
        /// version can be created for it next.
        /// </summary>
        protected override ActionResult SaveIfNewInternal(System.Web.Mvc.FormCollection frmData)
        {
            if (ExistAtLeastOneTarget())
            {
                if (AlreadyExists())
                    return new EmptyResult();

                if (string.IsNullOrWhiteSpace(Model.TermsOfUse.Value.UniqueIdentifier.Value) ||
                (Model.TermsOfUse.Value.Target.Value != TargetTypesDataContract.Profession))
                {
                    Model.TermsOfUse.Value.UniqueIdentifier.Value = null;
                }

                // The language selected on the page becomes the default language before saving.
                Model.TermsOfUse.Value.DefaultLanguage.Value = Model.MultiLanguageSelected.Value;
                Model.TermsOfUse.Value.Persist(Model.TermsOfUse.Value.DefaultLanguage.Value);

                InitializeHiddenCreateVersionElement();

                using (var writer = this.CreateHtmlTextWriter())
                {
                    _hdnHiddenCreateVersion.Render(writer);
                    // The inline script clicks the element with id hdnHiddenCreateVersion, so the
                    // browser fires that element's action right after this save.
                    writer.Write("<script language=\"javascript\">$('#' + 'hdnHiddenCreateVersion').click();</script>");
                }
            }
            else
            {
                AddMessageToPanel(MessageType.WarningMessage, CommunitySentences.AdministrationMessages.TermsOfUseEditSaveValidation.Value);
            }
            return new EmptyResult();
        }

        #region Private Members
        /// <summary>
        /// Loads every stored terms-of-use record and finds the one being edited. It returns false
        /// in a single case: the record exists, a target is set, the new target differs from the
        /// stored one, and no other record has the stored target. For example, record 7 stored with
        /// target A and changed to B is refused unless another record still targets A.
        /// </summary>
        public bool ExistAtLeastOneTarget()
        {

            using (AdministrationServiceClient client = new AdministrationServiceClient())
            {
                var termsOfUseRes = client.TermsOfUseGetAll(new TermsOfUseGetAllRequestMessage(CurrentUserContext));
                if (termsOfUseRes.QueryResult != null && termsOfUseRes.QueryResult.Count > 0)
                {
                    var CurrentTerms = termsOfUseRes.QueryResult.Items.SingleOrDefault(e => e.Id == Model.TermsOfUse.Value.Id.Value.Value);
                    if (CurrentTerms != null && Model.TermsOfUse.Value.Target.HasValue)
                    {
                        return Model.TermsOfUse.Value.Target.Value.Value == CurrentTerms.Target || termsOfUseRes.QueryResult.Items.Count(e => e.Target == CurrentTerms.Target && e.Id != CurrentTerms.Id) >= 1;
                    }
                    // A record that is new or has no target selected passes.
                    return true;
                }
            }

            // Also reached when the service returns no terms at all, so saving is allowed while
            // nothing is stored.
            return true;
        }

        /// <summary>
        /// Returns true and adds a warning only when the service reports that both the title and
        /// the target already exist; the current id is sent with the title and target.
        /// </summary>
        public bool AlreadyExists()
        {
            // It is allowed to enter terms of use with the same title, but different target
            if (!Model.TermsOfUse.Value.Target.HasValue)
                return false;

            using (AdministrationServiceClient client = new AdministrationServiceClient())
            {
                ValidateTermsOfUseRequestMessage req = new ValidateTermsOfUseRequestMessage(CurrentUserContext)
                {
                    TermsOfUseTitle = Model.TermsOfUse.Value.Name.Value,
                    TermsOfUseTarget = Model.TermsOfUse.Value.Target.Value.Value,
                    TermsOfUseId = Model.TermsOfUse.Value.Id.Value.Value
                };

                // Any exception from the service propagates to the calling save handler before
                // anything is persisted.
                var res = client.ValidateTermsOfUse(req);

                if (res.TermsOfUseExists && res.TermsOfUseTargetExists)
                {
                    AddMessageToPanel(MessageType.WarningMessage, CommunitySentences.AdministrationMessages.TermsOfUseEditNameAndTargetPairAlreadyExists.Value);
                    return true;
                }
            }

            return false;
        }
        #endregion
    }
}
