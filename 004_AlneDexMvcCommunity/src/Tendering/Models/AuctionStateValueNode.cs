using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.ErrorEnums;
using AlneDex.Services.Community.Contracts.Tendering;
using System;
using Fenlalio.CommonLibrary.Exceptions;

using ServiceModelUtil = AlneDex.Mvc.Community.ServiceModelUtil;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Represents a AuctionStateDataContract value node instance in the tree
    /// </summary>
    [Serializable]
    public class AuctionStateValueNode : EnumValueNodeBase<AuctionStateDataContract>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AuctionStateValueNode"/> class.
        /// </summary>
        public AuctionStateValueNode() : base()
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AuctionStateValueNode"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public AuctionStateValueNode(AuctionStateDataContract value) : base(value)
        {

        }

        #endregion

        #region Overrides

        /// <summary>
        /// Overloads the equality check between AuctionStateValueNode node and the passed value
        /// </summary>
        /// <param name="v1">The v1.</param>
        /// <param name="v2">The v2.</param>
        /// <returns>
        /// The result of the check
        /// </returns>
        public static bool operator ==(AuctionStateValueNode v1, string v2)
        {

            // The cast to object makes the null test use reference equality; without it the test
            // would call this same operator overload.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse matches the text against member names of
                    // AuctionStateDataContract, so text that names no member throws instead of
                    // returning false.
                    return v1.Value.Value.Equals((AuctionStateDataContract)Enum.Parse(typeof(AuctionStateDataContract), v2));
                }

                return false;
            }

            // A missing node or a node with no value counts as equal to null, empty or whitespace
            // text, for example a null node == "" is true.
            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Overloads the negative equality check between AuctionStateValueNode node and the passed value
        /// </summary>
        /// <param name="v1">The v1.</param>
        /// <param name="v2">The v2.</param>
        /// <returns>
        /// The result of the check
        /// </returns>
        public static bool operator !=(AuctionStateValueNode v1, string v2)
        {

            // Kept as the exact inverse of ==, so for any node and text exactly one of the two
            // operators returns true.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((AuctionStateDataContract)Enum.Parse(typeof(AuctionStateDataContract), v2));
                }

                return true;
            }

            if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
        /// </returns>
        public override int GetHashCode()
        {
            // Hashing and object equality stay with the base class; the string operators above do
            // not take part in Equals or GetHashCode.
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        #endregion
    }

    /// <summary>
    /// Represents a collection of value nodes containing a AuctionStateDataContract field
    /// </summary>
    [Serializable]
    public class AuctionStateValueNodeCollection : PrimitiveValueNodeCollectionBase<AuctionStateValueNode, AuctionStateDataContract?>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AuctionStateValueNodeCollection"/> class.
        /// </summary>
        public AuctionStateValueNodeCollection() : base()
        {
        }

        #endregion
    }
}
