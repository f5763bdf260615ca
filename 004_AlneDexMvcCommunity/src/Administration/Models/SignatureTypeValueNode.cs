/*
 * Wraps a SignatureTypeDataContract enum value as a tree-model value node and lets it be compared
 * with a string holding an enum name. Both operators treat a null node, a node without a value and
 * a blank string as empty, so two empties compare equal. Otherwise the string is parsed with
 * Enum.Parse and compared with the held value.
 */
using System;
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#region Fenlalio AutoProtectRegion Libraries

using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#endregion

#region Fenlalio AutoProtectRegion Namespaces

#endregion

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class SignatureTypeValueNode : EnumValueNodeBase<SignatureTypeDataContract>
    {
        public SignatureTypeValueNode()
        {
        }

        public SignatureTypeValueNode(SignatureTypeDataContract value)
            : base(value)
        {
        }

        #region Fenlalio AutoProtectRegion SignatureTypeValueNode Members

        /// <summary>
        /// Example: a node holding a value compared with "  " gives false, and a null node compared
        /// with null gives true. A name not defined in the enum makes Enum.Parse throw.
        /// </summary>
        public static bool operator ==(SignatureTypeValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && (v1.Value != null))
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((SignatureTypeDataContract)Enum.Parse(typeof(SignatureTypeDataContract), v2));
                else
                    return false;
            }
            else
            {
                if (string.IsNullOrWhiteSpace(v2))
                    return true;
                else
                    return false;
            }
        }

        public static bool operator !=(SignatureTypeValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && (v1.Value != null))
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((SignatureTypeDataContract)Enum.Parse(typeof(SignatureTypeDataContract), v2));
                else
                    return true;
            }
            else
            {
                // An empty node against a non-blank string counts as unequal, which mirrors the ==
                // operator.
                if (!string.IsNullOrWhiteSpace(v2))
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// This only passes through to the base; the string operators above use neither it nor
        /// Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        #endregion
    }
}
