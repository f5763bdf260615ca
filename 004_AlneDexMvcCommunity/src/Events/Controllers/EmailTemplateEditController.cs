/*
 * Edits email templates. Before elements are set up, it stores a helper stylesheet URL and the
 * current user's skin stylesheet URL in the model, and in Create mode it starts from an empty
 * template model. Both save actions run SaveTemplateItem. That method decodes and rewrites each
 * language's HTML, rejects empty bodies, requires an entry in the configured master language, and
 * checks the name against the events service before it persists. After a successful save, a
 * redirect is written through an HTML text writer and an EmptyResult is returned. The modal action
 * renders a trigger that opens the sample-email page with this model's key, send type and selected
 * language.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels.Fields;
using Fenlalio.CommonLibrary.MetaModels.METS;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ColumnFormatters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ColumnFormatters.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Composite;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Composite.MenuGeneration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Composite.ViewElementComposite;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Enums;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Messages;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events.DataContracts;
using System.Web.Mvc;
using System.IO;
using MetaModel = Fenlalio.CommonLibrary.MetaModels.MetaModel;
using System.Web.UI;
using Fenlalio.CommonLibrary.DocumentsManager;
using System.Configuration;
using AlneDex.CommonBusiness.Services.Contracts.Events.Interfaces;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using System.Net;
using AlneDex.Mvc.Community.Events.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Helpers;

namespace AlneDex.Mvc.Community.Events.Controllers
{
    /// <summary>
    /// Controller for the view Email Template Edit
    /// </summary>
    [FenlalioExtendedController()]
    public class EmailTemplateEditController : AlneDex.Mvc.Community.Events.Controllers.Generated.EmailTemplateEditControllerGenerated
    {
        public override void OnBeforeInitializeElements()
        {
            // The stylesheet URLs are placed in the model before the base initialization runs.
            GetSkins();
            base.OnBeforeInitializeElements();


        }



        #region Custom Methods

        protected override void FillModel(AlneDex.Services.Community.Contracts.Events.InitEmailTemplateEditModelResponseMessage resp)
        {
            // The base fills the model from the response first. In the Create perspective the
            // template to save is then replaced with a fresh EmailTemplateModel, discarding
            // whatever the base put there.
            base.FillModel(resp);

            if(Model.CurrentPerspective == EmailTemplateEditPerspectiveEnum.Create)
            {
               Model.EmailTemplatetoSave.Value = new EmailTemplateModel();
            }
        }
        public void GetSkins()
        {
            // This controller instance is created only to build content URLs.
            var controller = new FenlalioControllerBase();
            Model.EmailHelperCustomCss.Value = controller.GenerateContentUrl(@"Styles\EmailHelperCustom.css");

            
            // The path comes from the user's OriginalSkinCode. For example, a code of "Blue" gives
            // "Skins\Blue\Styles.css".
            Model.CustomSkinCss.Value = controller.GenerateContentUrl(string.Format(@"Skins\{0}\Styles.css", CurrentUserContext.OriginalSkinCode));
        }

        public override void InitializeHTMLCodeElement()
        {
        base.InitializeHTMLCodeElement();

            // This is set after the base call so the base initialization cannot overwrite it.
            _rtxaHTMLCode.ConvertUrls = false;
        }
        
        /// <summary>
        /// A redirect to Update is written only when the save succeeded and the template has an id.
        /// Otherwise nothing is written, and the result is an EmptyResult either way.
        /// </summary>
        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            // Save the current template
            if (SaveTemplateItem())
            {

                
                // Generate a new HtmlTextWriter
                using (var writer = CreateHtmlTextWriter())
                {
                    var id = Model.EmailTemplatetoSave.Value.Id.Value;

                    // Write the redirect to action Update with the saved template id as a parameter
                    if (id.HasValue)
                    {
                        WriteRedirectToAction(writer, "Events", "EmailTemplateEdit", "Update", new Dictionary<string, object>
                        {
                            { "id", id.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) }
                        });
                    }


                }




            }

            // Return an empty result
            return new EmptyResult();

        }

        /// <summary>
        /// On a successful save, a redirect to the template management index is written. On
        /// failure, only the messages shown by SaveTemplateItem reach the user.
        /// </summary>
        protected override ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            // Save the current template
            if (SaveTemplateItem() && Model.EmailTemplatetoSave.Value.Name.HasValue)
            {


                // Generate a new HtmlTextWriter
                using (var writer = CreateHtmlTextWriter())
                {
                    // Write the redirect to action Index
                    WriteRedirectToAction(writer, "Events", "EmailTemplateManagement", "Index");
                }


            }

            // Return an empty result
            return new EmptyResult();

        }


        /// <summary>
        /// Checks run in a fixed order: name present, no empty body in any language,
        /// master-language entry present, and name not used by another template. Only after all of
        /// them pass is the template persisted and true returned. Each failing check shows its own
        /// message and yields false.
        /// </summary>
        private bool SaveTemplateItem()
        {

            var result = false;

            if (Model.EmailTemplatetoSave.Value.Name.HasValue)
            {

                // Values are rewritten in place on the model, so entries already processed stay
                // decoded even if a later check fails.
                var containsMasterLanguageCode = false;
                foreach (LocalizedStringValueNode item in Model.EmailTemplatetoSave.Value.HTMLCode.GetAllValues())
                {
                    // Stored values are HTML-encoded, so they are decoded before the body check
                    // and before archive links are rewritten. This runs on every non-null language
                    // entry, including ones the master-language test below skips.
                    if (item.Value == null)
                    {
                        continue;
                    }
                    item.Value = WebUtility.HtmlDecode(item.Value);
                    item.Value = MVCViewTinyMCEScript.encodeArquiveLinks(item.Value);
                    // Substring runs from just after the first "<body>" (6 characters) up to the
                    // first "</body>". For example, "<html><body></body></html>" gives a
                    // zero-length slice and is rejected. If either tag is missing or out of order,
                    // the body check is skipped for that entry.
                    var bodyStart = item.Value.IndexOf("<body>");
                    var bodyEnd = item.Value.IndexOf("</body>");
                    // The length test keeps Substring from getting a negative length. A body
                    // holding only whitespace, such as "<body> </body>", has length 1 and passes.
                    if (bodyStart >= 0 && bodyEnd >= bodyStart + 6 && item.Value.Substring(bodyStart + 6, (bodyEnd - bodyStart - 6)).Length == 0)
                    {
                        // Returning here stops the loop, so language entries after the empty one
                        // are not decoded or rewritten.
                        ShowResultMessage(Fenlalio.CommonLibrary.Messages.MessageType.Error, String.Format(CommonLibrarySentences.CommonMessages.EmailTemplateContentEmpty.Value, item.Language));
                        return false;
                    }
                    // An entry counts only if it has a value and its language equals the
                    // MasterLanguageCode app setting.
                    if (item.HasValue && item.Language.Equals(System.Configuration.ConfigurationManager.AppSettings["MasterLanguageCode"]))
                    {
                        containsMasterLanguageCode = true;
                    }

                }

                if (containsMasterLanguageCode)
                {

                    // Search Email Template by Name
                    bool alreadyExists = false;
                    bool fromEditTemplate = false;


                    // The service client is disposed when the search finishes.
                    using (var client = new EventsServiceClient())
                    {
                        EmailTemplateIndexedSearchResponseMessage response = client.EmailTemplateIndexedSearch(new EmailTemplateIndexedSearchRequestMessage(CurrentUserContext)
                        {

                            QueryParameters = new EmailTemplateIndexedSearchQueryParametersDataContract()
                            {

                                Name = Model.EmailTemplatetoSave.Value.Name.Value
                            }
                        });

                        // With a null response or a null QueryResult, alreadyExists stays false
                        // and the save goes ahead.
                        if (response != null && response.QueryResult != null)
                        {
                            // Find returns the first item whose Name exactly equals the requested
                            // name, or null if none does.
                            EmailTemplateIndexedSearchQueryResultSetDataContract currentEmailTemplate = response.QueryResult.Items.Find(obj => obj.Name == Model.EmailTemplatetoSave.Value.Name.Value);
                            alreadyExists = (currentEmailTemplate != null);

                            // A match counts as the same template only when both ids are equal and
                            // the model has an id. For example, editing template 7 named "Welcome"
                            // finds id 7 and is allowed. A new template with a null id named
                            // "Welcome" is blocked.
                            if (alreadyExists)
                                fromEditTemplate = ((long?)currentEmailTemplate.Id == Model.EmailTemplatetoSave.Value.Id.Value && Model.EmailTemplatetoSave.Value.Id.Value.HasValue);
                        }
                    }

                    // Saving proceeds when no template has this name or when the match is the one
                    // being edited.
                    if (alreadyExists == false || fromEditTemplate == true)
                    {

                        // The master language code from configuration is passed to Persist.
                        Model.EmailTemplatetoSave.Value.Persist(ConfigurationManager.AppSettings["MasterLanguageCode"]);


                        // Show success message
                        AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, this.BuildEntitiesSuccessMessages("Community.Events.EmailTemplate", "EmailTemplate", 5));
                        // This is the only place result becomes true.
                        result = true;

                    }
                    else
                    {
                        // This is the duplicate-name case, where another template already uses
                        // this name, so result stays false.
                        AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, CommonLibrarySentences.CommonMessages.EmailTemplateAlreadyExists.Value);
                    }
                }
                else
                {
                    // This is reached when no language entry with a value matches the master
                    // language code.
                    ShowResultMessage(Fenlalio.CommonLibrary.Messages.MessageType.Error, "Fill the template for the default language: en", "Template");
                }
            }
            else
            {
                // Without a name nothing else is checked, so the HTML is left undecoded.
                ShowResultMessage(Fenlalio.CommonLibrary.Messages.MessageType.Error, "Fill the Template Name", "Template");
            }



            return result;


        }



        #endregion Custom Methods

        #region MVC Rendering Methods

        /// <summary>
        /// Actions to be taken after the MVC activation request is initiated
        /// </summary>
        /// <param name="frmData">Received FormCollection</param>
        /// <returns>Action Result (ContentResult, EmptyResult, RedirectToRouteResult, etc.)</returns>
        protected override ActionResult RefreshModelOpenModalInternal(FormCollection frmData)
        {
            // The trigger opens the SendSampleEmail Index action of the Common area in the
            // "SendSampleEmailDialog" modal. The Esc key does not close it, while a modal close
            // does, and the title is shown.
            var trigger = new MVCViewElementOpenPageInModalDialogBoxTrigger
            {
                ModalDialogId = "SendSampleEmailDialog",
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,
                AreaName = "Common",
                ControllerName = "SendSampleEmail",
                ActionName = "Index",
                WrapWithScriptTags = true,
                Arguments = new MVCViewArgumentCollection
                {
                    new MVCViewArgument
                    {
                        // These three arguments are passed to the dialog's action.
                        Name = "ParentModelKey",
                        Value = Model.ModelKey
                    },
                    new MVCViewArgument
                    {
                        Name = "sendSampleType",
                        Value = Model.SendEmailType
                    },
                    new MVCViewArgument
                    {
                        Name = "languageCode",
                        Value = Model.MultiLanguageSelected
                    }
                }
            };

            // Using a writer to render the trigger
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // The span, with its Controller set to this controller, serves only as the render
                // context for the trigger.
                trigger.Render(new MVCViewSpan(null) { Controller = this }, writer);
            }

            // The trigger output goes through the writer, so the action itself returns an empty
            // result.
            return new EmptyResult();
        }




        #endregion MVC Rendering Methods

    }

}
