/*
 * Edits one email content record, whose title and body are HTML held per language, and handles
 * opening a sample-send dialog and saving. Before the base class initializes elements, stylesheet
 * URLs are put on the model, and in the Create perspective the loaded content is replaced by an
 * empty one. Both save actions run SaveEmailContent. It decodes and checks every language value,
 * requires a value for the configured master language, checks the name against the events service,
 * and then persists. All state is shared through Model. Redirects and dialog triggers are written
 * as markup to an HTML writer, so each action returns EmptyResult.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Net;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Attributes;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Services.Contracts.Occurrence.Replies;
using AlneDex.CommonBusiness.Services.Contracts.Occurrence.Written;
using AlneDex.Services.Community.Contracts.Events;
using Fenlalio.CommonLibrary.AltCode;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeCollections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.AttributeTypes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers.ContainerPartitions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.EditButtons;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.EditButtons.ArgumentsBuilders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.EditButtons.Definitions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.EditButtons.EnumDefinitions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.EditButtons.Renderers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ElementReferences;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Extenders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Extenders.EnumTypes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Interactions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Interactions.EditButtons;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.OnDemands;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.SpecializedTypes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Facades.Entities.FacadeMethods;
using Fenlalio.CommonLibrary.Services.Contracts.Facades.Entities.FacadeMethods.Renders.DataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModels.AttributeValues;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModels.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Sel;
using Fenlalio.CommonLibrary.Services.Contracts.Sel.Advanced;
using Fenlalio.CommonLibrary.Services.Contracts.Sel.Advanced.SimpleTypes;
using Fenlalio.CommonLibrary.Services.Contracts.Sel.Advanced.Validation;
using Fenlalio.CommonLibrary.SOA.Common;
using Fenlalio.CommonLibrary.SOA.Common.WSHeaders;
using Fenlalio.CommonLibrary.SOA.Common.WSHeaders.Tokens.UserName;
using Fenlalio.CommonLibrary.SOA.DataContracts;
using Fenlalio.CommonLibrary.SOA.DataContracts.DataContracts;
using Fenlalio.CommonLibrary.SOA.Exceptions;
using Fenlalio.CommonLibrary.SOA.InternalCommunication;
using Fenlalio.CommonLibrary.SOA.InternalCommunication.MimeConverters;
using Fenlalio.CommonLibrary.SOA.InternalCommunication.RequestRoutes;
using Fenlalio.CommonLibrary.SOA.InternalCommunication.RequestUsers;
using Fenlalio.CommonLibrary.SOA.InternalCommunication.Service;
using Fenlalio.CommonLibrary.SOA.Messaging;
using Fenlalio.CommonLibrary.SOA.Messaging.Contractors;
using Fenlalio.CommonLibrary.SOA.Security;
using Fenlalio.CommonLibrary.SOA.Security.Secrets;
using Fenlalio.CommonLibrary.SOA.UserContext;
using Fenlalio.CommonLibrary.SOA.Users;
using Fenlalio.CommonLibrary.SOA.Validation;
using AlneDex.Mvc.Community.Events.Controllers.Generated;

namespace AlneDex.Mvc.Community.Events.Controllers
{
	/// <summary>
	/// MVC controller class for the Events EmailContentEdit MVC component
	/// </summary>
	public class EmailContentEditController : EmailContentEditControllerGenerated
	{

		#region Events Management

		/// <summary>
		/// GetSkins runs first so both stylesheet URLs are on the model before the base
		/// initialization runs.
		/// </summary>
		public override void OnBeforeInitializeElements()
		{
		    GetSkins();
			base.OnBeforeInitializeElements();
		}

		/// <summary>
		/// The base call fills the model from the init response. In the Create perspective,
		/// whatever content it loaded is then replaced by a new empty EmailContentModel, so a
		/// created item never starts from an existing one.
		/// </summary>
		protected override void FillModel(InitEmailContentEditModelResponseMessage resp)
		{
            base.FillModel(resp);
		    if (Model.CurrentPerspective == EmailContentEditPerspectiveEnum.Create)
		    {
		        Model.CurrentEmailContent.Value = new EmailContentModel();
		    }
        }


		#endregion


        #region Get Css Code

        /// <summary>
        /// Builds both URLs with a separately created FenlalioControllerBase, not with this
        /// controller. The skin path comes from the user's OriginalSkinCode, so a code "ABC" gives
        /// the relative path Skins\ABC\Styles.css before URL generation.
        /// </summary>
        public void GetSkins ()
        {
            FenlalioControllerBase baseController = new FenlalioControllerBase();

            Model.EmailHelperCustomCss.Value =
                baseController.GenerateContentUrl(@"Styles\EmailHelperCustom.css");

            Model.CustomSkinCss.Value = 
                baseController.GenerateContentUrl(String.Format(@"Skins\{0}\Styles.css", CurrentUserContext.OriginalSkinCode));
        }

        #endregion

        /// <summary>
        /// URL conversion is switched off only after the base call has set up the body editor
        /// element, so this setting is not overwritten by the base setup.
        /// </summary>
        public override void InitializeBodyCodeGenElement()
        {
            base.InitializeBodyCodeGenElement();
            _rtxaBodyCodeGen.ConvertUrls = false;
        }

        /// <summary>
        /// Builds a trigger that opens Common/SendSampleEmail/Index in a modal with the parent
        /// model key, send type, selected language and template id as arguments. Reading TemplateId
        /// requires CurrentEmailContent.Value to be non-null. The trigger is written as a script
        /// into the response, and no view is returned.
        /// </summary>
        protected override System.Web.Mvc.ActionResult RefreshModelOpenModalInternal(System.Web.Mvc.FormCollection frmData)
        {            
            var sendSampleEmail = new MVCViewElementOpenPageInModalDialogBoxTrigger();

            sendSampleEmail.ModalDialogId = "SendSampleEmailDialog";
            sendSampleEmail.ScrollBar = false;
            sendSampleEmail.EscClose = false;
            sendSampleEmail.ModalClose = true;
            sendSampleEmail.ShowTitle = true;
            sendSampleEmail.IframeScrollBar = true;

            sendSampleEmail.AreaName = "Common";
            sendSampleEmail.ControllerName = "SendSampleEmail";
            sendSampleEmail.ActionName = "Index";
            sendSampleEmail.WrapWithScriptTags = true;
            sendSampleEmail.Arguments = new MVCViewArgumentCollection(new[]
            {new MVCViewArgument {Name = "ParentModelKey", Value = Model.ModelKey},
                new MVCViewArgument { Name = "sendSampleType", Value = Model.SendEmailType },
                new MVCViewArgument { Name = "languageCode", Value = Model.MultiLanguageSelected },
                new MVCViewArgument { Name = "TemplateId", Value = Model.CurrentEmailContent.Value.TemplateId }

            });


            // An MVCViewSpan bound to this controller is passed as the render host, and the writer
            // is disposed after rendering.
            using (var htmlWriter = CreateHtmlTextWriter())
                sendSampleEmail.Render(new MVCViewSpan { Controller = this }, htmlWriter);

            return new EmptyResult();
        }

        /// <summary>
        /// Same ordering as the body editor: the base call runs first, then URL conversion is
        /// turned off on the title editor.
        /// </summary>
        public override void InitializeTitleCodeGenElement()
        {
            base.InitializeTitleCodeGenElement();
            _rtxaTitleCodeGen.ConvertUrls = false;
        }

        /// <summary>
        /// A redirect to the Update action is written only when the save succeeded and the content
        /// has an Id. The Id is formatted with the invariant culture so the route value does not
        /// depend on the server culture. When the save fails, nothing is written and the messages
        /// raised by SaveEmailContent are all the user sees.
        /// </summary>
        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            var isContentSaved = SaveEmailContent();

            if (isContentSaved)
                using (var htmlWriter = CreateHtmlTextWriter())
                    if (Model.CurrentEmailContent.Value.Id.Value.HasValue)
                        WriteRedirectToAction(htmlWriter,
                            "Events",
                            "EmailContentEdit",
                            "Update",
                            new Dictionary<string, object>
                                {

                                    {"Id", Model.CurrentEmailContent.Value.Id.Value.Value.ToString(CultureInfo.InvariantCulture)}
                                }

                        );
            return new EmptyResult();
        }

        /// <summary>
        /// After a successful save with a name value, this writes a redirect back to the content
        /// management list instead of staying on the edit page.
        /// </summary>
        protected override ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            var isContentSaved = SaveEmailContent();

            if (isContentSaved && Model.CurrentEmailContent.Value.Name.HasValue)
                using (var htmlWriter = CreateHtmlTextWriter())
                    WriteRedirectToAction(htmlWriter,
                        "Events",
                        "EmailContentManagement",
                        "Index"
                    );

            return new EmptyResult();
        }

        /// <summary>
        /// Returns true only after Persist has run. The checks run in order: name, each title
        /// value, each body value, presence of master-language content, then name uniqueness. The
        /// first empty value in any language returns false at once. Values already decoded before
        /// that point stay changed in the model.
        /// </summary>
        private Boolean SaveEmailContent()
        {
            var isValid = false;

            if (Model.CurrentEmailContent.Value.Name.Value != null)
            {
                var bodyInsert = false;

                foreach (var emailContentTitleValue in Model.CurrentEmailContent.Value.TitleHTMLCode.GetAllValues())
                {
                    // Entities are decoded before the emptiness check, so escaped markup such as
                    // "&lt;body&gt;&lt;/body&gt;" becomes a real empty body tag and is rejected.
                    emailContentTitleValue.Value = WebUtility.HtmlDecode(emailContentTitleValue.Value);

                    emailContentTitleValue.Value =
                        MVCViewTinyMCEScript.encodeArquiveLinks(emailContentTitleValue.Value);

                    // A value is rejected when it is empty, or when it holds a body element with
                    // nothing between the end of its start tag and </body>. For
                    // "<html><body></body></html>", the text starts at index 12 and </body> is
                    // also at 12, so the length is 0 and the value is rejected.
                    if (emailContentTitleValue.Value.Length == 0
                        || IsBodyContentEmpty(emailContentTitleValue.Value))
                    {
                        ShowResultMessage(Fenlalio.CommonLibrary.Messages.MessageType.Warn,
                                          String.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences
                                                            .CommonMessages.EmailContentTitleEmpty, emailContentTitleValue.Language));
                        return false;
                    }

                    // Either a title or a body value in the master language allows the insert. If
                    // the MasterLanguageCode setting is missing, Equals(null) is false and this
                    // flag is never set.
                    if (emailContentTitleValue.HasValue &&
                        emailContentTitleValue.Language.Equals(ConfigurationManager.AppSettings["MasterLanguageCode"]))
                        bodyInsert = true;
                }

                // Body values are handled by the same rules as titles, with their own warning
                // message.
                foreach (var emailContentBodyValue in Model.CurrentEmailContent.Value.BodyHTMLCode.GetAllValues())
                {
                    emailContentBodyValue.Value = WebUtility.HtmlDecode(emailContentBodyValue.Value);

                    emailContentBodyValue.Value =
                        MVCViewTinyMCEScript.encodeArquiveLinks(emailContentBodyValue.Value);

                    if (emailContentBodyValue.Value.Length == 0
                        || IsBodyContentEmpty(emailContentBodyValue.Value))
                    {
                        ShowResultMessage(Fenlalio.CommonLibrary.Messages.MessageType.Warn,
                                          String.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences
                                                            .CommonMessages.EmailContentBodyEmpty, emailContentBodyValue.Language));
                        return false;
                    }

                    if (emailContentBodyValue.HasValue &&
                        emailContentBodyValue.Language.Equals(ConfigurationManager.AppSettings["MasterLanguageCode"]))
                        bodyInsert = true;
                }

                // Without master-language content nothing is sent to the service, and only a
                // warning is shown.
                if (bodyInsert)
                {
                    var isContentInserted = false;
                    bool isContentFound;
                    
                    // The name lookup uses a new service client that is disposed once the response
                    // has been read.
                    using (var serviceClient = new AlneDex.CommonBusiness.Services.Contracts.Events.EventsServiceClient())
                    {
                        var response = serviceClient.GetEmailContentByName(new GetEmailContentByNameRequestMessage(CurrentUserContext)
                        {
                            EmailContentName = Model.CurrentEmailContent.Value.Name.Value
                        });

                        // The name counts as used by this record only when the found record's Id
                        // equals the model's non-null Id. A new item, whose Id is null, never
                        // matches.
                        isContentFound = response.QueryResult != null;

                        if (isContentFound &&
                            (Model.CurrentEmailContent.Value.Id.Value == response.QueryResult.Id &&
                             Model.CurrentEmailContent.Value.Id.Value != null))
                            isContentInserted = true;
                    }

                    // Persists when no record has the name or the record with that name is the one
                    // being edited. Editing Id 5 with a result Id of 5 saves. A result Id of 7, or
                    // a new item whose name already exists, gives the already-exists warning.
                    if (!isContentFound || isContentInserted)
                    {
                        // The success message is built with UserAction.Create whether the record
                        // is new or updated.
                        Model.CurrentEmailContent.Value.Persist(ConfigurationManager.AppSettings["MasterLanguageCode"]);
                        AddMessageToPanel(
                            Fenlalio.CommonLibrary.Messages.MessageType.Success,
                            BuildEntitiesSuccessMessages(MODEL_NAMESPACE, MY_NAME, (int) UserAction.Create)
                        );
                        
                        isValid = true;
                    }
                    else
                        AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warn,
                                          Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages
                                                .EmailContentAlreadyExists);
                }
                else
                    ShowResultMessage(Fenlalio.CommonLibrary.Messages.MessageType.Warn,
                                      "Fill the Content Definition for the default language: " + ConfigurationManager.AppSettings["MasterLanguageCode"],
                                      "Content Name");
            }
            else
                ShowResultMessage(Fenlalio.CommonLibrary.Messages.MessageType.Warn,
                                  "Fill the Content Name",
                                  "Content Name");

            // Stays false on every path except a completed Persist.
            return isValid;
        }

        /// <summary>
        /// True when the value holds a body element with no text between the end of its start tag
        /// and </body>, or the end of the value when there is no closing tag.
        /// </summary>
        private static bool IsBodyContentEmpty(string html)
        {
            // Ordinal search is case-sensitive, so "<BODY>" is not found and the value counts as
            // having content.
            var start = html.IndexOf("<body", StringComparison.Ordinal);
            if (start < 0)
                return false;
            // A start tag with no closing '>' anywhere after it is treated as empty.
            start = html.IndexOf('>', start);
            if (start < 0)
                return true;
            // Moves past '>' so start points at the first character of the body text. For
            // "<body></body>", '>' is at index 5 and start becomes 6.
            start++;
            var end = html.IndexOf("</body>", start, StringComparison.Ordinal);
            // Without "</body>", the body is taken to run to the end of the value, so "<body>"
            // alone is empty.
            if (end < 0)
                end = html.Length;
            // Only a zero-length span counts as empty. In "<body> </body>", the single space gives
            // end 7 against start 6, so the value passes.
            return end == start;
        }
	}
}
