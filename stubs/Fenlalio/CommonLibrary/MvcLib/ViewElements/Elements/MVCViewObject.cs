// Stand-in for the maker's framework: an embedded object (an <object> tag); its child elements are its parameters.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewObject : MVCViewContainerElement
    {
        public MVCViewObject(string sentenceCode)
            : base(sentenceCode)
        {
        }

        protected override string TagName => "object";
    }
}
