/*
 * Serves the tendering timeline widget by writing its HTML straight to the response and returning
 * an empty result. Index renders the timeline container; ShowHideTimeline flips the shown state,
 * rebuilds the toggle link, timeline div and legend image, and renders those three. The shown
 * state lives in Model.IsShowingTimeline, and the toggle link's label and CSS class are read from
 * it, so it must be updated before the link is initialized. The Flash embed script and the legend
 * image URL are built from model values and from the current user's company and language.
 */
using System;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class TimelineWidgetController : TimelineWidgetControllerGenerated
    {
        /// <summary>
        /// Per-instance guard so the CORS header is added at most once, even if AddHeader is called
        /// several times in one request.
        /// </summary>
        private bool headerAdded = false;

        private void AddHeader()
        {
            if (!this.headerAdded)
            {
                this.Response.Headers.Add("Access-Control-Allow-Origin", "*");
                this.headerAdded = true;
            }
        }

        protected override void Initialize(RequestContext requestContext)
        {
            // Set before base.Initialize so that the base initialization already sees it.
            this.AvoidInitializingElements = true;
            base.Initialize(requestContext);
        }

        public override void InitializeShowHideElement()
        {
            base.InitializeShowHideElement();

            // The client-side toggleTimeline call gets the link's own client id as a literal
            // argument.
            this._lnkShowHide.OnClick.Add(
             new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger
             {
                 MethodName = "toggleTimeline",
                 InsertThisLiteralAsFirstArgument = false,
                 Arguments = new MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                 {
                     new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                     {
                         Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                         {
                             Value = this._lnkShowHide.ClientId
                         }
                     }
                 })
             }
            );

            // When the timeline is shown, the link offers hiding (collapse class); otherwise it
            // offers showing (expand class).
            if (this.Model.IsShowingTimeline.Value.Value)
            {
                this._lnkShowHide.HelpText = TenderingMessages.TimelineHideButton;
                this._lnkShowHide.Title = TenderingMessages.TimelineHideButton;
                this._lnkShowHide.Text = TenderingMessages.TimelineHideButton;
                this._lnkShowHide.CssClass = "TimeLineCollapseButton";
            }
            else
            {
                this._lnkShowHide.HelpText = TenderingMessages.TimelineShowButton;
                this._lnkShowHide.Title = TenderingMessages.TimelineShowButton;
                this._lnkShowHide.Text = TenderingMessages.TimelineShowButton;
                this._lnkShowHide.CssClass = "TimeLineExpandButton";
            }
        }

        protected override ActionResult ShowHideTimelineInternal()
        {
            // Stores the negation of the posted flag: a posted true gives a hidden timeline, and a
            // posted false gives a shown one.
            this.Model.IsShowingTimeline.Value = !this.ShowHideTimelineShowTimeline;

            this.InitializeShowHideElement();
            this.InitializeTimeLineTimelineDivElement();
            this.InitializeTimeLineImageElement();

            // Visibility is set after the Initialize calls, so nothing they do can override the
            // values that get rendered.
            if (this.Model.IsShowingTimeline.Value.Value)
            {
                this._sumTimeLineDivTimelineDiv.IsVisible = BooleanValueWrapper.TRUE;
                this._sumTimeLineDivImage.IsVisible = BooleanValueWrapper.TRUE;
            }
            else
            {
                this._sumTimeLineDivTimelineDiv.IsVisible = BooleanValueWrapper.FALSE;
                this._sumTimeLineDivImage.IsVisible = BooleanValueWrapper.FALSE;
            }

            // Output goes straight to the writer, which is why the action returns an EmptyResult
            // rather than a view.
            using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
            {
                _lnkShowHide.Render(htmlWriter);
                _sumTimeLineDivTimelineDiv.Render(htmlWriter);
                _sumTimeLineDivImage.Render(htmlWriter);
            }

            return new EmptyResult();
        }

        public override void InitializeFlashScriptElement()
        {
            // The parameter values are concatenated as they are. The whole URL is then URL-encoded
            // below, so its ? and & are escaped and swfobject receives it as the single xmlURL
            // flashvar.
            string xmlUrl = 
                "../../Tendering/Timeline/Index" +
                "?PPIUniqueIdentifier=" + this.Model.PPI.Value +
                "&DossierUniqueIdentifier=" + this.Model.DossierUniqueIdentifier.Value +
                "&Buyer=" + this.Model.IsBuyerSide.Value.Value +
                "&CompanyCode=" + this.CurrentUserContext.CurrentCompanyCode;

            string swfPath = this.GenerateContentUrl("Flash\\timeline.swf");
            // swfobject.embedSWF replaces the element with the Flash object's client id by the
            // movie, sized 100% wide and 400 high. It requires Flash 9.0.0 and falls back to
            // expressInstall.swf.
            string js = "var flashvars = { xmlURL: \"" + base.Url.Encode(xmlUrl) +
                "\" }; var params = { wmode: \"transparent\" }; swfobject.embedSWF(\"" + swfPath + "\", \"" + this._objTimelineFlash.ClientId +
                "\", \"100%\", \"400\", \"9.0.0\", \"expressInstall.swf\", flashvars, params);";
            // Stored on the model before the base call runs.
            this.Model.TimelineScript.Value = js;

            base.InitializeFlashScriptElement();
        }

        public override void InitializeTimeLineElement()
        {
            base.InitializeTimeLineElement();
            // Buyer and non-buyer views use different runtime-setting keys, so their timeline
            // settings stay apart.
            if (this.Model.IsBuyerSide.Value.Value)
            {
                this._sumTimeLine.UserRuntimeSettingKey = "Timeline_BuyerDossierWorkArea";
            }
            else
            {
                this._sumTimeLine.UserRuntimeSettingKey = "Timeline_OpportunityDossierWorkArea";
            }
        }

        public override void InitializeTimeLineImageElement()
        {
            base.InitializeTimeLineImageElement();

            string language = null;
            // Only these exact codes are passed through; anything else falls back to "en". For
            // example, "es-CO" selects legend_es-CO.png, while "de" or "pt-BR" select
            // legend_en.png.
            switch (this.CurrentUserContext.CurrentLanguage)
            {
                
                case "pt":
                    language = this.CurrentUserContext.CurrentLanguage;
                    break;
                case "es":
                    language = this.CurrentUserContext.CurrentLanguage;
                    break;
                case "fr":
                    language = this.CurrentUserContext.CurrentLanguage;
                    break;
                case "cs":
                    language = this.CurrentUserContext.CurrentLanguage;
                    break;

                case "en":
                    language = this.CurrentUserContext.CurrentLanguage;
                    break;
                case "es-CO":
                    language = this.CurrentUserContext.CurrentLanguage;
                    break;
                default:
                    language = "en";
                    break;



            }

            this._sumTimeLineDivImage.Attributes.Add("style", "background-image:url(" + this.GenerateContentUrl("Images\\Timeline\\legend_" + language + ".png") + ")");
        }

        protected override ActionResult IndexInternal()
        {
            // Sends Access-Control-Allow-Origin: * so the widget markup can be requested from any
            // origin.
            this.AddHeader();
            #region Core
            // Turned off before rendering so that only the timeline container is written.
            this.RenderCommonAjaxElements = false;
            this.InitializeTimeLineElement();
            using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
            {
                _sumTimeLine.Render(htmlWriter);
            }

            return new EmptyResult();
            #endregion
        }
    }
}
