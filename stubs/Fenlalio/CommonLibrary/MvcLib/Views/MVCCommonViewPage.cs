// Stand-in for the maker's framework: the base of a screen's view class. There is no markup
// file: the view picks its elements from ViewData in OnInit and renders the page around the
// root elements the controller built (with the page title and the messages).
namespace Fenlalio.CommonLibrary.MvcLib.Views
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;

    public abstract class MVCCommonViewPage<TModel> : ViewPage<TModel>, IClassView
    {
        public void RenderScreen(ViewContext viewContext, TextWriter output)
        {
            ViewContext = viewContext;
            ViewData = new ViewDataDictionary<TModel>(viewContext.ViewData);
            // Only OnInit runs here, called directly, so handlers on Load, PreRender and the later
            // page events never fire. System.Web.Mvc.ViewPage's own RenderView instead runs the
            // full Web Forms page life cycle.
            OnInit(EventArgs.Empty);
            var writer = new HtmlTextWriter(output);
            Render(writer);
            writer.Flush();
        }

        /// <summary>
        /// The whole document is written by hand, and the page's control tree is never rendered,
        /// unlike Page.Render, which renders its child controls.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            var model = ViewData.Model as MVCInstanceModelBase;
            string title = model?.CurrentPageName != null && model.CurrentPageName.HasValue ? model.CurrentPageName.Value : null;
            writer.Write("<!DOCTYPE html>");
            writer.RenderBeginTag(HtmlTextWriterTag.Html);
            writer.RenderBeginTag(HtmlTextWriterTag.Head);
            writer.Write("<meta charset=\"utf-8\" />");
            writer.RenderBeginTag(HtmlTextWriterTag.Title);
            writer.WriteEncodedText(title ?? string.Empty);
            writer.RenderEndTag();
            writer.Write(ViewData["CSS"] as string);
            if (ViewContext.Controller is MVCControllerBase controller)
            {
                controller.AddScriptsFiles();
                foreach (string file in controller.ScriptFiles)
                    writer.Write("<script type=\"text/javascript\" src=\"" + System.Web.HttpUtility.HtmlAttributeEncode(controller.GenerateContentUrl(file + ".js")) + "\"></script>");
            }
            writer.RenderEndTag();
            writer.RenderBeginTag(HtmlTextWriterTag.Body);
            if (!string.IsNullOrEmpty(title))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "PageTitle");
                writer.RenderBeginTag(HtmlTextWriterTag.H1);
                writer.WriteEncodedText(title);
                writer.RenderEndTag();
            }
            RenderMessages(writer, model);
            foreach (MVCViewElement element in RootElements())
                element.Render(writer);
            writer.RenderEndTag();
            writer.RenderEndTag();
        }

        // The elements the controller put into ViewData that no other element holds.
        private IEnumerable<MVCViewElement> RootElements()
        {
            return ViewData.Values.OfType<MVCViewElement>().Where(e => e.ParentElement == null).Distinct();
        }

        private void RenderMessages(HtmlTextWriter writer, MVCInstanceModelBase model)
        {
            var messages = new List<string>();
            var controllerMessages = ViewData[MVCControllerBase.MessagesKey] as List<string>;
            if (controllerMessages != null)
                messages.AddRange(controllerMessages);
            if (model != null)
                messages.AddRange(model.AllValidationMessages.Select(m => m.Message).Where(m => !string.IsNullOrEmpty(m)));
            if (messages.Count == 0)
                return;
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "ValidationMessages");
            writer.RenderBeginTag(HtmlTextWriterTag.Ul);
            foreach (string message in messages.Distinct())
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Li);
                writer.WriteEncodedText(message);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }
    }
}
