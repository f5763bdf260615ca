/*
 * Wraps a log search order enum value as a value node and lets code compare it directly with a
 * string. The equality operator parses the string with Enum.Parse and compares the result with the
 * held value. A null node, or one with no value, equals only a null, empty or whitespace string.
 * The inequality operator returns the negation of equality in every case. GetHashCode and Equals
 * only forward to the base.
 */
namespace AlneDex.Mvc.Community.Administration.Models
{
    #region Using Directives
    using System;
    using System.Web;

    using AlneDex.Mvc.Community.Administration.Models;
    using AlneDex.Services.Community.Contracts.Administration;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;
    #endregion Using Directives

    ///<summary>
    ///TermsOfUseLogSearchOrderParam ValueNode for TermsOfUseLogSearchOrderParam Node of query
    ///</summary>
    [Serializable]
    public class TermsOfUseLogSearchOrderParamValueNode : EnumValueNodeBase<TermsOfUseLogSearchOrderParamDataContract>
    {
        #region Constructors
        ///<summary>
        ///Default constructor.
        ///</summary>
        public TermsOfUseLogSearchOrderParamValueNode() 
        {
        }

        ///<summary>
        ///Constructor with params.
        ///</summary>
        ///<param name="value">Enumerate to set as value for the ValueNode</param>
        public TermsOfUseLogSearchOrderParamValueNode(TermsOfUseLogSearchOrderParamDataContract value) : base(value)
        {
        }
        #endregion Constructors
        #region Override Operators

        public static bool operator ==(TermsOfUseLogSearchOrderParamValueNode v1, string v2)
        {

            // Casting to object makes this a plain reference check, so the test does not call this
            // overloaded operator again.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse accepts a member name or a number, is case-sensitive and throws
                    // ArgumentException for an unknown name. For example, a node holding a member,
                    // compared with that member's exact name, returns true.
                    return v1.Value.Value.Equals((TermsOfUseLogSearchOrderParamDataContract)Enum.Parse(typeof(TermsOfUseLogSearchOrderParamDataContract), v2));
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // When neither side has a value, the two count as equal: a null node compared with
                // null, "" or " " returns true.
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

        public static bool operator !=(TermsOfUseLogSearchOrderParamValueNode v1, string v2)
        {

            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Mirrors the equality branch, so an unparsable string throws here as well
                    // rather than returning true.
                    return !v1.Value.Value.Equals((TermsOfUseLogSearchOrderParamDataContract)Enum.Parse(typeof(TermsOfUseLogSearchOrderParamDataContract), v2));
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
        /// These overrides keep the base class's behaviour for object comparisons. The string
        /// operators above do not change what Equals(object) returns.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
        #endregion Override Operators
    }
}
