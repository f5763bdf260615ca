using System;
using AlneDex.Mvc.Community.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.TreeModel.Validators;
using Fenlalio.CommonLibrary.Validation;
using AlneDex.Services.Community.Contracts.Common;

using Fenlalio.CommonLibrary.MvcLib.STS;

namespace AlneDex.Mvc.Community.Common.Models
{
    /// <summary>
    /// <para>
    /// To add custom properties and overrides, please edit <see cref="CustomSettingModelValueNode"/>.
    /// </para>
    /// </summary>
    [System.Serializable]
    public class CustomSettingModelValueNode : CustomSettingModelValueNodeGenerated
    {

        /// <summary>
        /// Parameterless constructor for serialization.
        /// </summary>
        public CustomSettingModelValueNode():base()
        {
        }
        /// <summary>
        /// Wraps an existing CustomSettingModel as a value node.
        /// </summary>
        public CustomSettingModelValueNode(CustomSettingModel value):
            base(value)
        {
        }    
    }

    /// <summary>
    /// <para>
    /// To add custom properties and overrides, please edit <see cref="CustomSettingModelCollection"/>.
    /// </para>
    /// </summary>
    [System.Serializable]
    public class CustomSettingModelCollection : CustomSettingModelCollectionGenerated
    {
        /// <summary>
        /// Container node for CustomSettingModel instances; it adds nothing to the generated base.
        /// </summary>
        public CustomSettingModelCollection() : base()
        {
        }
    }

    /// <summary>
    /// <para>
    /// To add custom properties and overrides, please edit <see cref="CustomSettingModelValueNodeCollectionValueNode"/>.
    /// </para>
    /// </summary>
    [System.Serializable]
    public class CustomSettingModelValueNodeCollectionValueNode : CustomSettingModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Collection of CustomSettingModelValueNode wrappers; its behavior is inherited unchanged.
        /// </summary>
        public CustomSettingModelValueNodeCollectionValueNode() : base()
        {
        }
    }
    
    
    /// <summary>
    /// <para>
    /// To add custom properties and overrides, please edit <see cref="CustomSettingPropertyValueNode"/>.
    /// </para>
    /// </summary>
    [System.Serializable]
    public class CustomSettingPropertyValueNode : EnumValueNodeBase<CustomSettingPropertyDataContract>
    {
        /// <summary>
        /// Enum-backed value node whose Value is nullable.
        /// </summary>
        public CustomSettingPropertyValueNode():base()
        {
        }
        public CustomSettingPropertyValueNode(CustomSettingPropertyDataContract value)
            : base(value)
        {            
        }
    
        /// <summary>
        /// Compares the node with an enum member name. A null node or a node with no value equals
        /// only a null, empty or whitespace string.
        /// </summary>
        public static bool operator ==(CustomSettingPropertyValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null))
            {
                if(v1.Value.HasValue)
                {
                    // Enum.Parse throws on a non-blank string that is not a member name, so the
                    // comparison can raise an exception.
                    if(!string.IsNullOrWhiteSpace(v2))
                        return v1.Value.Value == (CustomSettingPropertyDataContract)Enum.Parse(typeof(CustomSettingPropertyDataContract), v2);
                    else
                        return false;
                }
                
            }
            // Reached when the node is null or has no value; only a blank string counts as equal.
            if(string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Written as the inverse of ==, including the blank-string cases. The two operators must
        /// be changed together.
        /// </summary>
        public static bool operator !=(CustomSettingPropertyValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null))
            {
                if(v1.Value.HasValue)
                {
                    // Enum.Parse throws here too on a non-blank string that is not a member name.
                    if(!string.IsNullOrWhiteSpace(v2))
                        return v1.Value.Value != (CustomSettingPropertyDataContract)Enum.Parse(typeof(CustomSettingPropertyDataContract), v2);
                    else
                        return true;        
                }
            }
            // Reached when the node is null or has no value; any non-blank string counts as
            // unequal.
            if(!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }
    
        /// <summary>
        /// Overridden only alongside the operators; hashing stays with the base.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    
        /// <summary>
        /// Equality with objects goes to the base; the string operators above do not affect it.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
    
    /// <summary>
    /// <para>
    /// To add custom properties and overrides, please edit <see cref="CustomSettingPropertyValueNodeCollection"/>.
    /// </para>
    /// </summary>
    [System.Serializable]
    public class CustomSettingPropertyValueNodeCollection :
        PrimitiveValueNodeCollectionBase<CustomSettingPropertyValueNode, CustomSettingPropertyDataContract?>
        {
        /// <summary>
        /// Collection of nullable property-enum value nodes.
        /// </summary>
        public CustomSettingPropertyValueNodeCollection():base()
        {
        }
        }
        
    /// <summary>
    /// This class performs validations over the corresponding model.
    /// <para>
    /// To add custom validations, please edit <see cref="CustomSettingModelValidator"/>.
    /// </para>
    /// </summary>
    [System.Serializable]
    public class CustomSettingModelValidator : CustomSettingModelValidatorGenerated
    {
        /// <summary>
        /// The generated validator accepts every node, so custom checks belong here.
        /// </summary>
        public CustomSettingModelValidator():base()
        {
        }
    }
}
