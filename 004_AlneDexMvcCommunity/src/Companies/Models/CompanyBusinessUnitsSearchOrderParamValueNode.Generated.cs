using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Generated value node for enum value (<see cref="CompanyBusinessUnitsSearchOrderParamValueNode" />).
    /// This file is regenerated when the CPTG is run. 
    /// Note that protected regions won't be preserved in such case. 
    /// If additional logic needs to be added, the appropriate partial class needs to 
    /// be extended instead.
    /// </summary>
    [Serializable] 
    public partial class CompanyBusinessUnitsSearchOrderParamValueNode : EnumValueNodeBase<CompanyBusinessUnitsSearchOrderParamDataContract>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyBusinessUnitsSearchOrderParamValueNode"/> class.
        /// </summary>
        public CompanyBusinessUnitsSearchOrderParamValueNode() : base() {}
    
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyBusinessUnitsSearchOrderParamValueNode"/> class.
        /// </summary>
        /// <param name="value">The value to initialize the current instance with.</param>
        public CompanyBusinessUnitsSearchOrderParamValueNode(CompanyBusinessUnitsSearchOrderParamDataContract value) : base(value) {}
    
        /// <summary>
        /// Compares the node's enum value against its name given as a string. A null node, or a
        /// node with no value, is equal only to a null, empty or whitespace string.
        /// </summary>
        public static bool operator ==(CompanyBusinessUnitsSearchOrderParamValueNode v1, string v2)
        {
            if(
                ((object)v1 != null) && 
                (v1.Value != null)
            )
            {
        
                if(!String.IsNullOrWhiteSpace(v2))
                {
        
                    // Enum.Parse throws on a name it does not recognise and is case sensitive, so
                    // an unknown string raises an exception instead of returning false.
                    return v1.Value.Value.Equals(
                        Enum.Parse(typeof(CompanyBusinessUnitsSearchOrderParamDataContract), v2)
                     );
        
                }
                else
                {
        
                    return false;
        
                }
            }
            else
            {
        
                if(String.IsNullOrWhiteSpace(v2))
                {
            
                    return true;
            
                }
                else
                {
            
                    return false;
            
                }
            }
        }
        
        /// <summary>
        /// Mirrors the == operator case by case, so that != always returns the opposite result,
        /// including when the node or its value is null.
        /// </summary>
        public static bool operator !=(CompanyBusinessUnitsSearchOrderParamValueNode v1, string v2)
        {
            
            
            if(
                ((object)v1 != null) && 
                (v1.Value != null)
            )
            {
        
                if(!String.IsNullOrWhiteSpace(v2))
                {
        
                    return !v1.Value.Value.Equals(
                        Enum.Parse(typeof(CompanyBusinessUnitsSearchOrderParamDataContract), v2)
                    );
        
                }
                else
                {
        
                    return true;
        
                }
            }
            else
            {
        
                if(!String.IsNullOrWhiteSpace(v2))
                {
            
                    return true;
            
                }
                else
                {
            
                    return false;
            
                }
            }
        }

        /// <summary>
        /// Both overrides defer to the base class. They exist only because the operator pair is
        /// declared, and they add no new equality rule.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
