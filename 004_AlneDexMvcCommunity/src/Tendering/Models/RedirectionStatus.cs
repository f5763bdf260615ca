/*
 * Carries an optional RedirectionStatusDataContract as a tree value node and lets it be compared
 * with a member name given as text. A missing node and a missing value count as empty and match
 * only null, empty or whitespace text; a present value is compared with the text parsed by
 * Enum.Parse. The != operator negates == case by case, and Equals and GetHashCode are left to the
 * base class.
 */
using System;
using System.Xml.Serialization;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    #region Value Node

    /// <summary>
    /// Class that represents CustomValueNodeName custom value node.
    /// </summary>
    [Serializable]
    public partial class RedirectionStatusValueNode : EnumValueNodeBase<RedirectionStatusDataContract>
        {
            #region Constructors

            /// <summary>
            ///Creates value node with null value
            ///</summary>
            public RedirectionStatusValueNode()
                : base()
            { }

            /// <summary>
            ///Creates value node with specified value
            ///</summary>
            ///<param name="value">Value to be set</param>
            public RedirectionStatusValueNode(RedirectionStatusDataContract value)
                : base(value)
            { }

            #endregion


            #region ComparisonOperators

            public static bool operator ==(RedirectionStatusValueNode v1, string v2)
            {
                if ((object)v1 != null)
                {
                    if (!(v1.Value == null))
                    {
                        // The blank test comes first so Enum.Parse, which throws for empty or
                        // whitespace input, is never handed such a string.
                        if (!string.IsNullOrWhiteSpace(v2))
                        {
                            return (v1.Value.Value == (RedirectionStatusDataContract)Enum.Parse(typeof(RedirectionStatusDataContract), v2));
                        }

                        return false;
                    }
                }

                // Null node and null value share this path: a node with no value compared with
                // null or "" yields true, and with any non-blank name yields false without
                // parsing.
                return (string.IsNullOrWhiteSpace(v2));
            }

            public static bool operator !=(RedirectionStatusValueNode v1, string v2)
            {
                if ((object)v1 != null)
                {
                    if (!(v1.Value == null))
                    {
                        if (!string.IsNullOrWhiteSpace(v2))
                        {
                            return (v1.Value.Value != (RedirectionStatusDataContract)Enum.Parse(typeof(RedirectionStatusDataContract), v2));
                        }

                        return true;
                    }
                }

                return (!string.IsNullOrWhiteSpace(v2));
            }

            #endregion


            #region Comparators


            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            /// <summary>
            /// Decided entirely by the base class; the string operators above are not consulted
            /// here.
            /// </summary>
            public override bool Equals(object obj)
            {
                return base.Equals(obj);
            }

            #endregion
        }

    /// <summary>
    /// Class that represents CustomValueNodeCollectionValueNodeName value node collection class.
    /// </summary>
    [Serializable]
    public partial class RedirectionStatusValueNodeCollection : PrimitiveValueNodeCollectionBase<RedirectionStatusValueNode, RedirectionStatusDataContract?> { }

    #endregion
}
