// Stand-in for the maker's framework: a line break between elements.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewBreakline : MVCViewElement
    {
        public MVCViewBreakline()
        {
        }

        public MVCViewBreakline(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // The element with the controller of its screen (as another generator version builds it).
        public MVCViewBreakline(string sentenceCode, Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller)
            : this(sentenceCode)
        {
            Controller = controller;
        }

        protected override string TagName => "br";
    }
}
