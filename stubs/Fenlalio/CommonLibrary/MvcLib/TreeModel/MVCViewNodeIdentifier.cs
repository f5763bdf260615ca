// Stand-in for the maker's framework: the identity of a node shown by a view element (its field's name and label), the type
// another generator version declares an element's node identifier as (the award bulk action's search boxes).
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    using System;

    [Serializable]
    public class MVCViewNodeIdentifier : NodeIdentifier
    {
        // The label of the element's field (as MVCViewElementNodeIdentifier held it before: apart from NodeIdentifier's).
        public new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> Label { get; set; }
    }
}
