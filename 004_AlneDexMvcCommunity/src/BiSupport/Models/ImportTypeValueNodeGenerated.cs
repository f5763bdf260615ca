/*
 * Tree value node for a nullable ImportTypeDataContract enum, plus its collection, with operators
 * that compare a node directly against an enum name held in a string. A null node, or one with no
 * value, equals only a null, empty or whitespace string. A node with a value equals a string only
 * if that string parses to the same member. Equals and GetHashCode stay with the base, so
 * node-to-node equality is unchanged.
 */
using System;
using Fenlalio.CommonLibrary.CollectionsGeneric;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Services.Community.Contracts.BiSupport;

namespace AlneDex.Mvc.Community.BiSupport.Models
{
    #region Value Nodes
    /// <summary>
    /// Defines the value node class for type ImportTypeDataContract.
    /// </summary>

    [Serializable()]
    public class ImportTypeValueNode: EnumValueNodeBase<ImportTypeDataContract>
    {
        #region ***** Constructors *****
        /// <summary>
        /// Default constructor
        /// </summary>
        public ImportTypeValueNode() : base() { }
        /// <summary>
        /// Constructor that initializes the node with a value.
        /// </summary>
        /// <param name="value"></param>
        public ImportTypeValueNode(ImportTypeDataContract value) : base(value) { }
        #endregion  
        #region ***** Overloaded Operators *****
        /// <summary>
        /// The cast to object keeps the null test from re-entering this operator, since a bare null
        /// would bind to the string overload.
        /// </summary>
        public static bool operator ==(ImportTypeValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse is case-sensitive here and throws ArgumentException for a name
                    // that is not a member, so an unknown string raises an error instead of
                    // returning false.
                    return v1.Value.Value.Equals((ImportTypeDataContract)Enum.Parse(typeof(ImportTypeDataContract), v2 ));
                }
                return false;
            }
            // Node missing or empty: for example, an empty node == "  " is true, while an empty
            // node compared with any member name is false.
            return String.IsNullOrWhiteSpace(v2);
        }
        /// <summary>
        /// Mirrors == case by case, so for every input exactly one of the two operators returns
        /// true.
        /// </summary>
        public static bool operator !=(ImportTypeValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((ImportTypeDataContract)Enum.Parse(typeof(ImportTypeDataContract), v2));
                }
                return true;
            }
            return !String.IsNullOrWhiteSpace(v2);
        }
        /// <summary>
        /// Overridden alongside the operators but delegates to the base, so only node-to-string
        /// comparison is customized.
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

    /// <summary>
    /// Its element value type is the nullable enum, which matches the node's possibly empty Value.
    /// </summary>
    [Serializable()]
    public class ImportTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<ImportTypeValueNode, ImportTypeDataContract?>
    {
        #region ***** Constructors *****

        public ImportTypeValueNodeCollection() : base() { }
        #endregion
    }
    #endregion

}
