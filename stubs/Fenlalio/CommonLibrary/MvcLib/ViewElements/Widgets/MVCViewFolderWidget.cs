// Stand-in for the maker's framework: the base of a screen's tool bar of folders (MVCViewToolBarWidget), the type a screen gets to
// change its tool bar once built (OnPageToolBarInitialize).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public abstract class MVCViewFolderWidget : MVCViewContainerElement
    {
        protected MVCViewFolderWidget()
        {
        }

        protected MVCViewFolderWidget(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // The folders, and the elements before and after them (a screen fills them through this type too).
        public List<FolderDataContract> Folders { get; } = new List<FolderDataContract>();

        public MVCViewElementCollection<MVCViewElement> LeftElements { get; set; }

        public MVCViewElementCollection<MVCViewElement> RightElements { get; set; }

        // The release of the screen whose sentences name its folders (part 024's budget edit sets it through this type).
        public string ReleaseName { get; set; }

        // The text of a folder from its name and label.
        public System.Func<string, string, Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>> TranslatedTextFunction { get; set; }
    }
}
