/*
 * Wraps the order-parameter enum from the service contracts in a tree-model value node, so a
 * query-parameters model can hold it as a child node and track its dirty state. It also supplies a
 * matching collection type. The node adds == and != against a string: a non-blank string is parsed
 * to an enum member and compared with the held value, while a blank or whitespace string stands
 * for "no value".
 */
using AlneDex.Services.Community.Contracts.Users;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class UserAccessLoggingGetByUserCodeAndCompanyCodeOrderParamValueNode : EnumValueNodeBase<UserAccessLoggingGetByUserCodeAndCompanyCodeOrderParamDataContract>  
    {
        public UserAccessLoggingGetByUserCodeAndCompanyCodeOrderParamValueNode()
        {
        }

        public UserAccessLoggingGetByUserCodeAndCompanyCodeOrderParamValueNode(UserAccessLoggingGetByUserCodeAndCompanyCodeOrderParamDataContract value) : base(value)
        {
        }
        
        /// <summary>
        /// A null node or a node with no value gives true only for a blank v2. When a value is
        /// held, a blank v2 gives false and any other string is parsed. Enum.Parse is
        /// case-sensitive and throws when v2 is neither a member name nor a number.
        /// </summary>
        public static bool operator ==(UserAccessLoggingGetByUserCodeAndCompanyCodeOrderParamValueNode v1, string v2)
        {
            if (((Object)v1!=null))
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                        return v1.Value.Value.Equals((UserAccessLoggingGetByUserCodeAndCompanyCodeOrderParamDataContract)Enum.Parse(typeof(UserAccessLoggingGetByUserCodeAndCompanyCodeOrderParamDataContract), v2));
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
        /// Follows the same branches as == and returns the opposite in each one. For example, a
        /// null node compared with a member name gives true, and compared with "" gives false.
        /// </summary>
        public static bool operator !=(UserAccessLoggingGetByUserCodeAndCompanyCodeOrderParamValueNode v1, string v2)
        {
            if (((Object)v1 != null))
            {
                if(v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                        return !v1.Value.Value.Equals((UserAccessLoggingGetByUserCodeAndCompanyCodeOrderParamDataContract)Enum.Parse(typeof(UserAccessLoggingGetByUserCodeAndCompanyCodeOrderParamDataContract), v2));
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
        /// Types that define == are expected to override Equals and GetHashCode; both defer to the
        /// base, so the string operators do not affect object equality.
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
    public class  UserAccessLoggingGetByUserCodeAndCompanyCodeOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<UserAccessLoggingGetByUserCodeAndCompanyCodeOrderParamValueNode,UserAccessLoggingGetByUserCodeAndCompanyCodeOrderParamDataContract?>
     {
        public UserAccessLoggingGetByUserCodeAndCompanyCodeOrderParamValueNodeCollection()
        {
        }
    }
}
