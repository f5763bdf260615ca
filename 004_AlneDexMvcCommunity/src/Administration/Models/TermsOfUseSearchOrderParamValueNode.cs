/*
 * Value node for the terms of use search order enum that adds equality operators comparing the
 * node with the name of an enum member. Both operators treat a null node, or a node without a
 * value, as equal to a null or blank string. A non-blank string is parsed with Enum.Parse and then
 * compared with the held value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class TermsOfUseSearchOrderParamValueNode : EnumValueNodeBase<Services.Community.Contracts.Administration.TermsOfUseSearchOrderParamDataContract>
    {
        #region AA_Constructor: Put your constructors logic in the partial class constructor

        public TermsOfUseSearchOrderParamValueNode() : base() { }

        public TermsOfUseSearchOrderParamValueNode(Services.Community.Contracts.Administration.TermsOfUseSearchOrderParamDataContract value) : base(value) { }

        #endregion

        #region AA_CustomDeclarations: Put your custom declarations within the partial class

        #endregion

        #region Operators

        /// <summary>
        /// A node holding a member, compared with that member's name, gives true. A node with no
        /// value, compared with "   ", also gives true. Any non-blank string compared with an empty
        /// node gives false.
        /// </summary>
        public static bool operator ==(TermsOfUseSearchOrderParamValueNode v1, string v2)
        {
            if (((object)v1) != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse throws on a name that matches no member, so an unknown string
                    // raises an exception instead of returning false.
                    return v1.Value.Value.Equals((Services.Community.Contracts.Administration.TermsOfUseSearchOrderParamDataContract)Enum.Parse(typeof(Services.Community.Contracts.Administration.TermsOfUseSearchOrderParamDataContract), v2));
                }
                else
                {
                    return false;
                }
            }
            else
            {
                if (string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Each branch returns the negation of the matching branch in ==, so the two operators
        /// always disagree. A change to one must be repeated in the other.
        /// </summary>
        public static bool operator !=(TermsOfUseSearchOrderParamValueNode v1, string v2)
        {
            if (((object)v1) != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((Services.Community.Contracts.Administration.TermsOfUseSearchOrderParamDataContract)Enum.Parse(typeof(Services.Community.Contracts.Administration.TermsOfUseSearchOrderParamDataContract), v2));
                }
                else
                {
                    return true;
                }
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// A type that overloads == and != is expected to override Equals and GetHashCode. Both
        /// overrides simply defer to the base and ignore the string comparison.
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
