using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.MvcLib.Security;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    /// <summary>
    /// A Strongly-typed Implemenentation of EmailTemplateIndexedSearchOrderParamValueNode.
    /// </summary>
    [System.Serializable]
    public class EmailTemplateIndexedSearchOrderParamValueNode : EnumValueNodeBase<EmailTemplateIndexedSearchOrderParamDataContract>
    {
        public EmailTemplateIndexedSearchOrderParamValueNode() : base()
        {
        }

        public EmailTemplateIndexedSearchOrderParamValueNode(EmailTemplateIndexedSearchOrderParamDataContract value) : base(value)
        {
        }

        /// <summary>
        /// Compares the node's enum value with its name as text; a non-blank string that is not a
        /// member name makes Enum.Parse throw ArgumentException instead of returning false.
        /// </summary>
        public static bool operator==(EmailTemplateIndexedSearchOrderParamValueNode v1, string v2)
        {
            // check for nullity (on both sides, because at least one of them may be null)
            if (!ReferenceEquals(v1, null))
            {
                // A node with no value skips to the blank-string check below, the same path a null
                // node takes.
                if (v1.Value.HasValue)
                {
                    // Blank or whitespace text never equals a node that holds a value.
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // Parsing is case-sensitive, so a name differing only in letter case
                        // throws rather than comparing unequal.
                        return !v1.Value.Value.Equals((EmailTemplateIndexedSearchOrderParamDataContract)Enum.Parse(typeof(EmailTemplateIndexedSearchOrderParamDataContract), v2)) ? false : true;
                    }
                    else // v2 string is null
                    {
                        return false;
                    }
                }
            }

            // the node holds no value, so only an empty string counts as equal
            if (string.IsNullOrWhiteSpace(v2)) 
            {
                // A null node or empty node equals null, empty or whitespace text, so the operator
                // treats "no value" and "blank" as the same.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Mirrors operator== case by case, so for any non-throwing input the two results are
        /// opposite; a non-member name throws here too.
        /// </summary>
        public static bool operator!=(EmailTemplateIndexedSearchOrderParamValueNode v1, string v2)
        {
            // check for nullity (on both sides, because at least one of them may be null)
            if (!ReferenceEquals(v1, null))
            {
                // As in operator==, a null node and a node without a value share the blank-string
                // branch.
                if (v1.Value.HasValue)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // Same case-sensitive Enum.Parse as operator==, so both operators throw on
                        // the same inputs.
                        return v1.Value.Value.Equals((EmailTemplateIndexedSearchOrderParamDataContract)Enum.Parse(typeof(EmailTemplateIndexedSearchOrderParamDataContract), v2)) ? false : true;
                    }
                    else // v2 string is null
                    {
                        // A held value always differs from blank text.
                        return true;
                    }
                }
            }

            // the node holds no value, so only an empty string counts as equal
            if (!string.IsNullOrWhiteSpace(v2))
            {
                // A null or empty node differs from any non-blank text without parsing it, so no
                // exception can arise on this path.
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Kept equal to the base hash so that overriding Equals alongside the custom operators
        /// does not change hashing behaviour.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Object equality still uses the base rule; the string operators do not affect Equals or
        /// collection lookups.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
	
    /// <summary>
    /// A Strongly-typed Collection Implementation of EmailTemplateIndexedSearchOrderParamValueNodeCollection.
    /// </summary>
    [System.Serializable]
    public class EmailTemplateIndexedSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<EmailTemplateIndexedSearchOrderParamValueNode, EmailTemplateIndexedSearchOrderParamDataContract?>
    {
        /// <summary>
        /// Holds value nodes whose values are the nullable enum, so elements may hold no value.
        /// </summary>
        public EmailTemplateIndexedSearchOrderParamValueNodeCollection() : base()
        {
        }
	}
}
