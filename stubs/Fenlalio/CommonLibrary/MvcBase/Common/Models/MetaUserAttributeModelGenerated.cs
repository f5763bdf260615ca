// Stand-in for the maker's framework: the generated base of MetaUserAttributeModel (a user-defined attribute of a meta object).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class MetaUserAttributeModelGenerated : MVCEntityModelBase
    {
        protected MetaUserAttributeModelGenerated()
        {
            Name = new StringValueNode();
            AddChildNode(Name);
            Type = new StringValueNode();
            AddChildNode(Type);
            IsRequired = new BooleanValueNode();
            AddChildNode(IsRequired);
            Deleted = new BooleanValueNode();
            AddChildNode(Deleted);
            Key = new StringValueNode();
            AddChildNode(Key);
            Text = new StringValueNode();
            AddChildNode(Text);
            LimitedValues = new StringValueNode();
            AddChildNode(LimitedValues);
            IsMultiSelection = new BooleanValueNode();
            AddChildNode(IsMultiSelection);
            CompanyCode = new StringValueNode();
            AddChildNode(CompanyCode);
            ObjectClassName = new StringValueNode();
            AddChildNode(ObjectClassName);
        }

        public StringValueNode Name { get; set; }

        public StringValueNode Type { get; set; }

        public BooleanValueNode IsRequired { get; set; }

        // Marked when the attribute is removed from its context (the save passes on the deletion).
        public BooleanValueNode Deleted { get; set; }

        // The attribute's key and label.
        public StringValueNode Key { get; set; }

        public StringValueNode Text { get; set; }

        // The values it may take (a list of one type), and whether several may be chosen.
        public StringValueNode LimitedValues { get; set; }

        public BooleanValueNode IsMultiSelection { get; set; }

        public StringValueNode CompanyCode { get; set; }

        // The class of the objects the attribute belongs to.
        public StringValueNode ObjectClassName { get; set; }
    }
}
