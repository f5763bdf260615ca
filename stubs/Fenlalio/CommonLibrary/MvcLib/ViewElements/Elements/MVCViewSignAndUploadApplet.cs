// Stand-in for the maker's framework: the applet that signs a file with the user's certificate and uploads it (no applet runs here:
// it writes its place on the page).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewSignAndUploadApplet : MVCViewElement
    {
        public MVCViewSignAndUploadApplet(string sentenceCode)
            : base(sentenceCode)
        {
        }

        protected override string TagName => "div";
    }
}
