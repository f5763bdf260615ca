// Stand-in for the maker's framework: the elements a widget holds (its fields, its links): an
// element added without a parent gets the widget as its parent, so the page renders it inside
// the widget only.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    using System.Collections.ObjectModel;

    public class MVCViewOwnedElementCollection : Collection<MVCViewElement>
    {
        private readonly MVCViewElement owner;

        public MVCViewOwnedElementCollection(MVCViewElement owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, MVCViewElement item)
        {
            if (item != null && item.ParentElement == null)
                item.ParentElement = owner;
            base.InsertItem(index, item);
        }
    }
}
