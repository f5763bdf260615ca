using System;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class ContractIndexedSearchQueryOrderParamValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<ContractIndexedSearchQueryOrderParamDataContract>
    {
        public ContractIndexedSearchQueryOrderParamValueNode() { }
        public ContractIndexedSearchQueryOrderParamValueNode(ContractIndexedSearchQueryOrderParamDataContract value) : base(value) { }

        /// <summary>
        /// return true if the underlying enum equals the string
        /// </summary>
        public static bool operator ==(ContractIndexedSearchQueryOrderParamValueNode v1, string v2)
        {
            bool result = false;

            if ((object)v1 != null && v1.Value != null)
            {
                result = !string.IsNullOrWhiteSpace(v2) && v1.Value.Value.Equals((ContractIndexedSearchQueryOrderParamDataContract)Enum.Parse(typeof(ContractIndexedSearchQueryOrderParamDataContract), v2));
            }
            else
            {
                // A null node or a node with no value equals only a null, empty or whitespace
                // string.
                result = string.IsNullOrWhiteSpace(v2);
            }

            return result;
        }

        /// <summary>
        /// return true if the underlying enum not equals the string
        /// </summary>
        public static bool operator !=(ContractIndexedSearchQueryOrderParamValueNode v1, string v2)
        {
            bool result = true;

            if ((object)v1 != null && v1.Value != null)
            {
                // A blank string never equals a set value, so the comparison short-circuits before
                // parsing.
                result = string.IsNullOrWhiteSpace(v2) || !v1.Value.Value.Equals((ContractIndexedSearchQueryOrderParamDataContract)Enum.Parse(typeof(ContractIndexedSearchQueryOrderParamDataContract), v2));
            }
            else
            {
                result = !string.IsNullOrWhiteSpace(v2);
            }

            return result;
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines whether the specified object is equal to this instance.
        /// </summary>
        /// <returns>
        /// true if the specified object  is equal to this instance; otherwise, false.
        /// </returns>
        /// <param name="obj">The object to compare with this instance.
        ///                 </param>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
