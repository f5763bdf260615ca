// Stand-in for the maker's framework: makes the option of a drop-down for a model value node (an element creator of value nodes).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    public class MVCViewOptionValueNodeCreator<TNode, T> : MVCViewElementValueNodeCreator<TNode, T, MVCViewOption> where TNode : MVCModelValueNodeBase<T> where T : IMVCModel
    {
        public MVCViewOptionValueNodeCreator(Func<TNode, MVCViewOption> create)
            : base(create)
        {
        }
    }
}
