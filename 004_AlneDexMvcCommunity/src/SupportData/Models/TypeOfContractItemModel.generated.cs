/*
 * Defines the item model as a set of value nodes, one per field, each holding a value and a
 * ValueNodeStateEnum state. InternalUID and DisplayName are computed from the Id and Description
 * nodes rather than stored. Each Set...ValueNode method replaces the field's node with a new one,
 * marked Persisted unless the caller passes another state. The value-node wrapper lets a model sit
 * inside a NodeBase tree, whose children the adapter's list transforms read through their Value.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.SupportData.Generated;
using Fenlalio.CommonLibrary.MultiLanguage;
using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public partial class TypeOfContractItemModel : MVCEntityModelBase
    {
        /// <summary>
        /// Joins the string forms of the Id and Description nodes with an underscore. A null node
        /// contributes an empty string, so a model with both unset gives "_". The result changes
        /// whenever either node is replaced.
        /// </summary>
        public override string InternalUID
        {
            get
            {
                return $"{Id}_{Description}";
            }
        }
        /// <summary>
        /// The getter always returns the Description node's string form and ignores the base value.
        /// Assigned values are passed to base.DisplayName.
        /// </summary>
        public override string DisplayName
        {
            get
            {
                return $"{Description}";
            }
            set
            {
                base.DisplayName = value;
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public NullableLongValueNode Id { get; set; }
        /// <summary>
        /// Description
        /// </summary>
        public LocalizedStringValueNode Description { get; set; }
        /// <summary>
        /// ExternalID
        /// </summary>
        public StringValueNode ExternalID { get; set; }
        /// <summary>
        /// Disabled
        /// </summary>
        public NullableBooleanValueNode Disabled { get; set; }
        /// <summary>
        /// MappingID
        /// </summary>
        public StringValueNode MappingID { get; set; }
        /// <summary>
        /// UniqueIdentifier
        /// </summary>
        public StringValueNode UniqueIdentifier { get; set; }
        /// <summary>
        /// TypeOfContractsId
        /// </summary>
        public NullableLongValueNode TypeOfContractsId { get; set; }
        /// <summary>
        /// ParentType
        /// </summary>
        public NullableLongValueNode ParentTypeId { get; set; }
        /// <summary>
        /// DefaultLanguage
        /// </summary>
        public StringValueNode DefaultLanguage { get; set; }
        /// <summary>
        /// VersionNumber
        /// </summary>
        public NullableIntValueNode VersionNumber { get; set; }
        /// <summary>
        /// Replaces the whole Id node rather than changing the existing one. The state defaults to
        /// Persisted, so a caller that wants any other state must pass it explicitly.
        /// </summary>
        public void SetIdValueNode(long? value, ValueNodeStateEnum state = ValueNodeStateEnum.Persisted)
        {
            Id = new NullableLongValueNode(value, state);
        }
        /// <summary>
        /// Wraps the per-language dictionary in a new localized node, and the adapter reads these
        /// pairs back through GetAllValues.
        /// </summary>
        public void SetDescriptionValueNode(PersistableDictionary<string> value, ValueNodeStateEnum state = ValueNodeStateEnum.Persisted)
        {
            Description = new LocalizedStringValueNode(value, state);
        }
        public void SetExternalIDValueNode(string value, ValueNodeStateEnum state = ValueNodeStateEnum.Persisted)
        {
            ExternalID = new StringValueNode(value, state);
        }
        public void SetDisabledValueNode(bool? value, ValueNodeStateEnum state = ValueNodeStateEnum.Persisted)
        {
            Disabled = new NullableBooleanValueNode(value, state);
        }
        public void SetMappingIDValueNode(string value, ValueNodeStateEnum state = ValueNodeStateEnum.Persisted)
        {
            MappingID = new StringValueNode(value, state);
        }
        public void SetUniqueIdentifierValueNode(string value, ValueNodeStateEnum state = ValueNodeStateEnum.Persisted)
        {
            UniqueIdentifier = new StringValueNode(value, state);
        }
        public void SetTypeOfContractsIdValueNode(long? value, ValueNodeStateEnum state = ValueNodeStateEnum.Persisted)
        {
            TypeOfContractsId = new NullableLongValueNode(value, state);
        }
        public void SetParentTypeIdValueNode(long? value, ValueNodeStateEnum state = ValueNodeStateEnum.Persisted)
        {
            ParentTypeId = new NullableLongValueNode(value, state);
        }
        public void SetDefaultLanguageValueNode(string value, ValueNodeStateEnum state = ValueNodeStateEnum.Persisted)
        {
            DefaultLanguage = new StringValueNode(value, state);
        }
        /// <summary>
        /// Of the three adapter mappings, only the update mapping sends this node's value to the
        /// service.
        /// </summary>
        public void SetVersionNumberValueNode(int? value, ValueNodeStateEnum state = ValueNodeStateEnum.Persisted)
        {
            VersionNumber = new NullableIntValueNode(value, state);
        }
    }
    public partial class TypeOfContractItemModelValueNode : ValueNodeBase<TypeOfContractItemModel, INode>
    {
        /// <summary>
        /// Wraps a model and its state so it can be a child in a
        /// NodeBase&lt;TypeOfContractItemModelValueNode&gt; tree, the input the adapter's list
        /// transforms take.
        /// </summary>
        public TypeOfContractItemModelValueNode(TypeOfContractItemModel value, ValueNodeStateEnum state = ValueNodeStateEnum.Persisted) : base(value, state)
        {
        }
    }
}
