/*
 * Value node holding a nullable IDCardTypeDataContract, with == and != operators that compare it
 * against an enum member name given as a string. A blank string (null, empty or whitespace)
 * matches a node that is null or holds no value. IDCardTypeValueNodeCollection is a collection of
 * these nodes over nullable enum values.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class IDCardTypeValueNode:EnumValueNodeBase<IDCardTypeDataContract>
    {
        public IDCardTypeValueNode() : base() { }
        public IDCardTypeValueNode(IDCardTypeDataContract value) : base(value) { }

        /// <summary>
        /// A node holding a value, compared with that value's member name, gives true; compared
        /// with a blank string, it gives false. Enum.Parse is case-sensitive here and also accepts
        /// numeric strings. It throws ArgumentException for a non-blank name that is not a member,
        /// but only when the node has a value. An empty or null node against any non-blank string
        /// returns false without parsing.
        /// </summary>
        public static bool operator ==(IDCardTypeValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                return !string.IsNullOrWhiteSpace(v2) && v1.Value.Value.Equals((IDCardTypeDataContract)Enum.Parse(typeof(IDCardTypeDataContract), v2));
            }
            else
                if (string.IsNullOrWhiteSpace(v2))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Exact negation of == in every branch, including the same exception for an unknown name
        /// when the node has a value.
        /// </summary>
        public static bool operator !=(IDCardTypeValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                return string.IsNullOrWhiteSpace(v2) || !v1.Value.Value.Equals((IDCardTypeDataContract)Enum.Parse(typeof(IDCardTypeDataContract), v2));
            }
            else
                if (!string.IsNullOrWhiteSpace(v2))
                return true;
            else
                return false;
        }

        /// <summary>
        /// GetHashCode and Equals only forward to the base, so the string operators leave object
        /// equality unchanged.
        /// </summary>
        public override int GetHashCode() { return base.GetHashCode(); }

        public override bool Equals(object obj) { return base.Equals(obj); }



    }

    [Serializable]
    public class IDCardTypeValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<IDCardTypeValueNode, IDCardTypeDataContract?>
    { }
}
