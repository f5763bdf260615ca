/*
 * Supplies the concrete scope criteria node classes used by the scope models: a value node, a
 * collection and a collection of value nodes, each adding no behaviour beyond forwarding to its
 * generated base constructor. It also defines an enum value node over
 * ScopeCriteriaTypeDataContract and a collection of those nodes. The enum node adds equality
 * operators against a string, which parse the string as an enum member name and compare it with
 * the held value.
 */
using AlneDex.Services.Community.Contracts.Administration;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using System;

#region Namespaces

#endregion

namespace AlneDex.Mvc.Community.Administration.Models
{
    #region ScopeCriteriaModelValueNode

    [Serializable()]
    public class ScopeCriteriaModelValueNode : AlneDex.Mvc.Community.Administration.Models.Generated.ScopeCriteriaModelValueNodeGenerated
    {
        #region Construtors

        public ScopeCriteriaModelValueNode()
            : base()
        {
        }

        public ScopeCriteriaModelValueNode(ScopeCriteriaModel value)
            : base(value)
        {
        }

        #endregion

        #region Methods

        #endregion
    }

    #endregion

    #region ScopeCriteriaCollection

    [Serializable()]
    public class ScopeCriteriaModelCollection : AlneDex.Mvc.Community.Administration.Models.Generated.ScopeCriteriaModelCollectionGenerated
    {
        #region Construtors

        public ScopeCriteriaModelCollection()
            : base()
        {
        }

        #endregion

        #region Methods

        #endregion
    }

    #endregion

    #region ScopeCriteriaModelValueNodeCollectionValueNode

    [Serializable()]
    public class ScopeCriteriaModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Administration.Models.Generated.ScopeCriteriaModelValueNodeCollectionValueNodeGenerated
    {
        #region Construtors

        public ScopeCriteriaModelValueNodeCollectionValueNode()
            : base()
        {
        }

        #endregion

        #region Methods

        #endregion
    }

    #endregion

    #region ScopeCriteriaModelValidator

    [Serializable()]
    public class ScopeCriteriaModelValidator : AlneDex.Mvc.Community.Administration.Models.Generated.ScopeCriteriaModelValidatorGenerated
    {
    }

    #endregion

    #region ScopeCriteriaTypeValueNode
    /// <summary>
    /// Value node holding a nullable ScopeCriteriaTypeDataContract. The string operators below read
    /// Value.Value, so they rely on that nullable value.
    /// </summary>
    [Serializable()]
    public class ScopeCriteriaTypeValueNode : EnumValueNodeBase<ScopeCriteriaTypeDataContract>
    {
        #region Constants

        #endregion

        #region Static Variables

        #endregion

        #region Static Constructor

        #endregion

        #region Variables

        #endregion

        #region Constructors

        public ScopeCriteriaTypeValueNode()
            : base()
        {
        }

        public ScopeCriteriaTypeValueNode(ScopeCriteriaTypeDataContract value)
            : base(value)
        {
        }

        #endregion

        #region Overloading operators - bool

        /// <summary>
        /// An empty or whitespace string stands for "no value". For example, a null node or null
        /// value compared with " " gives true, compared with a name gives false, and a node holding
        /// a value compared with "" gives false.
        /// </summary>
        public static bool operator ==(ScopeCriteriaTypeValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                // Enum.Parse is case-sensitive and throws ArgumentException when the text names no
                // member. It also accepts numeric text, so "0" is parsed to the member with that
                // number.
                if (!string.IsNullOrWhiteSpace(v2)) return v1.Value.Value.Equals((ScopeCriteriaTypeDataContract)Enum.Parse(typeof(ScopeCriteriaTypeDataContract), v2));
                return false;
            }

            if (string.IsNullOrWhiteSpace(v2)) return true;
            return false;
        }

        /// <summary>
        /// Mirrors operator == case by case: a non-empty string that names no member throws
        /// ArgumentException here too.
        /// </summary>
        public static bool operator !=(ScopeCriteriaTypeValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2)) return !v1.Value.Value.Equals((ScopeCriteriaTypeDataContract)Enum.Parse(typeof(ScopeCriteriaTypeDataContract), v2));
                return true;
            }

            if (!string.IsNullOrWhiteSpace(v2)) return true;
            return false;
        }

        /// <summary>
        /// Both overrides keep the base class's equality and hashing, so the string operators do
        /// not change how two nodes compare as objects.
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
    #endregion

    #region ScopeCriteriaTypeValueNodeCollection
    /// <summary>
    /// A collection of ScopeCriteriaTypeValueNode items, where each item holds a nullable
    /// ScopeCriteriaTypeDataContract.
    /// </summary>
    [Serializable()]
    public class ScopeCriteriaTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<ScopeCriteriaTypeValueNode, ScopeCriteriaTypeDataContract?>
    {
        #region Constants

        #endregion

        #region  Variables

        #endregion

        #region Constructors

        public ScopeCriteriaTypeValueNodeCollection()
            : base()
        {
        }

        #endregion
    }
    #endregion
}
