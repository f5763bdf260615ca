// Stand-in for the maker's framework: the generated base of the search criteria of meta object contexts.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class MetaObjectContextSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        protected MetaObjectContextSearchQueryParametersModelGenerated()
        {
            AddChildNode(AllWords2Search);
            AddChildNode(Name);
            AddChildNode(FieldName);
            AddChildNode(ObjectClassName);
            AddChildNode(State);
            AddChildNode(OrderParam);
            AddChildNode(StartIdx);
            AddChildNode(EndIdx);
        }

        public StringValueNode Name { get; } = new StringValueNode();

        public StringValueNode FieldName { get; } = new StringValueNode();

        public StringValueNode ObjectClassName { get; } = new StringValueNode();

        // The activation state searched for (the bulk action fixes it to the contexts its action can change).
        public BaseStateValueNode State { get; } = new BaseStateValueNode();

        public MetaObjectContextSearchOrderParamValueNode OrderParam { get; } = new MetaObjectContextSearchOrderParamValueNode();

        // The rows asked for, counted from 1.
        public Int64ValueNode StartIdx { get; } = new Int64ValueNode();

        public Int64ValueNode EndIdx { get; } = new Int64ValueNode();
    }
}
