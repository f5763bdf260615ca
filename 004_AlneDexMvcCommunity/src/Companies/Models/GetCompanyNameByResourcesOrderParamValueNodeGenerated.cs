/*
 * Wraps the GetCompanyNameByResourcesOrderParamDataContract enum in a tree-model value node that
 * can be compared with a string, and defines a collection of such nodes over the nullable enum.
 * The == and != operators treat a missing node or an unset value as equal to a null or whitespace
 * string; otherwise they parse the string into the enum and compare the values. Equals and
 * GetHashCode only delegate to the base.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;                
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;    
    using AlneDex.Services.Community.Contracts.Companies;

    /// <summary>
    /// Enum value node for the AlneDex.Services.Community.Contracts.Companies.GetCompanyNameByResourcesOrderParamDataContract type.
    /// </summary>
    [Serializable]
    public class GetCompanyNameByResourcesOrderParamValueNode : EnumValueNodeBase<GetCompanyNameByResourcesOrderParamDataContract>
    {
        public GetCompanyNameByResourcesOrderParamValueNode(): base()
        {            
        }

        public GetCompanyNameByResourcesOrderParamValueNode(GetCompanyNameByResourcesOrderParamDataContract value):base(value)
        {            
        }

        public static bool operator ==(GetCompanyNameByResourcesOrderParamValueNode v1, string v2)
        {
            // A null node and a node with a null value take the same path. A blank v2 against a
            // set value is unequal. Otherwise v2 goes through Enum.Parse, which is case-sensitive,
            // accepts numeric strings such as "1" and throws for text that names no member.
            if (v1?.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value == (GetCompanyNameByResourcesOrderParamDataContract)Enum.Parse(typeof(GetCompanyNameByResourcesOrderParamDataContract), v2);
                }
                return false;
            }
            return string.IsNullOrWhiteSpace(v2);
        }

        public static bool operator !=(GetCompanyNameByResourcesOrderParamValueNode v1, string v2)
        {
            if (v1?.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Mirrors == exactly, so for every input the two operators give opposite
                    // results, and both throw on the same unparsable strings.
                    return v1.Value.Value != (GetCompanyNameByResourcesOrderParamDataContract)Enum.Parse(typeof(GetCompanyNameByResourcesOrderParamDataContract), v2);
                }
                return true;
            }
            return !string.IsNullOrWhiteSpace(v2);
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

    /// <summary>
    /// A collection of enum value nodes for the AlneDex.Services.Community.Contracts.Companies.GetCompanyNameByResourcesOrderParamDataContract type.
    /// </summary>
    [Serializable]
    public class GetCompanyNameByResourcesOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<GetCompanyNameByResourcesOrderParamValueNode, GetCompanyNameByResourcesOrderParamDataContract?>
    {
    }
}
