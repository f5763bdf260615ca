/*
 * Wraps the resource-type enum contract in a tree value node that can be compared directly with a
 * string, and adds a matching collection node. Both string operators treat a null node, a node
 * without a value and a null or whitespace string as the same empty state. Any other string is
 * parsed into the enum and compared with the stored value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.CommonBusiness.Services.Contracts.Resources;

namespace AlneDex.CommonBusiness.Mvc.Resources.Models
{
	[Serializable]
	public class ResourceTypeValueNode : EnumValueNodeBase<ResourceTypeDataContract>
	{
		public ResourceTypeValueNode() { }

		public ResourceTypeValueNode(ResourceTypeDataContract value) : base(value) { }


        /// <summary>
        /// A null or valueless node equals only a blank string, and a node with a value never
        /// equals one. Enum.Parse is case-sensitive here and throws ArgumentException for a string
        /// that is neither a member name nor a number.
        /// </summary>
        public static bool operator ==(ResourceTypeValueNode v1, string v2)
        {
            if (ReferenceEquals(v1, null))
            {
                if (String.IsNullOrWhiteSpace(v2))
                    return true;
                else
                    return false;
            }
            if (v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((ResourceTypeDataContract)Enum.Parse(typeof(ResourceTypeDataContract), v2));
                else
                    return false;
            }
            else
            {
                if (String.IsNullOrWhiteSpace(v2))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// For every input pair this returns the opposite of ==, down to the same blank-string and
        /// parse cases.
        /// </summary>
        public static bool operator !=(ResourceTypeValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null))
            {
                if (v1.Value != null)
                {
                    if (!String.IsNullOrWhiteSpace(v2))
                        return !v1.Value.Value.Equals((ResourceTypeDataContract)Enum.Parse(typeof(ResourceTypeDataContract), v2));
                    else
                        return true; ;
                }
            }
            if (!String.IsNullOrWhiteSpace(v2))
                return true;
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

	[Serializable]
	public class ResourceTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<ResourceTypeValueNode, ResourceTypeDataContract?>
	{
		public ResourceTypeValueNodeCollection() { }
	}
}
