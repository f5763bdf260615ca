// Stand-in for the maker's framework: the generated base of MetaObjectContextModel (the context in which a meta object is shown).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class MetaObjectContextModelGenerated : MVCInstanceModelBase
    {
        protected MetaObjectContextModelGenerated()
        {
            Id = new Int64ValueNode();
            AddChildNode(Id);
            Name = new StringValueNode();
            AddChildNode(Name);
            ObjectClassName = new StringValueNode();
            AddChildNode(ObjectClassName);
            FieldName = new StringValueNode();
            AddChildNode(FieldName);
            Value = new StringValueNode();
            AddChildNode(Value);
            MetaObjectContextOption = new MetaObjectContextOptionValueNode();
            AddChildNode(MetaObjectContextOption);
            CompanyCode = new StringValueNode();
            AddChildNode(CompanyCode);
            PageIdentification = new PageIdentificationModelValueNodeCollectionValueNode();
            AddChildNode(PageIdentification);
            MetaUserAttribute = new MetaUserAttributeModelValueNodeCollectionValueNode();
            AddChildNode(MetaUserAttribute);
        }

        // The stored context's id (none for a new one).
        public Int64ValueNode Id { get; set; }

        public StringValueNode Name { get; set; }

        public StringValueNode ObjectClassName { get; set; }

        public StringValueNode FieldName { get; set; }

        public StringValueNode Value { get; set; }

        public MetaObjectContextOptionValueNode MetaObjectContextOption { get; set; }

        // The company whose context it is.
        public StringValueNode CompanyCode { get; set; }

        // The pages the context applies to (the screens look one up by its PageId).
        public PageIdentificationModelValueNodeCollectionValueNode PageIdentification { get; set; }

        // The user attributes of the context's objects.
        public MetaUserAttributeModelValueNodeCollectionValueNode MetaUserAttribute { get; set; }
    }
}
