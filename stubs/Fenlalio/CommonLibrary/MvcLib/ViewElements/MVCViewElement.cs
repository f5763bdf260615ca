// Stand-in for the maker's framework: an element of a screen, built by the controller and
// rendered to HTML by the view; the base renders the tag, its attributes and its contents.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public abstract class MVCViewElement : IMVCViewElement, IMVCViewCompositeElement<MVCViewElement>
    {
        // The attribute that carries the sentences (translated texts) an element's script shows, as JSON.
        public const string SentenceValuesAttributeName = Fenlalio.CommonLibrary.MvcLib.Constants.HtmlAttributes.DATA_SENTENCEVALUES;

        private Dictionary<string, string> attributes;
        private MVCViewElementTriggerCollection onClick;
        private MVCViewElementTriggerCollection onKeyPress;
        private MVCViewElementTriggerCollection onMouseHover;
        private MVCViewElementTriggerCollection onBlur;

        protected MVCViewElement()
        {
        }

        protected MVCViewElement(string sentenceCode)
        {
            SentenceCode = sentenceCode;
        }

        public MVCControllerBase Controller { get; set; }

        // How the element is drawn (a table's print page sets its default mode before writing it; a print version sets Print).
        public MVCViewElementViewMode ViewMode { get; set; }

        public string Id { get; set; }

        public string Name { get; set; }

        public string CssClass { get; set; }

        // The element's inline style as written by its screen.
        public string Style { get; set; }

        // Code of the sentence that translates the element's texts.
        public string SentenceCode { get; set; }

        public void SetSentenceCode(string sentenceCode)
        {
            SentenceCode = sentenceCode;
        }

        public MVCViewElement ParentElement { get; set; }

        // The elements inside this one (a container renders them inside its tag).
        public MVCViewElementCollection<MVCViewElement> ChildElements { get; set; }

        public IValueWrapper<string> HelpText { get; set; }

        public IValueWrapper<string> Title { get; set; }

        // Hidden when this answers false; shown when it is not set or has no value (not set, it answers true: a form never set is
        // printed, a row never set is read as shown).
        // Not set, an element whose Display was set answers whether that display shows it (a Hidden or None one is still written,
        // with display:none, for the page's scripts to show).
        public IValueWrapper<bool?> IsVisible
        {
            get
            {
                if (isVisible != null)
                    return isVisible;
                if (Display == null)
                    return new DelegateValueWrapper<bool?>(() => true);
                return new DelegateValueWrapper<bool?>(() => Display != MVCViewElementDisplay.Hidden && Display != MVCViewElementDisplay.None);
            }
            set { isVisible = value; }
        }

        private IValueWrapper<bool?> isVisible;

        // How the element is laid out (hidden, inline, inline block ...); unset, the page's CSS decides.
        public MVCViewElementDisplay? Display { get; set; }

        // Whether the user can change the element's value (a field not enabled is shown disabled).
        public bool IsEnabled { get; set; } = true;

        public Unit Width { get; set; }

        // When true the element only shows its value: it is written without the name its posted value
        // would be bound back to the model under.
        public IValueWrapper<bool?> AvoidValueBinding { get; set; }

        // The model node the element shows (and, for an input, binds the posted value to).
        public Func<INode> ValueNode { get; set; }

        // Names the node of the model the element shows, for the page's scripts and the posted values.
        public INodeIdentifier NodeId { get; set; }

        public Dictionary<string, string> Attributes => attributes ?? (attributes = new Dictionary<string, string>());

        // Adds the HTML attributes given (none: null) to the element's, as the constructors that take them do.
        protected void AddGivenAttributes(IDictionary<string, string> given)
        {
            foreach (KeyValuePair<string, string> attribute in given ?? new Dictionary<string, string>())
                Attributes[attribute.Key] = attribute.Value;
        }

        // The context an ajax update of the element runs in (a flat tree row's or table's), the context above it, and the name of
        // the element's value within its context: written as the tag's data attributes, which the page's scripts read.
        public string ContextId
        {
            get { return GetAttribute("data-contextid"); }
            set { Attributes["data-contextid"] = value; }
        }

        public string ParentContextId
        {
            get { return GetAttribute("data-parentcontextid"); }
            set { Attributes["data-parentcontextid"] = value; }
        }

        public string ContextVarId
        {
            get { return GetAttribute("data-contextvarid"); }
            set { Attributes["data-contextvarid"] = value; }
        }

        private string GetAttribute(string name)
        {
            string value;
            return attributes != null && attributes.TryGetValue(name, out value) ? value : null;
        }

        // Set whole by an initializer (part 024's supplier replies widget: a reply's link).
        public MVCViewElementTriggerCollection OnClick { get => onClick ?? (onClick = new MVCViewElementTriggerCollection()); set => onClick = value; }

        public MVCViewElementTriggerCollection OnKeyPress => onKeyPress ?? (onKeyPress = new MVCViewElementTriggerCollection());

        // What runs when the value of an input (a text box, a select, a list) is changed.
        public MVCViewElementTriggerCollection OnChange { get; } = new MVCViewElementTriggerCollection();

        // Run when the pointer comes over the element (a quick preview ...).
        public MVCViewElementTriggerCollection OnMouseHover => onMouseHover ?? (onMouseHover = new MVCViewElementTriggerCollection());

        // Run when an input loses the focus (part 024's reply envelope posts a document's edited value back).
        public MVCViewElementTriggerCollection OnBlur => onBlur ?? (onBlur = new MVCViewElementTriggerCollection());

        // The tag the element renders.
        protected abstract string TagName { get; }

        // The key of the context the element's dynamic children are made in (its id in the page, unless the screen sets another:
        // a flat tree bound to the key its data is kept under).
        public string ContextKey
        {
            get { return contextKey ?? ClientId; }
            set { contextKey = value; }
        }

        private string contextKey;

        // The id the element has in the page.
        public string ClientId
        {
            get { return clientId ?? Id; }
            set { clientId = value; }
        }

        private string clientId;

        // The id the element's tag is rendered with (a script of the page finds it by it).
        public string AbsoluteId => Id;

        // Elements (scripts, markers ...) rendered before the element.
        public List<MVCViewElement> Instructions { get; } = new List<MVCViewElement>();

        // More attributes of the tag, read when it renders.
        public MVCViewElementAttributes AddAttributes { get; } = new MVCViewElementAttributes();

        public bool Visible
        {
            get
            {
                bool? visible = isVisible == null ? null : isVisible.Value;
                return visible != false;
            }

            // A fixed visibility (the generated pieces of another framework version set it so).
            set { isVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(value); }
        }

        public virtual void Render(HtmlTextWriter writer)
        {
            if (Visible)
                RenderInternal(writer);
        }

        protected virtual void RenderInternal(HtmlTextWriter writer)
        {
            foreach (MVCViewElement instruction in Instructions)
                instruction.Render(writer);
            AddAttributesToRender(writer);
            writer.RenderBeginTag(TagName);
            WriteChildren(writer);
            writer.RenderEndTag();
        }

        // The name an input posts its value under; the binder puts what is posted under it into the node the input shows.
        protected string PostedName(string name)
        {
            INode node = null;
            try
            {
                node = ValueNode?.Invoke();
            }
            catch (NullReferenceException)
            {
                // the node's owner is not there (yet): nothing to bind
            }
            if (node != null && name != null)
                ValueNodeBinder.RenderedUnder(node, name, Controller?.CurrentModelKey);
            return name;
        }

        protected virtual void AddAttributesToRender(HtmlTextWriter writer)
        {
            if (!string.IsNullOrEmpty(Id))
                writer.AddAttribute(HtmlTextWriterAttribute.Id, Id);
            if (!string.IsNullOrEmpty(CssClass))
                writer.AddAttribute(HtmlTextWriterAttribute.Class, CssClass);
            if (!IsEnabled)
                writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
            if (Title != null && Title.HasValue && !string.IsNullOrEmpty(Title.Value))
                writer.AddAttribute(HtmlTextWriterAttribute.Title, Title.Value);
            if (!Width.IsEmpty)
                writer.AddStyleAttribute(HtmlTextWriterStyle.Width, Width.ToString());
            if (Display == MVCViewElementDisplay.None || Display == MVCViewElementDisplay.Hidden)
                writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            else if (Display == MVCViewElementDisplay.InlineBlock)
                writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "inline-block");
            else if (Display == MVCViewElementDisplay.Block)
                writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "block");
            else if (Display == MVCViewElementDisplay.Inline)
                writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "inline");
            if (onClick != null && onClick.Count > 0)
                writer.AddAttribute(HtmlTextWriterAttribute.Onclick, MVCViewElementTrigger.Script(onClick, this));
            if (onKeyPress != null && onKeyPress.Count > 0)
                writer.AddAttribute("onkeypress", MVCViewElementTrigger.Script(onKeyPress, this));
            if (onMouseHover != null && onMouseHover.Count > 0)
                writer.AddAttribute("onmouseover", MVCViewElementTrigger.Script(onMouseHover, this));
            if (onBlur != null && onBlur.Count > 0)
                writer.AddAttribute("onblur", MVCViewElementTrigger.Script(onBlur, this));
            foreach (KeyValuePair<IValueWrapper<string>, IValueWrapper<string>> attribute in AddAttributes)
                if (TextOf(attribute.Key) != null)
                    writer.AddAttribute(TextOf(attribute.Key), TextOf(attribute.Value) ?? string.Empty);
            if (attributes != null)
                foreach (KeyValuePair<string, string> attribute in attributes)
                    writer.AddAttribute(attribute.Key, attribute.Value);
        }

        protected virtual void WriteChildren(HtmlTextWriter writer)
        {
        }

        // The text of a wrapper, or null when it has none.
        protected static string TextOf(IValueWrapper<string> text)
        {
            return text != null && text.HasValue ? text.Value : null;
        }

        // The text of a value of another type (a value node writes its value).
        protected static string TextOf(IValueWrapper value)
        {
            var text = value as IValueWrapper<string>;
            if (text != null)
                return TextOf(text);
            return value != null && value.HasValue ? value.ToString() : null;
        }

        // The hooks of the element's life that a generated screen sets (each hands the screen's extension method, declared with its
        // Included key, the handler of that moment): before it is built, once built, when let go. Only the screen calls them.
        public Action<Action<MVCViewElementBeforeInitializedTrigger>> BeforeInitialize { get; set; }

        public Action<Action<MVCViewElementInitializedTrigger>> Initialized { get; set; }

        public Action<Action<MVCViewElementDisposedTrigger>> Disposed { get; set; }

        // An element's visibility worked out each time it is read (part 024's buyer dossier work area: a reply's link shown only for a
        // procedure reply).
        public class DelegateMVCViewElementVisibleWrapper : Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>
        {
            public DelegateMVCViewElementVisibleWrapper(Func<bool> visible)
                : base(() => visible())
            {
            }
        }

        // The element's static identity (its kind and its place in the generated code, as the generator numbers them: part 024's
        // procedure edit's notes label and text area, under ELEMENT_IDENT); nothing reads it.
        public ulong ElementIdent { get; set; }

        // Links this element and its children to the nodes of the model they show; they find their nodes by the names they post,
        // so there is nothing more to link.
        public virtual void UpdateModelBinds()
        {
        }
    }
}
