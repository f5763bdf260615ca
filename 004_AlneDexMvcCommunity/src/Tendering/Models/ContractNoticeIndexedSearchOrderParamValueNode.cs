/*
 * Value node holding a nullable search-order enum, with == and != operators that compare it
 * against an enum member name given as a string; object equality and hashing are left to
 * EnumValueNodeBase.
 */
using System;
using System.Xml.Serialization;
using AlneDex.CommonBusiness.Shared.Classes.Exceptions;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TranslationManager;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// The collection type pairs this node with the nullable enum, so Value may be null.
	/// </summary>
	[Serializable]
	public class ContractNoticeIndexedSearchOrderParamValueNode : EnumValueNodeBase<ContractNoticeIndexedSearchOrderParamDataContract>
    {
        public ContractNoticeIndexedSearchOrderParamValueNode() : base()
        {
        }
		
		public ContractNoticeIndexedSearchOrderParamValueNode(ContractNoticeIndexedSearchOrderParamDataContract value) : base(value)
        {
        }

        /// <summary>
        /// A null node and a node with a null Value both equal only a null, empty or whitespace
        /// string.
        /// </summary>
        public static bool operator ==(ContractNoticeIndexedSearchOrderParamValueNode v1, string v2)
        {
            // The cast to object forces a reference test; without it, comparing with null would
            // pick one of these string operators and recurse.
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    // Enum.Parse is case-sensitive and throws ArgumentException for an unknown
                    // name, so a misspelt string raises an exception instead of returning false.
                    if (!string.IsNullOrWhiteSpace(v2))
                        return v1.Value.Value.Equals((ContractNoticeIndexedSearchOrderParamDataContract)Enum.Parse(typeof(ContractNoticeIndexedSearchOrderParamDataContract), v2));
                    return false;
                }
            }
            // For example, a null node compared with "   " gives true, and compared with any
            // member name gives false.
            return string.IsNullOrWhiteSpace(v2);
        }

        /// <summary>
        /// Returns the exact negation of == in every case, including the exception for an unknown
        /// name.
        /// </summary>
        public static bool operator !=(ContractNoticeIndexedSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                        return ! v1.Value.Value.Equals((ContractNoticeIndexedSearchOrderParamDataContract)Enum.Parse(typeof(ContractNoticeIndexedSearchOrderParamDataContract), v2));
                    return true;
                }
            }
            return !string.IsNullOrWhiteSpace(v2);
        }
		
        /// <summary>
        /// The string operators do not change Equals or GetHashCode; both keep the base behaviour.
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
