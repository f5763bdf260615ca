/*
 * Prepares an email content record for editing by passing its title and body HTML, together with
 * the site's stylesheet files, through EmailCssHelper.ReplaceCssOnContent before the base
 * initialization runs. GetCss supplies the stylesheet list from configuration and the user's skin
 * code. When the language changes, the model's culture is updated, the send-sample buttons and
 * both HTML fields are initialized again, and those four controls are rendered straight into the
 * response writer.
 */
using System.Configuration;
using System.IO;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Mvc.Community.Events.Controllers.Generated;
using AlneDex.Services.Community.Contracts.Events;


namespace AlneDex.Mvc.Community.Events.Controllers
{
    public class EmailContentDetailController : EmailContentDetailControllerGenerated 
    {

        protected override void FillInitModelRequestMessage(InitEmailContentDetailModelRequestMessage req) {
            // The init request identifies the record to load by the view's Id.
            req.Id = ViewId;
        }       
        
        public override void InitializeBodyHTMLCodeElement()
        {
            CustomList<string> cssFiles = GetCss();
            // Null or empty body HTML skips the CSS step, but the base initialization still runs.
            if (!string.IsNullOrEmpty(Model.CurrentEmailContent.Value.BodyHTMLCode.Value))
            {
                string bodyHtmlCode = Model.CurrentEmailContent.Value.BodyHTMLCode.Value;
                // Passed by ref so the helper's result can be written back to the model before the
                // base method reads it.
                EmailCssHelper.ReplaceCssOnContent(cssFiles, ref bodyHtmlCode);
                Model.CurrentEmailContent.Value.BodyHTMLCode.Value = bodyHtmlCode;
            }

            base.InitializeBodyHTMLCodeElement();
        }
        
        public override void InitializeTitleHTMLCodeElement()
        {
            CustomList<string> cssFiles = GetCss();
            if (!string.IsNullOrEmpty(Model.CurrentEmailContent.Value.TitleHTMLCode.Value))
            {
                string titleHtmlCode = Model.CurrentEmailContent.Value.TitleHTMLCode.Value;
                EmailCssHelper.ReplaceCssOnContent(cssFiles, ref titleHtmlCode);
                Model.CurrentEmailContent.Value.TitleHTMLCode.Value = titleHtmlCode;
            }

            base.InitializeTitleHTMLCodeElement();
        }

        protected override ActionResult MultiLanguageChangeInternal(System.Web.Mvc.FormCollection frmData)
        {
            // The culture must change first so that the controls initialized next use the newly
            // selected language.
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            InitializeTopToolBarDivToolBarSendSampleButtonElement();
            InitializeBottomToolbarDivToolBarPlaceholderSendSampleButtonElement();
            InitializeTitleHTMLCodeElement();
            InitializeBodyHTMLCodeElement();

            // The output is already written here, so an EmptyResult is returned and no view is
            // rendered.
            using (var sw = CreateHtmlTextWriter())
            {
                _divTopToolBarDivTbToolBarBtnSendSampleButton.Render(sw);
                _divBottomToolbarDivTbToolBarPlaceholderBtnSendSampleButton.Render(sw);
                _txaTitleHTMLCode.Render(sw);
                _txaBodyHTMLCode.Render(sw);
            }

            return new EmptyResult();
        }

        public CustomList<string> GetCss()
        {
            CustomList<string> cssFiles = new CustomList<string>();

            string fileGeneric= ConfigurationManager.AppSettings["DefaultCssPath"];
            // No separator is added after DefaultSkinPath, so it must end with one: "C:\site\"
            // with skin "Blue" gives "C:\site\Skins\Blue\Static\Styles.css".
            string fileSpecific = string.Format("{0}Skins\\{1}\\Static\\Styles.css", ConfigurationManager.AppSettings["DefaultSkinPath"], CurrentUserContext.OriginalSkinCode);

            // Missing files are skipped, so the list holds zero, one or two paths, with the
            // generic file first.
            if (System.IO.File.Exists(fileGeneric))
                cssFiles.Add(fileGeneric);

            if (System.IO.File.Exists(fileSpecific))
                cssFiles.Add(fileSpecific);

            return cssFiles;
        }
        
        
    }
}
