/*
 * Holds the order-parameter enum for the user-code query as a tree-model value node, which the
 * matching query-parameters model creates and adds as a child node. Two static operators let code
 * test the node against an enum name held as a string, and a collection type groups such nodes.
 */
using AlneDex.Services.Community.Contracts.Users;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class UserAccessLoggingGetByUserCodeOrderParamValueNode : EnumValueNodeBase<UserAccessLoggingGetByUserCodeOrderParamDataContract>  
    {
        public UserAccessLoggingGetByUserCodeOrderParamValueNode()
        {
        }

        public UserAccessLoggingGetByUserCodeOrderParamValueNode(UserAccessLoggingGetByUserCodeOrderParamDataContract value) : base(value)
        {
        }
        
        /// <summary>
        /// Whitespace or empty v2 means "unset". It matches only a null node or a node without a
        /// value, while a held value is never equal to it. Otherwise v2 goes through Enum.Parse,
        /// which throws if it matches no member name or number, and the parsed member is compared
        /// with the held value.
        /// </summary>
        public static bool operator ==(UserAccessLoggingGetByUserCodeOrderParamValueNode v1, string v2)
        {
            if (((Object)v1!=null))
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                        return v1.Value.Value.Equals((UserAccessLoggingGetByUserCodeOrderParamDataContract)Enum.Parse(typeof(UserAccessLoggingGetByUserCodeOrderParamDataContract), v2));
                    else
                        return false;
                }
            }
            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Each branch inverts ==, so exactly one of the two operators is true for any pair. For
        /// example, a held value compared with " " gives true here.
        /// </summary>
        public static bool operator !=(UserAccessLoggingGetByUserCodeOrderParamValueNode v1, string v2)
        {
            if (((Object)v1 != null))
            {
                if(v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                        return !v1.Value.Value.Equals((UserAccessLoggingGetByUserCodeOrderParamDataContract)Enum.Parse(typeof(UserAccessLoggingGetByUserCodeOrderParamDataContract), v2));
                    else
                        return true;
                }
            }
            if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Both overrides only defer to the base, which keeps the default equality in place
        /// alongside the custom operators.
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


    /// <summary>
    /// Item values are typed as the nullable enum, so an item can carry no order value at all.
    /// </summary>
    [Serializable]
    public class  UserAccessLoggingGetByUserCodeOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<UserAccessLoggingGetByUserCodeOrderParamValueNode,UserAccessLoggingGetByUserCodeOrderParamDataContract?>
     {
        public UserAccessLoggingGetByUserCodeOrderParamValueNodeCollection()
        {
        }
    }
}
