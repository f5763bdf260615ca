/*
 * IntegrationStateEnumValueNode wraps an IntegrationStateEnumDataContract value as a tree value
 * node. It adds operators that compare the node against an enum member name given as a string. The
 * collection class holds these nodes as nullable enum values.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Services.Community.Contracts.Common;

namespace AlneDex.Mvc.Community.Common.Models
{
    [Serializable]
    public class IntegrationStateEnumValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<AlneDex.Services.Community.Contracts.Common.IntegrationStateEnumDataContract>
    {
		
		public IntegrationStateEnumValueNode()
        {
        }

        public IntegrationStateEnumValueNode(AlneDex.Services.Community.Contracts.Common.IntegrationStateEnumDataContract value) : base(value)
        {
        }

		/// <summary>
		/// A null string, an empty string and a whitespace-only string all count as "no value".
		/// When the node holds a value, such a string gives false. Otherwise the string goes to
		/// Enum.Parse, which throws ArgumentException for text that names no member. For example, a
		/// node holding a member compared with that member's exact name gives true. A null node, or
		/// one without a value, equals only a blank string.
		/// </summary>
		public static bool operator ==(IntegrationStateEnumValueNode v1, string v2)
        {
            // Casting to object makes this a reference check. Comparing v1 with null directly
            // could resolve to this same operator again.
            if ((object)v1 != null && v1.Value.HasValue)
            {
                return string.IsNullOrWhiteSpace(v2) ? false : v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Common.IntegrationStateEnumDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Common.IntegrationStateEnumDataContract),v2));
            }
            return string.IsNullOrWhiteSpace(v2) ? true : false;
        }

        /// <summary>
        /// The result is always the negation of operator == for the same inputs, including the
        /// Enum.Parse exception for an unknown name.
        /// </summary>
        public static bool operator !=(IntegrationStateEnumValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                return string.IsNullOrWhiteSpace(v2) ? true : !(v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Common.IntegrationStateEnumDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Common.IntegrationStateEnumDataContract), v2)));
            }
            return string.IsNullOrWhiteSpace(v2) ? false : true;
        }

		/// <summary>
		/// Both overrides delegate to the base, so node-to-node equality and hashing are unaffected
		/// by the string operators.
		/// </summary>
		public override Int32 GetHashCode()
        {
            return base.GetHashCode();
        }

        public override Boolean Equals(System.Object obj)
        {
            return base.Equals(obj);
        }
    }

    [Serializable]
    public class IntegrationStateEnumValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<IntegrationStateEnumValueNode, IntegrationStateEnumDataContract?>
    {
		
		public IntegrationStateEnumValueNodeCollection()
        {
        }
    }
}
