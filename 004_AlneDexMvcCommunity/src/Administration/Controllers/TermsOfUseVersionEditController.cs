/*
 * Backs the modal editor for one version of a terms-of-use document. FillInitModelRequestMessage
 * picks the terms and version ids for the init request, and FillModel then fills defaults into the
 * returned model and, when creating, numbers the new version. SaveInternal cleans the per-language
 * HTML content and insists on content in the configured master language. It then writes the
 * version into the parent terms-of-use edit model, found through the mkey in the callback URL, and
 * closes the modal. MultiLanguageChangeInternal re-renders only the rich text content editor for
 * the newly selected culture.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Translation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.Mvc.Community.Administration.Controllers.Generated;

namespace AlneDex.Mvc.Community.Administration.Controllers
{
    public class TermsOfUseVersionEditController : TermsOfUseVersionEditControllerGenerated
    {
        #region Protected Methods

        /// <summary>
        /// A create context wins: when CreateTermsId is set, the update ids are ignored, so a
        /// VersionId is sent only when editing an existing version.
        /// </summary>
        protected override void FillInitModelRequestMessage(InitTermsOfUseVersionEditModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);
            if (CreateTermsId != null)
                req.TermsId = (long)CreateTermsId;
            else
            {
                if (UpdateTermsId != null)
                    req.TermsId = (long)UpdateTermsId;
                if (UpdateVersionId != null)
                    req.VersionId = UpdateVersionId.Value;
            }
        }
        /// <summary>
        /// Runs after the base has copied the response into Model, so the view never receives a
        /// null version model.
        /// </summary>
        protected override void FillModel(InitTermsOfUseVersionEditModelResponseMessage resp)
        {
            base.FillModel(resp);
            if (Model.TermsOfUseVersion.Value == null)
                Model.TermsOfUseVersion.Value = new TermsOfUseVersionModel();
            // Only an unset publish date is replaced with the current UTC time, so an edited
            // version keeps its stored date.
            if (!Model.TermsOfUseVersion.Value.PublishDate.Value.HasValue)
                Model.TermsOfUseVersion.Value.PublishDate.Value = DateTime.UtcNow;
            // Init Name if it's create perspective
            if (Model.CurrentPerspective == TermsOfUseVersionEditPerspectiveEnum.Create)
            {
                // New versions are numbered one above the highest existing name, so with versions
                // 1, 2 and 4 the new one is named 5; a deleted version never causes a repeat.
                if (Model.TermsOfUse.Value.Versions.Value == null || Model.TermsOfUse.Value.Versions.Value.ChildNodesCount == 0)
                    Model.TermsOfUseVersion.Value.Name.Value = 1;
                else
                    Model.TermsOfUseVersion.Value.Name.Value = 1 + Model.TermsOfUse.Value.Versions.Value.ChildNodes.Max(x => x.Value.Name.Value);
            }
        }


        public override void InitializeVersionNameElement()
        {
            base.InitializeVersionNameElement();
            // The name is derived from the existing versions, so it is shown but not editable.
            _txtVersionName.IsEnabled = false;
        }



        /// <summary>
        /// The ids and the unique identifier are filled first because the lookup of the stored
        /// version below matches on the unique identifier.
        /// </summary>
        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            // If TermsOfUseVersionsId is not set, default it to the current terms of use
            if (Model.TermsOfUseVersion.Value.TermsOfUseVersionsId.Value == null)
                Model.TermsOfUseVersion.Value.TermsOfUseVersionsId.Value = Model.TermsOfUse.Value.Id.Value;

            // The identifier is built only when missing, from the parent id and the version name;
            // for example, parent 12 and name 3 give "12-3".
            if (Model.TermsOfUseVersion.Value.UniqueIdentifier.Value == null)
                Model.TermsOfUseVersion.Value.UniqueIdentifier.Value = Model.TermsOfUseVersion.Value.TermsOfUseVersionsId.Value + "-" + Model.TermsOfUseVersion.Value.Name.Value;

            var allMissingTranslations = new List<String>();
            TermsOfUseVersionModelValueNode existingTermsOfUseVersion = null;
            // Stays null when the parent has no versions, which makes every blank non-master
            // language count as missing below.
            if (Model.TermsOfUse.Value.Versions != null && Model.TermsOfUse.Value.Versions.Value != null && Model.TermsOfUse.Value.Versions.Value.ChildNodesCount > 0)
                existingTermsOfUseVersion = Model.TermsOfUse.Value.Versions.Value.ChildNodes.Where(x => x.Value.UniqueIdentifier.Value == Model.TermsOfUseVersion.Value.UniqueIdentifier.Value).FirstOrDefault();

            // Each language's content is HTML-decoded in place, and a value containing the markup
            // of a blank untitled document is treated as empty.
            foreach (var valueNode in Model.TermsOfUseVersion.Value.Content.GetAllValues().ChildNodes)
            {
                valueNode.Value = Server.HtmlDecode(valueNode.Value);
                if (valueNode.Value.Contains("<html><head><title>Untitled document</title></head><body></body></html>"))
                {
                    valueNode.Value = String.Empty;
                    // A blank non-master language that the stored version already has is emptied
                    // but not listed; every other blank language, the master one included, is
                    // listed.
                    if (!valueNode.Language.Equals(ConfigurationManager.AppSettings["MasterLanguageCode"]))
                        if (existingTermsOfUseVersion != null && existingTermsOfUseVersion.Value.Content.GetAllValues().ChildNodes.Any(x => x.Language == valueNode.Language))
                            continue;
                    allMissingTranslations.Add(valueNode.Language);
                }
            }
            // Listed languages are reset through SetValueFromCulture with an empty string after
            // the scan has finished.
            foreach (var item in allMissingTranslations)
                Model.TermsOfUseVersion.Value.Content.SetValueFromCulture(item, "");

            // If there is no content entry for the master language, the save stops: a warning
            // naming the language is shown and the modal stays open.
            if (!Model.TermsOfUseVersion.Value.Content.GetAllValues().ChildNodes.Any(item => item.Language.Equals(ConfigurationManager.AppSettings["MasterLanguageCode"])))
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Exclamation, String.Format(CommunitySentences.AdministrationMessages.TermsOfUseVersionEditYouMustDefineTermsOfUseIntTheMasterLanguage.Value, ConfigurationManager.AppSettings["MasterLanguageCode"]));
                return new EmptyResult();
            }

            // The parent edit model's key is read from the callback URL query; for example,
            // "...?mkey=ab12&x=1" yields "ab12", and a URL without mkey yields an empty string.
            var mkey = Regex.Match(Model.CallBackUrl.Value, "mkey=(?<mkey>[^&]*)").Groups["mkey"].Value;
            var termsOfUseEditModel = GetModelInstance<TermsOfUseEditModel>(mkey);

            // A new version is appended to the parent's list, which is created when absent. An
            // existing one replaces the entry with the same Id, and Single throws if no entry or
            // more than one entry matches.
            if (Model.TermsOfUseVersion.Value.IsNew)
            {
                if (termsOfUseEditModel.TermsOfUse.Value.Versions.HasValue == false)
                    termsOfUseEditModel.TermsOfUse.Value.Versions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TermsOfUseVersionModelValueNode>();

                Model.TermsOfUseVersion.Value.DefaultLanguage.Value = ConfigurationManager.AppSettings["MasterLanguageCode"];

                termsOfUseEditModel.TermsOfUse.Value.Versions.Value.AddChildNode(Model.TermsOfUseVersion);
            }
            else
                termsOfUseEditModel.TermsOfUse.Value.Versions.Value.ChildNodes.Single(item => item.Value.Id.Value.Value == Model.TermsOfUseVersion.Value.Id.Value.Value).Value = Model.TermsOfUseVersion.Value;

            // The parent model now holds the change, and the opener's callback is left to refresh
            // from it.
            return CloseModalAndCallOpenerCallBackAction();
        }


        /// <summary>
        /// <para>Reloads RTE elements data and renders it's output</para>
        /// </summary>
        protected override ActionResult MultiLanguageChangeInternal(FormCollection frmData)
        {
            // The culture must be updated before the editor is re-initialized so that the editor
            // loads content for the selected language.
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
         
            // multi language render for RTE's
            InitializeVersionContentGenElement();

            // The editor writes its markup straight to the response, which is why the action
            // returns an EmptyResult.
            using (var writer = this.CreateHtmlTextWriter())
            {
                this._rtxaVersionContentGen.Render(writer);
            }

            return new EmptyResult();
        }

        #endregion
    }
}
