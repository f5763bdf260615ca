/*
 * Wraps an optional RedirectionScopeTypeDataContract in a tree value node and adds operators that
 * test it against an enum member name held in a string. A null node and a node holding no value
 * are both treated as empty, so they match only a null, empty or whitespace string. When a value
 * is present and the string is not blank, the string goes through Enum.Parse and the two enum
 * values are compared. Equals and GetHashCode defer wholly to the base class.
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
    public partial class RedirectionScopeTypeValueNode : EnumValueNodeBase<RedirectionScopeTypeDataContract>
        {
            #region Constructors

            /// <summary>
            ///Creates value node with null value
            ///</summary>
            public RedirectionScopeTypeValueNode()
                : base()
            { }

            /// <summary>
            ///Creates value node with specified value
            ///</summary>
            ///<param name="value">Value to be set</param>
            public RedirectionScopeTypeValueNode(RedirectionScopeTypeDataContract value)
                : base(value)
            { }

            #endregion


            #region ComparisonOperators

            public static bool operator ==(RedirectionScopeTypeValueNode v1, string v2)
            {
                // Casting to object keeps this a reference comparison; a bare null comparison
                // could resolve to the string operators of this class.
                if ((object)v1 != null)
                {
                    if (!(v1.Value == null))
                    {
                        if (!string.IsNullOrWhiteSpace(v2))
                        {
                            return (v1.Value.Value == (RedirectionScopeTypeDataContract)Enum.Parse(typeof(RedirectionScopeTypeDataContract), v2));
                        }

                        // A stored value never matches a blank string, so the result is false
                        // before any parsing happens.
                        return false;
                    }
                }

                return (string.IsNullOrWhiteSpace(v2));
            }

            /// <summary>
            /// Gives the exact opposite of == in every case, and throws for the same unknown names
            /// because it parses the string the same way.
            /// </summary>
            public static bool operator !=(RedirectionScopeTypeValueNode v1, string v2)
            {
                if ((object)v1 != null)
                {
                    if (!(v1.Value == null))
                    {
                        if (!string.IsNullOrWhiteSpace(v2))
                        {
                            return (v1.Value.Value != (RedirectionScopeTypeDataContract)Enum.Parse(typeof(RedirectionScopeTypeDataContract), v2));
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
    public partial class RedirectionScopeTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<RedirectionScopeTypeValueNode, RedirectionScopeTypeDataContract?> { }

    #endregion
}
