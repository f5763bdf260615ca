// Stand-in for the maker's framework: links a model node to the view element that shows it;
// Name is the name of the element's field, under which its value is posted back.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    using System;

    [Serializable]
    public class MVCViewElementNodeIdentifier : MVCViewNodeIdentifier
    {
        public MVCViewElementNodeIdentifier(INode node)
        {
            Owner = node;
        }

        // The identifier of a view element (a rule's arguments name the element they are asked for): its id.
        public MVCViewElementNodeIdentifier(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            Name = element?.Id;
        }

        // An element's identity among the screen's sentences (the plan edit's buttons: its code, screen, scope and parent).
        public MVCViewElementNodeIdentifier()
        {
        }

        public string CodeIdentifier { get; set; }

        public string ScreenCode { get; set; }

        public string SentenceType { get; set; }

        public MVCViewElementNodeIdentifier ParentId { get; set; }

        // The label of the node's field (MVCViewNodeIdentifier's) and its sentence code, which its validation messages name.
        public Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> SentenceCode { get; set; }

        // Whether the node stays editable when its parent node is not (part 024's amendment settings dialog's SIIF integration date
        // says it does not).
        public bool IsEditableEvenIfTheParentNodeIsNot { get; set; }
    }
}
