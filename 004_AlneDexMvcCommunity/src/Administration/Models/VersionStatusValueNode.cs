using System;

using AlneDex.Services.Community.Contracts.Administration;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// Enum node for a version status, with comparison against the status name as text.
    /// </summary>
    [Serializable]
    public class VersionStatusValueNode : EnumValueNodeBase<VersionStatusDataContract>
    {
        public VersionStatusValueNode() : base() { }

        public VersionStatusValueNode(VersionStatusDataContract value)
            : base(value) { }

        /// <summary>
        /// Implements the operator ==.
        /// </summary>
        /// <param name="v1">The v1.</param>
        /// <param name="v2">The v2.</param>
        /// <returns>
        /// The result of the operator.
        /// </returns>
        public static bool operator ==(VersionStatusValueNode v1, string v2)
        {
            // The object cast avoids calling this overloaded operator again for the null check.
            // Enum.Parse is case-sensitive and throws on a name that is not a status, so callers
            // must pass an exact member name.
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value.Equals((VersionStatusDataContract)Enum.Parse(typeof(VersionStatusDataContract), v2));
                }
                return false;
            }
            // A null node or empty node equals only a null, empty or whitespace string; for
            // example, an empty node compared with "" gives true.
            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Implements the operator !=.
        /// </summary>
        /// <param name="v1">The v1.</param>
        /// <param name="v2">The v2.</param>
        /// <returns>
        /// The result of the operator.
        /// </returns>
        public static bool operator !=(VersionStatusValueNode v1, string v2)
        {
            // Mirror of ==: the result is always the negation for the same inputs, including the
            // throw on an unknown name.
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((VersionStatusDataContract)Enum.Parse(typeof(VersionStatusDataContract), v2));
                }
                return true;
            }
            // An empty node differs from any non-blank string without parsing it.
            if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"/>.
        /// </returns>
        public override int GetHashCode()
        {
            // Overridden only alongside the operators; equality between nodes stays with the base
            // class.
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object"/> to compare with the current <see cref="T:System.Object"/>.</param>
        /// <returns>
        /// true if the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>; otherwise, false.
        /// </returns>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }

    /// <summary>
    /// Implements a collection of <see cref="VersionStatusValueNode"/> objects.
    /// </summary>
    [Serializable]
    public class VersionStatusValueNodeCollection : PrimitiveValueNodeCollectionBase<VersionStatusValueNode, VersionStatusDataContract?>
    {
    }
}
