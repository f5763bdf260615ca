// Stand-in for the maker's framework: a meta object context a search found (its name, object class, field and state).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class MetaObjectContextSearchQueryResultSetModel : MVCModelBase
    {
        public MetaObjectContextSearchQueryResultSetModel()
        {
            AddChildNode(Id);
            AddChildNode(Name);
            AddChildNode(ObjectClassName);
            AddChildNode(FieldName);
            AddChildNode(ActivationState);
        }

        public Int64ValueNode Id { get; } = new Int64ValueNode();

        public StringValueNode Name { get; } = new StringValueNode();

        public StringValueNode ObjectClassName { get; } = new StringValueNode();

        public StringValueNode FieldName { get; } = new StringValueNode();

        public BaseStateValueNode ActivationState { get; } = new BaseStateValueNode();
    }
}
