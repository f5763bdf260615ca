/*
 * Wraps the ContractSearchQueryOrderParamDataContract enum in a serializable value node and lets
 * code compare that node directly with an enum name held in a string. A null or blank string
 * stands for no value, and a non-blank string is parsed into the enum before being compared with
 * the stored value; a matching collection type holds several such nodes.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using AlneDex.CommonBusiness.Mvc.Common.Models;
    using AlneDex.Services.Community.Contracts.Tendering;

    [System.Serializable()]
    public class ContractSearchQueryOrderParamValueNode : EnumValueNodeBase<ContractSearchQueryOrderParamDataContract>
    {
        public ContractSearchQueryOrderParamValueNode(): base()
        {
        }

        public ContractSearchQueryOrderParamValueNode(ContractSearchQueryOrderParamDataContract value): base(value)
        {
        }

        /// <summary>
        /// A null node, or a node with no value, equals only a null or blank string, so a valueless
        /// node == "  " is true. A non-blank string goes through Enum.Parse, which throws for a
        /// name the enum does not define.
        /// </summary>
        public static bool operator ==(ContractSearchQueryOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value.Equals((ContractSearchQueryOrderParamDataContract)Enum.Parse(typeof(ContractSearchQueryOrderParamDataContract), v2));
                }

                return false;
            }

            return string.IsNullOrWhiteSpace(v2);
        }

        /// <summary>
        /// Gives the opposite result of == in every case, including the parse of a non-blank
        /// string.
        /// </summary>
        public static bool operator !=(ContractSearchQueryOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((ContractSearchQueryOrderParamDataContract)Enum.Parse(typeof(ContractSearchQueryOrderParamDataContract), v2));
                }

                return true;
            }

            return !string.IsNullOrWhiteSpace(v2);
        }

        /// <summary>
        /// These keep the base equality, so Equals(object) does not follow the string rules of the
        /// operators above.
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

    [System.Serializable()]
    public class ContractSearchQueryOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<ContractSearchQueryOrderParamValueNode, ContractSearchQueryOrderParamDataContract?>
    {
    }
}
