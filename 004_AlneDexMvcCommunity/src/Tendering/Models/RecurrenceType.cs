/*
 * Holds an optional RecurrenceTypeDataContract as a tree value node and lets callers compare it
 * with a member name written as a string. Both operators follow one rule set: a null node and a
 * node whose value is null each match only a null, empty or whitespace string; otherwise the
 * string is parsed with Enum.Parse and compared with the stored value. Equals and GetHashCode stay
 * with the base class, so these string operators take no part in them.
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
    public partial class RecurrenceTypeValueNode : EnumValueNodeBase<RecurrenceTypeDataContract>
        {
            #region Constructors

            /// <summary>
            ///Creates value node with null value
            ///</summary>
            public RecurrenceTypeValueNode()
                : base()
            { }

            /// <summary>
            ///Creates value node with specified value
            ///</summary>
            ///<param name="value">Value to be set</param>
            public RecurrenceTypeValueNode(RecurrenceTypeDataContract value)
                : base(value)
            { }

            #endregion


            #region ComparisonOperators

            public static bool operator ==(RecurrenceTypeValueNode v1, string v2)
            {
                // The cast to object makes this a plain reference test, where writing v1 != null
                // could bind to the string operator below because null converts to string.
                if ((object)v1 != null)
                {
                    if (!(v1.Value == null))
                    {
                        if (!string.IsNullOrWhiteSpace(v2))
                        {
                            // Enum.Parse here is case sensitive and throws ArgumentException for a
                            // name that is not a member, so an unknown non-blank string throws
                            // instead of giving false.
                            return (v1.Value.Value == (RecurrenceTypeDataContract)Enum.Parse(typeof(RecurrenceTypeDataContract), v2));
                        }

                        return false;
                    }
                }

                // Reached when v1 or its value is null; for example, a node with no value compared
                // with "  " gives true, and compared with any non-blank name gives false without
                // parsing.
                return (string.IsNullOrWhiteSpace(v2));
            }

            public static bool operator !=(RecurrenceTypeValueNode v1, string v2)
            {
                if ((object)v1 != null)
                {
                    if (!(v1.Value == null))
                    {
                        if (!string.IsNullOrWhiteSpace(v2))
                        {
                            return (v1.Value.Value != (RecurrenceTypeDataContract)Enum.Parse(typeof(RecurrenceTypeDataContract), v2));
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
    public partial class RecurrenceTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<RecurrenceTypeValueNode, RecurrenceTypeDataContract?> { }

    #endregion
}
