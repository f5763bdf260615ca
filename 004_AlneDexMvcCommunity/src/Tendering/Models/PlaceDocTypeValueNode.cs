/*
 * Wraps a nullable PlaceDocTypeDataContract in a value node and lets the node be compared directly
 * with a string naming an enum member, where a missing value and a blank string count as equal.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Services.Community.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    [Serializable]
    public class PlaceDocTypeValueNode : EnumValueNodeBase<PlaceDocTypeDataContract>
    {
        public PlaceDocTypeValueNode() : base() { }

        public PlaceDocTypeValueNode(PlaceDocTypeDataContract value) : base(value) { }

        /// <summary>
        /// A node with a value equals a non-blank string when Enum.Parse maps that string to the
        /// same member, and never equals a blank one. A null node, or a node without a value,
        /// equals only a null, empty or whitespace string. An unknown name makes Enum.Parse throw
        /// ArgumentException rather than return false. For example, an empty node compared with " "
        /// gives true.
        /// </summary>
        public static bool operator == (PlaceDocTypeValueNode v1, String v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value.Equals((PlaceDocTypeDataContract)Enum.Parse(typeof(PlaceDocTypeDataContract), v2));
                }
                return false;
            }
            else
            {
                if (String.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns exactly the negation of == for every input, including throwing on an unknown
        /// name.
        /// </summary>
        public static bool operator !=(PlaceDocTypeValueNode v1, String v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return ! v1.Value.Value.Equals((PlaceDocTypeDataContract)Enum.Parse(typeof(PlaceDocTypeDataContract), v2));
                }
                return true;
            }
            else
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
            }
            return false;
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Defining == and != makes C# expect overrides of Equals and GetHashCode. Both keep the
        /// base behaviour, so Equals does not use the string comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }

    [Serializable]
    public class PlaceDocTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<PlaceDocTypeValueNode, PlaceDocTypeDataContract?>
    {

    }
}
