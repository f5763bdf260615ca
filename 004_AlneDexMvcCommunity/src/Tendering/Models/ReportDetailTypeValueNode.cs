/*
 * Value node for a ReportDetailTypeDataContract enum that can be compared directly with an enum
 * name held in a string.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class ReportDetailTypeValueNode : EnumValueNodeBase<ReportDetailTypeDataContract>
    {
        public ReportDetailTypeValueNode()
        {

        }

        public ReportDetailTypeValueNode(ReportDetailTypeDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// Parses v2 with Enum.Parse, which throws on a name that is not a member. A blank string
        /// matches only an empty node: a null node or null value compared with "" gives true, while
        /// a set value compared with " " gives false.
        /// </summary>
        public static bool operator ==(ReportDetailTypeValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((ReportDetailTypeDataContract)Enum.Parse(typeof(ReportDetailTypeDataContract), v2));
                else
                    return false;
            }
            if (string.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }

        /// <summary>
        /// Returns the exact negation of == in every case, including the blank-string ones.
        /// </summary>
        public static bool operator !=(ReportDetailTypeValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((ReportDetailTypeDataContract)Enum.Parse(typeof(ReportDetailTypeDataContract), v2));
                else
                    return true;

            }
            if (!string.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }

        /// <summary>
        /// Both overrides defer to the base, so Equals and hashing keep their base meaning and are
        /// not affected by the string operators.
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
