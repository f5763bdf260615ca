/*
 * Wraps a BlockTargetTypesDataContract enum value in a tree value node and lets it be compared
 * directly with an enum name string. Null, empty and whitespace strings count as equal to an unset
 * node.
 */
using AlneDex.Services.Community.Contracts.Administration;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administration.Models
{
	[System.Serializable]
    public partial class BlockTargetTypesValueNode : EnumValueNodeBase<AlneDex.Services.Community.Contracts.Administration.BlockTargetTypesDataContract>
    {
        public BlockTargetTypesValueNode()
            : base()
        {
        }

        public BlockTargetTypesValueNode(AlneDex.Services.Community.Contracts.Administration.BlockTargetTypesDataContract value)
            : base(value)
        {
        }


		// Operator overloading for improved comparison
		// Fenlalio note: empty string and null values are treated equal here

		public static bool operator ==(BlockTargetTypesValueNode v1, String v2)
		{
			if (((object)v1 != null) && (v1.Value != null))
			{
				// A set value is compared by parsing the string with Enum.Parse, which is
				// case-sensitive and throws for a name that is not a member. A node holding a
				// member compared with that member's name gives true, and compared with whitespace
				// gives false.
				if (!string.IsNullOrWhiteSpace(v2)) return v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Administration.BlockTargetTypesDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Administration.BlockTargetTypesDataContract), v2));
				return false;
			}

			// A null node or unset value equals only a null or whitespace string.
			return string.IsNullOrWhiteSpace(v2);
		}


		public static bool operator !=(BlockTargetTypesValueNode v1, String v2)
		{
			if (((object)v1 != null) && (v1.Value != null))
			{
				if (!string.IsNullOrWhiteSpace(v2)) return !v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Administration.BlockTargetTypesDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Administration.BlockTargetTypesDataContract), v2));
				return true;
			}

			// Exact negation of the == result for every input, including the Enum.Parse exception
			// for unknown names.
			return !string.IsNullOrWhiteSpace(v2);
		}

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Equals and GetHashCode stay with the base, so the string operators do not change
        /// equality between nodes.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

	}


	[System.Serializable]
    public partial class BlockTargetTypesValueNodeCollection : PrimitiveValueNodeCollectionBase<BlockTargetTypesValueNode, AlneDex.Services.Community.Contracts.Administration.BlockTargetTypesDataContract?>
    {
    }
}
