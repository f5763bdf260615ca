// Stand-in for the maker's framework: builds the suggestion of a lookup field for one item.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System;

    public class MVCViewAutoCompleteRowCreator<TNode>
    {
        private readonly Func<int, TNode, MVCViewAutoCompleteRow> create;

        public MVCViewAutoCompleteRowCreator(Func<int, TNode, MVCViewAutoCompleteRow> create)
        {
            this.create = create;
        }

        public MVCViewAutoCompleteRow Create(int rowIndex, TNode item) => create(rowIndex, item);
    }
}
