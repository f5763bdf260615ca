/*
 * Prepares and partially refreshes the detail view of an email template. Before the HTML code
 * element is built, the template's HTML is passed through EmailCssHelper.ReplaceCssOnContent
 * together with the stylesheet paths from GetCss. When the culture changes, only the two
 * send-sample buttons and the HTML text area are rebuilt and rendered.
 */
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.ViewElements;
using AlneDex.Mvc.Community.Events.Controllers.Generated;
using AlneDex.Services.Community.Contracts.Events;
using System;
using AlneDex.Services.Community.Contracts;
using System.Web;
using System.Web.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Mvc.Client.Factories;
using Fenlalio.ReferenceData.Services.Enumerations;
using Fenlalio.CommonLibrary.Collections;
using System.Configuration;
using System.IO;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Resources;

namespace AlneDex.Mvc.Community.Events.Controllers
{
    public class EmailTemplateDetailController : Generated.EmailTemplateDetailControllerGenerated
    {
        protected override void FillInitModelRequestMessage(InitEmailTemplateDetailModelRequestMessage req)
        {
            req.Id = ViewId;
        }

        public override void InitializeHTMLCodeElement()
        {
            CustomList<string> css = GetCss();
            // Null or empty HTML is left untouched. The value is copied to a local because a
            // property cannot be passed by ref.
            if(!string.IsNullOrEmpty(Model.EmailTemplatetoView.Value.HTMLCode.Value))
            {
                string code = Model.EmailTemplatetoView.Value.HTMLCode.Value;
                EmailCssHelper.ReplaceCssOnContent(css, ref code);
                // The helper may change the string through ref, so the result is written back to
                // the model.
                Model.EmailTemplatetoView.Value.HTMLCode.Value = code;

            }
            // The base call comes last so the element is built from the rewritten HTML.
            base.InitializeHTMLCodeElement();
        }

        protected override ActionResult MultiLanguageChangeInternal(FormCollection frmData)
        {
            // The culture is updated first so that the initializers below use the newly selected
            // language.
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            InitializeTopToolBarDivToolBarSendSampleButtonElement();
            InitializeBottomToolbarDivToolBarPlaceholderSendSampleButtonElement();
            InitializeHTMLCodeElement();
            //this control is not fully interactive so we update only some elements
            using (var htmlTextWriter = CreateHtmlTextWriter())
            {
                // Output goes straight to the writer instead of through a view, so the action
                // returns EmptyResult.
                _divTopToolBarDivTbToolBarBtnSendSampleButton.Render(htmlTextWriter);
                _divBottomToolbarDivTbToolBarPlaceholderBtnSendSampleButton.Render(htmlTextWriter);
                _txaHTMLCode.Render(htmlTextWriter);
            }
            return new EmptyResult();
        }

        public CustomList<string> GetCss()
        {
            CustomList<string> returnList = new CustomList<string>();
            string defaultCssPath = ConfigurationManager.AppSettings["DefaultCssPath"];
            // The setting is concatenated without a separator: for example, "C:\Web\" with skin
            // "Blue" gives "C:\Web\Skins\Blue\Static\Styles.css".
            string defaultSkinCssPath = String.Format("{0}Skins\\{1}\\Static\\Styles.css", ConfigurationManager.AppSettings["DefaultSkinPath"], CurrentUserContext.OriginalSkinCode);
            // File.Exists returns false for a missing setting or file, so the list can be empty.
            // The default stylesheet always precedes the skin stylesheet.
            if (System.IO.File.Exists(defaultCssPath))
            {
                returnList.Add(defaultCssPath);
            }
            if (System.IO.File.Exists(defaultSkinCssPath))
            {
                returnList.Add(defaultSkinCssPath);
            }
            return returnList;
        }
    }
}
