/*
 * Value node holding a nullable JobTitleDataContract, which can be compared with a member name
 * string through == and !=. A blank string stands for "no value" and matches a null node or a node
 * whose value is empty. JobTitleValueNodeCollection collects these nodes over nullable enum
 * values.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class JobTitleValueNode:EnumValueNodeBase<JobTitleDataContract>
    {
        public JobTitleValueNode() : base() { }
        public JobTitleValueNode(JobTitleDataContract value) : base(value) { }

        /// <summary>
        /// With a value present, the result is true only for a non-blank string that Enum.Parse
        /// turns into the same member. An unknown non-blank name throws ArgumentException from
        /// Enum.Parse. With no value, the result is true exactly when the string is blank, and no
        /// parsing happens.
        /// </summary>
        public static bool operator ==(JobTitleValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                return !string.IsNullOrWhiteSpace(v2) && v1.Value.Value.Equals((JobTitleDataContract)Enum.Parse(typeof(JobTitleDataContract), v2));
            }
            else
                if (string.IsNullOrWhiteSpace(v2))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Mirrors == with every result inverted: blank against a valued node gives true, and blank
        /// against an empty node gives false.
        /// </summary>
        public static bool operator !=(JobTitleValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                return string.IsNullOrWhiteSpace(v2) || !v1.Value.Value.Equals((JobTitleDataContract)Enum.Parse(typeof(JobTitleDataContract), v2));
            }
            else
                if (!string.IsNullOrWhiteSpace(v2))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Both overrides defer to the base, so the string operators do not affect Equals or
        /// hashing.
        /// </summary>
        public override int GetHashCode() { return base.GetHashCode(); }

        public override bool Equals(object obj) { return base.Equals(obj); }



    }

    [Serializable]
    public class JobTitleValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<JobTitleValueNode, JobTitleDataContract?>
    { }
}
