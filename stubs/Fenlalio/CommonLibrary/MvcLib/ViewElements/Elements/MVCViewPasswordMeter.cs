// Stand-in for the maker's framework: a meter of a password's strength, beside the password text box it reads (its id), with the
// texts of its six levels (from too short to outstanding); the page's script shows the level of what is typed.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;

    public class MVCViewPasswordMeter : MVCViewElement
    {
        public MVCViewPasswordMeter(string sentenceCode)
            : base(sentenceCode)
        {
        }

        public string PasswordTextbox { get; set; }

        public string Level0Text { get; set; }

        public string Level1Text { get; set; }

        public string Level2Text { get; set; }

        public string Level3Text { get; set; }

        public string Level4Text { get; set; }

        public string Level5Text { get; set; }

        protected override string TagName => "div";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            if (!string.IsNullOrEmpty(PasswordTextbox))
                writer.AddAttribute("data-password", PasswordTextbox);
            writer.AddAttribute("data-levels", string.Join("|", Level0Text, Level1Text, Level2Text, Level3Text, Level4Text, Level5Text));
        }
    }
}
