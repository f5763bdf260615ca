// Stand-in for the maker's framework: makes the radio button of a group for a value node.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System;

    public class MVCViewRadioButtonCreator<TNode>
    {
        private readonly Func<TNode, MVCViewRadioButton> create;

        public MVCViewRadioButtonCreator(Func<TNode, MVCViewRadioButton> create)
        {
            this.create = create;
        }

        public MVCViewRadioButton Create(TNode node) => create(node);
    }
}
