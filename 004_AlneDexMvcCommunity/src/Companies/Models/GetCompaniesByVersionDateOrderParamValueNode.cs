/*
 * Wraps a value of the companies-by-version-date order enum in a tree-model value node and adds ==
 * and != against a string, parsing the string as an enum member before comparing. A null node, or
 * a node with no value, matches only a null, empty or whitespace string. Object equality and
 * hashing stay with the base class.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models
{
    using DataContracts = AlneDex.Services.Community.Contracts.Companies;    
    
    [System.Serializable]
    public class GetCompaniesByVersionDateOrderParamValueNode : EnumValueNodeBase<DataContracts.GetCompaniesByVersionDateOrderParamDataContract>
    {
        public GetCompaniesByVersionDateOrderParamValueNode()
        {
        }
        
        public GetCompaniesByVersionDateOrderParamValueNode(DataContracts.GetCompaniesByVersionDateOrderParamDataContract value)
            : base(value)
        {
        }
        
        public static bool operator==(GetCompaniesByVersionDateOrderParamValueNode v1, string v2)
        {
            // A null node and a node whose Value is null are handled alike; Value.Value is read
            // only after this check.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse is case-sensitive here and throws on a name it does not
                    // recognize; numeric strings such as "1" also parse.
                    return v1.Value.Value.Equals((DataContracts.GetCompaniesByVersionDateOrderParamDataContract)System.Enum.Parse(typeof(DataContracts.GetCompaniesByVersionDateOrderParamDataContract), v2));
                }
 
                return false;
            }
            else if (string.IsNullOrWhiteSpace(v2))
            {
                // A blank string against a missing value counts as equal, so a null node == "  "
                // is true.
                return true;
            }
 
            return false;
        }
 
        public static bool operator!=(GetCompaniesByVersionDateOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((DataContracts.GetCompaniesByVersionDateOrderParamDataContract)System.Enum.Parse(typeof(DataContracts.GetCompaniesByVersionDateOrderParamDataContract), v2));
                }
 
                // A set value against a blank string is unequal, keeping != the exact negation of
                // == in every branch.
                return true;
            }
            else if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
 
            return false;
        }
        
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
