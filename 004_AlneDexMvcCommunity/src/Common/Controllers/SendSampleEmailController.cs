/*
 * Sends a sample email through the common service, using HTML taken from a parent model when one
 * is linked to the current model. SendSampleInternal looks up the parent by key and, for an email
 * template parent, reads its body HTML, or, for an email content parent, reads both body and title
 * HTML. It then calls SendSampleEmailTo with the current model's item, send type, language,
 * recipient and template, plus the CSS file paths from GetCss. The service response decides
 * whether an error or a success notification goes to the message panel, and the action returns an
 * empty result either way.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Configuration;

using AlneDex.Mvc.Community.Common.Controllers.Generated;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.PopUp.ActionResult;
using Fenlalio.CommonLibrary.MvcBase.Awaitors;
using Fenlalio.CommonLibrary.MvcLib.WebModal;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Messages;
using System.IO;

namespace AlneDex.Mvc.Community.Common.Controllers
{
    public class SendSampleEmailController : SendSampleEmailControllerGenerated
    {
        protected override void FillModel(InitSendSampleEmailModelResponseMessage resp)
        {
            base.FillModel(resp);
        }

        protected override ActionResult SendSampleInternal(FormCollection frmData)
        {
            string emailHtmlCode = null;
            string emailTitleHtmlCode = null;
            // With no parent key, or a parent of any other type, both HTML values stay null and
            // are sent to the service as null.
            if (Model.ParentModelKey.HasValue)
            {
                object parent = GetModelInstance(Model.ParentModelKey.Value);
                if(parent != null)
                {
                    // Template parents supply only body HTML, so the title stays null on this
                    // path.
                    if(parent is EmailTemplateEditModel)
                    {
                        var catParent = ( EmailTemplateEditModel)parent;
                        var txt = catParent.EmailTemplatetoSave;
                        // Each level is checked in turn (the node, its value, the HTMLCode node,
                        // its value), so a partly filled template gives null instead of throwing.
                        if(txt != null && txt.HasValue && txt.Value.HTMLCode != null && txt.Value.HTMLCode.HasValue )
                        {
                            emailHtmlCode = txt.Value.HTMLCode.Value;
                        }
                    }
                    else if (parent is EmailContentEditModel)
                    {
                        var catParent = (EmailContentEditModel)parent;
                        var txt = catParent.CurrentEmailContent;
                        if (txt != null && txt.HasValue && txt.Value.BodyHTMLCode != null && txt.Value.BodyHTMLCode.HasValue)
                        {
                            emailHtmlCode = txt.Value.BodyHTMLCode.Value;
                        }
                        // The title is checked separately from the body, so either one can be sent
                        // without the other.
                        if (txt != null && txt.HasValue && txt.Value.TitleHTMLCode != null && txt.Value.TitleHTMLCode.HasValue)
                        {
                            emailTitleHtmlCode = txt.Value.TitleHTMLCode.Value;
                        }
                    }
                }
            }
            SendSampleEmailToResponseMessage resp = new SendSampleEmailToResponseMessage();
            using (var service = new CommonServiceClient())
            {
                // The client sits in a using block, so it is disposed once the call returns or
                // throws.
                resp = service.SendSampleEmailTo(new SendSampleEmailToRequestMessage(CurrentUserContext)
                {
                    ItemId = Model.ItemId.Value,
                    SendSampleType = Model.SendSampleType.Value,
                    LanguageCode = Model.LanguageCode.Value,
                    SendTo = Model.EmailTo.Value,
                    HtmlCode = emailHtmlCode,
                    TitleHtmlCode = emailTitleHtmlCode,
                    TemplateId =Model.TemplateId.Value,
                    CssStyle = GetCss()
                });
            }
            // A null response and an empty error message both count as success. For example, a
            // null resp shows the SampleEmailSuccess notification.
            if( resp != null && !String.IsNullOrEmpty(resp.ErrorMessage))
            {
                AddMessageToPanel(MessageType.Error, resp.ErrorMessage);
            }
            else{
                //Display a message to the user
                AddMessageToPanel(MessageType.Notification, CommonLibrarySentences.CommonMessages.SampleEmailSuccess.Value);
            }
            // The user gets feedback only through the message panel, because nothing is rendered
            // here.
            return new EmptyResult();
        }

        /// <summary>
        /// Builds a list of up to two CSS file paths and keeps only those that exist on disk, so
        /// the list may be empty. The skin path is plain concatenation: DefaultSkinPath "C:\Web\"
        /// and skin code "Blue" give "C:\Web\Skins\Blue\Static\Styles.css". The setting therefore
        /// needs its own trailing separator.
        /// </summary>
        public CustomListDataContract<string> GetCss()
        {
            CustomListDataContract<string> holder = new CustomListDataContract<string>();
            string cssPath = ConfigurationManager.AppSettings["DefaultCssPath"];
            string fenlalioPath = string.Format(@"{0}Skins\{1}\Static\Styles.css",
                ConfigurationManager.AppSettings["DefaultSkinPath"],
                CurrentUserContext.OriginalSkinCode);
            
            // File.Exists returns false for a missing setting (null), so an absent key just drops
            // that entry.
            if (System.IO.File.Exists(cssPath))
            {
                holder.Add(cssPath);
            }
            if (System.IO.File.Exists(fenlalioPath))
            {
                holder.Add(fenlalioPath);
            }
            return holder;
        }
    }
}
