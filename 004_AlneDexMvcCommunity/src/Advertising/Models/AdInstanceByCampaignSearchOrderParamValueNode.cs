using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Advertising;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// AdInstanceByCampaignSearchOrderParam Model implementation.
    /// This file is auto generated and any changes will be overwritten
    /// </summary>
    [Serializable]
	public class AdInstanceByCampaignSearchOrderParamValueNode : EnumValueNodeBase<AdInstanceByCampaignSearchOrderParamDataContract>
	{
	    /// <summary>
        /// Default constructor
        /// </summary>
        public AdInstanceByCampaignSearchOrderParamValueNode() 
        {
        }
	
	    /// <summary>
        /// Constructor from value
        /// </summary>
        public AdInstanceByCampaignSearchOrderParamValueNode(AdInstanceByCampaignSearchOrderParamDataContract value) : base(value) 
        {        
        }
		
		/// <summary>
        /// Compares the node value with the name of an AdInstanceByCampaignSearchOrderParamDataContract member
        /// </summary>
        public static bool operator ==(AdInstanceByCampaignSearchOrderParamValueNode v1, string v2)
		{
            // A null node and a node with no value are both treated as empty. Empty is equal to a
            // null, empty or whitespace-only string and unequal to any name.
            if(!ReferenceEquals(v1, null))
		    {
                if (v1.Value != null)
		        {
		            if (!string.IsNullOrWhiteSpace(v2))
		            {
                        // Enum.Parse is case-sensitive here and throws ArgumentException for a
                        // string that is not a member name. For example, comparing with "Foo"
                        // throws rather than returning false.
                        return v1.Value.Value.Equals((AdInstanceByCampaignSearchOrderParamDataContract) Enum.Parse(typeof(AdInstanceByCampaignSearchOrderParamDataContract), v2));
                    }
			        return false;
		        }
            }
        
            // The code reaches this point only when the node or its value is null. In that case a
            // blank string counts as a match.
            if(string.IsNullOrWhiteSpace(v2))
		    {
                return true;
            }	
            
            return false;
        }
		
		/// <summary>
        /// Compares the node value with the name of an AdInstanceByCampaignSearchOrderParamDataContract member
        /// </summary>
        public static bool operator !=(AdInstanceByCampaignSearchOrderParamValueNode v1, string v2)
		{
            // This mirrors operator == case for case, so (a != s) is always !(a == s). That
            // includes the exception when the string is not a member name.
            if(!ReferenceEquals(v1, null))
		    {
                if (v1.Value != null)
		        {
		            if (!string.IsNullOrWhiteSpace(v2))
		            {
                        return !v1.Value.Value.Equals((AdInstanceByCampaignSearchOrderParamDataContract) Enum.Parse(typeof(AdInstanceByCampaignSearchOrderParamDataContract), v2));
                    }
			        return true;
		        }
            }
        
            if(!string.IsNullOrWhiteSpace(v2))
		    {
                return true;
            }	
            
            return false;
        }
		
		/// <summary>
		/// Get hash code.
		/// </summary>
		public override int GetHashCode()
		{
			// This override exists only to pair with Equals, because the class defines == and !=.
			// It keeps the base behaviour.
			return base.GetHashCode();
		}
		    
	    /// <summary>
		/// Check for equality.
		/// </summary>
		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
	} // AdInstanceByCampaignSearchOrderParamValueNode class
} // namespace
