// Stand-in for the maker's framework: a tool bar whose items are the values of an enumeration (the perspectives and folders of a management screen).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    public class MVCViewToolBarWidget<TEnum> : MVCViewContainerElement where TEnum : struct
    {
        public MVCViewToolBarWidget()
        {
        }

        public MVCViewToolBarWidget(string sentenceCode)
            : base(sentenceCode)
        {
        }

        protected override string TagName => "div";
    }
}
