// Stand-in for the maker's framework: a script block of the page.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MVCViewScript : MVCViewElement
    {
        public MVCViewScript()
        {
        }

        public MVCViewScript(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // The same, for the callers that name the sentence code name (part 024's contract notice view); the optional nameForm,
        // which no call passes, keeps it apart from the other forms (C# can't overload on names alone).
        public MVCViewScript(string name, char nameForm = '\0')
            : this(name)
        {
        }

        public IValueWrapper<string> Script { get; set; }

        // The script's text (the name other versions of the generated code give it).
        public IValueWrapper<string> Text
        {
            get { return Script; }
            set { Script = value; }
        }

        protected override string TagName => "script";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "text/javascript");
            base.AddAttributesToRender(writer);
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            writer.Write(TextOf(Script));
        }
    }
}
