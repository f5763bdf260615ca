// Stand-in for the maker's framework: a link; its triggers (or its URL) say where it goes.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MVCViewLink : MVCViewElement
    {
        // The prefix the other generator version puts before a link's sentence code (the TSA rules bulk action's detail link): none,
        // as the sentence codes are not looked up here (no translator service is rebuilt).
        public static string IdPrefix => string.Empty;

        public MVCViewLink()
        {
        }

        // The element by the id of its metadata (as part 024's opportunity dossier management names it); the optional metadataForm,
        // which no call passes, keeps it apart from the forms above (C# can't overload on names alone).
        public MVCViewLink(string metadataId, byte metadataForm = 0)
            : this(metadataId)
        {
        }

        public MVCViewLink(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // The element with the controller of its screen (as another generator version builds it).
        public MVCViewLink(string sentenceCode, Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller)
            : this(sentenceCode)
        {
            Controller = controller;
        }

        // The same, for the callers that name the sentence code screenCode (the registry configuration bulk action's breadcrumb);
        // the optional screenCodeForm, which no call passes, keeps it apart from the forms above.
        public MVCViewLink(string screenCode, bool screenCodeForm = false)
            : this(screenCode)
        {
        }

        // The same, for the callers that name the sentence code res (part 024's plan management's breadcrumb); the optional resForm,
        // which no call passes, keeps it apart from the forms above.
        public MVCViewLink(string res, uint resForm = 0)
            : this(res)
        {
        }

        // The element with the controller of its screen, its id and its sentence code (as another generator version names them).
        public MVCViewLink(Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller, string id, string elementName)
            : this(elementName, controller)
        {
            Id = id;
        }

        // The codes of the service actions the link is configured by (as the service action configuration answers them).
        public System.Collections.Generic.List<string> ElementIds { get; set; }

        // The element with the resources context its texts are read in (as the full company search's generator version builds it):
        // its sentence code, as no translator service is rebuilt here to read them.
        public MVCViewLink(string sentenceCode = null, Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller = null, string resourcesContext = null)
            : this(sentenceCode ?? resourcesContext, controller)
        {
        }

        // The element by its screen's full action name and its own name (as part 024's supplier evaluation management builds its
        // collapse link): the sentence code of the two joined, as the other pieces name their elements.
        public MVCViewLink(string fullActionName, string elementName)
            : this(fullActionName + "." + elementName)
        {
        }

        // The place of the link among its box's links and the reference data it stands for, as part 024's supplier evaluation
        // management sets them on its perspective links (-1 and none).
        public int Order { get; set; }

        public object ReferenceData { get; set; }

        // The name the link is rendered under (part 024's reply analysis management keys its perspective links in ViewData by it):
        // its name when one is given, else the code it was built with (its screen's prefix and its own name).
        public string RenderedElementName
        {
            get { return Name ?? SentenceCode; }
        }

        public IValueWrapper<string> Text { get; set; }

        public IValueWrapper<string> NavigateUrl { get; set; }

        // The address the link goes to (the name other versions of the generated code give NavigateUrl).
        public IValueWrapper<string> Href
        {
            get { return NavigateUrl; }
            set { NavigateUrl = value; }
        }

        public IValueWrapper<bool> OpenInNewWindow { get; set; }

        // The link's alternative text (read out for it; a link button shows it as its tooltip).
        public IValueWrapper<string> Alt { get; set; }

        // Whether the link is made on the client (the plan edit names it); kept only.
        public bool Dynamic { get; set; }

        // The CSS class and the address as another generator version names them (the ad type management's folder links).
        public string Class
        {
            get { return CssClass; }
            set { CssClass = value; }
        }

        public string href
        {
            get { return Href?.Value; }
            set { Href = new StringValueWrapper(value); }
        }

        // Whether the link's action is called by ajax (its triggers say how).
        public bool UseAjax { get; set; }

        // The arguments of the action the link goes to (its code builds the Href from them).
        public Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection Arguments { get; set; }

        // The arguments as another generator version names them (the categories groups bulk action's detail link).
        public Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection CustomArguments
        {
            get { return Arguments; }
            set { Arguments = value; }
        }

        // The text as another generator version names it (the award bulk action's grid links).
        public IValueWrapper<string> Value
        {
            get { return Text; }
            set { Text = value; }
        }

        // The value shown when no Text is set, read when the link is written.
        public System.Func<object> GetValue { get; set; }

        // The action the link goes to (when no NavigateUrl is set): its URL, or a script when an argument is read in the browser.
        public Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementUrlActionTrigger NavigateUrlTrigger { get; set; }

        // The room left at the link's right (written as its style's padding-right when set).
        public System.Web.UI.WebControls.Unit PaddingRight { get; set; }

        // A link made from a grid column's item template (part 024's request contract documents): its instance is complete once its
        // properties are given; its triggers are added after it.
        public void InitializeTemplate()
        {
        }

        protected override string TagName => "a";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            string url = TextOf(NavigateUrl);
            if (url == null && NavigateUrlTrigger != null)
            {
                url = NavigateUrlTrigger.StaticUrl();
                if (url == null)
                    writer.AddAttribute(HtmlTextWriterAttribute.Onclick, NavigateUrlTrigger.GetScript(this));
            }
            writer.AddAttribute(HtmlTextWriterAttribute.Href, url ?? "#");
            if (OpenInNewWindow != null && OpenInNewWindow.Value)
                writer.AddAttribute(HtmlTextWriterAttribute.Target, "_blank");
            if (!string.IsNullOrEmpty(TextOf(Alt)))
                writer.AddAttribute("aria-label", TextOf(Alt));
            if (!PaddingRight.IsEmpty)
                writer.AddStyleAttribute(HtmlTextWriterStyle.PaddingRight, PaddingRight.ToString());
            base.AddAttributesToRender(writer);
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            string text = TextOf(Text);
            if (text == null && GetValue != null)
                text = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger.ValueOf(GetValue());
            writer.WriteEncodedText(text ?? string.Empty);
        }
    }
}
