// Stand-in for the maker's framework: a password field. It is a text box written as a password input that never shows the value
// its node holds; the value posted under its name goes back into the node.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewPassword : MVCViewTextBox
    {
        public MVCViewPassword()
        {
        }

        public MVCViewPassword(string sentenceCode)
            : base(sentenceCode)
        {
        }

        protected override string InputType => "password";

        protected override bool ShowsValue => false;
    }
}
