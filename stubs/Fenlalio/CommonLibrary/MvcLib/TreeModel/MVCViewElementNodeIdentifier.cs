// Stand-in for the maker's framework: links a model node to the view element that shows it;
// Name is the name of the element's field, under which its value is posted back.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    using System;

    [Serializable]
    public class MVCViewElementNodeIdentifier : NodeIdentifier
    {
        public MVCViewElementNodeIdentifier(INode node)
        {
            Owner = node;
        }

        // The label of the node's field and its sentence code, which its validation messages name.
        public Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> Label { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> SentenceCode { get; set; }
    }
}
