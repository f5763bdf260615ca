namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Represents a <see cref="IValueNode{TValue}"/> implementation for the <see cref="AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDocumentSearchForMigrationOrderParamDataContract"/> enum. Allows for the following:
    /// <ul>
    /// <li>Constructors
    /// <ul>
    /// <li><see cref="ContractNoticeDocumentSearchForMigrationOrderParamValueNode"/><br />Instantiates a new empty value node.</li>
    /// <li><see cref="ContractNoticeDocumentSearchForMigrationOrderParamValueNode(AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDocumentSearchForMigrationOrderParamDataContract)"/><br />Instantiates a new value node with the specified value.</li>
    /// </ul>
    /// <li>Implicitly converting to/from <see cref="AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDocumentSearchForMigrationOrderParamDataContract"/> type instances.</li>
    /// <li>The == and != operators for binding against string literals. For example,
    /// <code>valueNode == "validLiteralHere"</code> or <code>valueNode != "validLiteral"</code>
    /// </li>
    /// <li> A custom <see cref="System.String"/> converter to allow for (de)serializing as part of .NET MVC's model binding process.</li>
    /// </ul>
    /// </summary>
    /// <seealso cref="IValueNode"/>
    [Serializable]
    public class ContractNoticeDocumentSearchForMigrationOrderParamValueNode : EnumValueNodeBase<ContractNoticeDocumentSearchForMigrationOrderParamDataContract>
    {
        /// <summary>
        /// Instantiates a new <see cref="ContractNoticeDocumentSearchForMigrationOrderParamValueNode"/> instance where the initial value is the default .NET value for <see cref="AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDocumentSearchForMigrationOrderParamDataContract"/>.
        /// </summary>
        public ContractNoticeDocumentSearchForMigrationOrderParamValueNode()
        {
        }

        /// <summary>
        /// Instantiates a new <see cref="ContractNoticeDocumentSearchForMigrationOrderParamValueNode"/> instance with the specified value and current value.
        /// </summary>
        /// <param name="value">The new value to set.</param>
        public ContractNoticeDocumentSearchForMigrationOrderParamValueNode(ContractNoticeDocumentSearchForMigrationOrderParamDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// Determines if the values are the same, with support for null or empty string arguments in <paramref name="v2"/>.
        /// </summary>
        /// <param name="v1">The value node.</param>
        /// <param name="v2">The string value.</param>
        /// <returns>Whether or not they are the same.</returns>
        public static bool operator ==(ContractNoticeDocumentSearchForMigrationOrderParamValueNode v1, string v2)
        {
            // The cast to object keeps this null test from calling this same operator overload,
            // which would recurse without end.
            if ((object)v1 != null)
            {
                // A node holding no value falls through to the null-or-blank test below, so an
                // empty node equals a null, empty or whitespace-only string.
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse is case-sensitive here and throws ArgumentException for a
                        // name that is not a member, so a literal that is not a valid member name
                        // raises an exception rather than returning false.
                        return v1.Value.Value.Equals(Enum.Parse(typeof(ContractNoticeDocumentSearchForMigrationOrderParamDataContract), v2));
                    }

                    // A set value never equals a null or blank string.
                    return false;
                }
            }

            // Reached when the node itself is null or has no value; both count as equal to a null
            // or blank string and unequal to any other text.
            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }
        
        /// <summary>
        /// Determines if the values are not the same, with support for null or empty string arguments in <paramref name="v2"/>.
        /// </summary>
        /// <param name="v1">The value node.</param>
        /// <param name="v2">The string value.</param>
        /// <returns>Whether or not they differ in value.</returns>
        public static bool operator !=(ContractNoticeDocumentSearchForMigrationOrderParamValueNode v1, string v2)
        {
            // The cast to object avoids recursing into the string overload of == while testing for
            // null.
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // Parsing follows the same rule as ==, so an unknown literal throws here
                        // too instead of reporting a difference.
                        return !v1.Value.Value.Equals(Enum.Parse(typeof(ContractNoticeDocumentSearchForMigrationOrderParamDataContract), v2));
                    }

                    // A set value always differs from a null or blank string, the exact inverse of
                    // ==.
                    return true;
                }
            }

            // A null node or a node with no value differs only from a non-blank string, which
            // keeps != the negation of == in every case.
            if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Gets the hash code for this instance, by using the value as its effective hash.
        /// </summary>
        /// <returns>The hash code for this value node instance.</returns>
        public override int GetHashCode()
        {
            // Overridden together with Equals so that the hashing and equality of the base class
            // stay paired, since the == and != overloads above compare only against strings.
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines whether the the <see langword="object"/> is equal to this instance, by using the value as the comparison point.
        /// </summary>
        /// <param name="obj">The object to check against this instance.</param>
        /// <returns>Whether the two are equal.</returns>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
