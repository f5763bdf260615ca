/*
 * Wraps the contract enum in a tree value node and lets it be compared with enum names given as
 * strings; the collection holds nullable values.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
    public partial class UserAccessGetByUserIdOrderParamValueNode : EnumValueNodeBase<UserAccessGetByUserIdOrderParamDataContract>
	{

		/// <summary>
		/// parameterless constructor
		/// </summary>	
		public UserAccessGetByUserIdOrderParamValueNode()
		{
		}
		
		/// <summary>
		/// parameterized constructor
		/// </summary>
		/// <param name="value" type="UserAccessGetByUserIdOrderParamDataContract">value</param>
		public UserAccessGetByUserIdOrderParamValueNode(UserAccessGetByUserIdOrderParamDataContract value)
		:base(value){}

        /// <summary>
        /// A null node or null Value equals only a null or blank string; otherwise the string goes
        /// through Enum.Parse, which throws on an unknown name, so a node holding a value compared
        /// with " " returns false.
        /// </summary>
        public static bool operator ==(UserAccessGetByUserIdOrderParamValueNode v1, string v2)
        {
            // object.Equals is used because v1 == null would call this same operator and recurse.
            if (!object.Equals(v1, null) && v1.Value != null)
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((UserAccessGetByUserIdOrderParamDataContract)Enum.Parse(typeof(UserAccessGetByUserIdOrderParamDataContract), v2));
                else
                    return false;
            if (string.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }

        /// <summary>
        /// Exact negation of ==: a missing value differs from any non-blank string.
        /// </summary>
        public static bool operator !=(UserAccessGetByUserIdOrderParamValueNode v1, string v2)
        {
            if (!object.Equals(v1, null) && v1.Value != null)
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((UserAccessGetByUserIdOrderParamDataContract)Enum.Parse(typeof(UserAccessGetByUserIdOrderParamDataContract), v2));
                else
                    return true;
            if (!string.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }

        /// <summary>
        /// Defining == calls for overriding Equals and GetHashCode; both defer to the base, so
        /// object equality ignores the string operators.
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

    [Serializable]
    public partial class UserAccessGetByUserIdOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<UserAccessGetByUserIdOrderParamValueNode, UserAccessGetByUserIdOrderParamDataContract?>
    {
    }
}
