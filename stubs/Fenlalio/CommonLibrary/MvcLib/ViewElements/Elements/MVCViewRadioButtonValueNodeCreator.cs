// Stand-in for the maker's framework: makes the radio button of a group for a model value node.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    public class MVCViewRadioButtonValueNodeCreator<TNode, T> where TNode : MVCModelValueNodeBase<T> where T : IMVCModel
    {
        private readonly Func<TNode, MVCViewRadioButton> create;

        public MVCViewRadioButtonValueNodeCreator(Func<TNode, MVCViewRadioButton> create)
        {
            this.create = create;
        }

        public MVCViewRadioButton Create(TNode node) => create(node);
    }
}
