// Stand-in for the maker's framework: the base of a screen's tool bar of folders (MVCViewToolBarWidget), the type a screen gets to
// change its tool bar once built (OnPageToolBarInitialize).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    public abstract class MVCViewFolderWidget : MVCViewContainerElement
    {
        protected MVCViewFolderWidget()
        {
        }

        protected MVCViewFolderWidget(string sentenceCode)
            : base(sentenceCode)
        {
        }
    }
}
