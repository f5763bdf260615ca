/*
 * Declares the concrete interest procedure profile model types and the value nodes for two service
 * enums, interest scope and interest search order. The scope and search order nodes add == and !=
 * operators that compare the node's enum value with an enum member name given as a string. The two
 * operators are exact opposites for every mix of empty and set operands. A blank string counts as
 * matching a node that has no value, and a non-blank string is parsed with Enum.Parse only when
 * the node holds a value.
 */
using System;


using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Query;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.Interests.Models.Generated;

namespace AlneDex.Mvc.Community.Interests.Models
{

    /// <summary>
    /// Concrete profile model; all of its nodes, cloning and dirty tracking come from
    /// InterestProcedureProfileModelGenerated.
    /// </summary>
    [Serializable]
    public class InterestProcedureProfileModel : InterestProcedureProfileModelGenerated
    {
    }

    #region InterestProcedureProfileModelValueNode

    /// <summary>
    /// Concrete value node for holding a profile model as a value.
    /// </summary>
    [System.Serializable]
    public class InterestProcedureProfileModelValueNode : InterestProcedureProfileModelValueNodeGenerated
    {
        public InterestProcedureProfileModelValueNode() : base() {}
        public InterestProcedureProfileModelValueNode(InterestProcedureProfileModel value) : base(value) {}

    }
    #endregion

    #region InterestProcedureProfileModelCollection

    /// <summary>
    /// Concrete collection of profile models.
    /// </summary>
    [System.Serializable]
    public class InterestProcedureProfileModelCollection : InterestProcedureProfileModelCollectionGenerated
    {
        #region Constructors
        public InterestProcedureProfileModelCollection() : base() {}
        #endregion
    }
    #endregion

    #region InterestProcedureProfileModelValueNodeCollectionValueNode

    /// <summary>
    /// Concrete collection of profile model value nodes.
    /// </summary>
    [Serializable]
    public class InterestProcedureProfileModelValueNodeCollectionValueNode : InterestProcedureProfileModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors
        public InterestProcedureProfileModelValueNodeCollectionValueNode() : base() {}
        #endregion
    }
    #endregion
	#region NodeValidator
	/// <summary>
	/// Concrete profile validator; its generated base has no rules, so validation always succeeds.
	/// </summary>
	[Serializable] public class InterestProcedureProfileModelValidator : InterestProcedureProfileModelValidatorGenerated
	{
	}
	#endregion

    /// <summary>
    /// Value node holding a nullable InterestScopeDataContract, with string comparison operators
    /// added.
    /// </summary>
    [System.Serializable]
    public class InterestScopeValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<AlneDex.Services.Community.Contracts.Interests.InterestScopeDataContract>
    {
        #region Constructors
        public InterestScopeValueNode() : base() {}
        public InterestScopeValueNode(AlneDex.Services.Community.Contracts.Interests.InterestScopeDataContract value) : base(value) {}
        #endregion
        #region Operators overloads
        /// <summary>
        /// Casting to object avoids calling this operator recursively. A null node, or a node with
        /// no value, equals only a null or whitespace string. A node with a value never equals a
        /// blank string. Otherwise v2 is parsed as an enum member name and compared, so a value of
        /// member A compared with "A" gives true and with "B" gives false.
        /// </summary>
        public static bool operator == (InterestScopeValueNode v1, string v2)
        {
            if((object)v1 != null)
            {
                if(v1.Value != null)
                {
                    if(!string.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse is case-sensitive and throws ArgumentException for a name
                        // that is not a member, so the caller must pass a valid member name
                        // whenever the node holds a value.
                        return v1.Value.Value.Equals(((AlneDex.Services.Community.Contracts.Interests.InterestScopeDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Interests.InterestScopeDataContract), v2)));
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            if(string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the negation of == in each case: a set node against a blank string gives true,
        /// an empty node against a blank string gives false, and an empty node against a non-blank
        /// string gives true without parsing it.
        /// </summary>
        public static bool operator != (InterestScopeValueNode v1, string v2)
        {
            if((object)v1 != null)
            {
                if(v1.Value != null)
                {
                    if(!string.IsNullOrWhiteSpace(v2))
                    {
                        return !v1.Value.Value.Equals(((AlneDex.Services.Community.Contracts.Interests.InterestScopeDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Interests.InterestScopeDataContract), v2)));
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            if(!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Equals and GetHashCode keep the base behaviour; the string operators do not change
        /// object equality.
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
    /// Collection of scope value nodes whose values are nullable InterestScopeDataContract.
    /// </summary>
    [System.Serializable]
    public class InterestScopeValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<AlneDex.Mvc.Community.Interests.Models.InterestScopeValueNode, AlneDex.Services.Community.Contracts.Interests.InterestScopeDataContract?>
    {
    }

    /// <summary>
    /// Value node holding a nullable InterestSearchOrderParamDataContract, with the same string
    /// operators as InterestScopeValueNode.
    /// </summary>
    [System.Serializable]
    public class InterestSearchOrderParamValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<AlneDex.Services.Community.Contracts.Interests.InterestSearchOrderParamDataContract>
    {
        #region Constructors
        public InterestSearchOrderParamValueNode() : base() {}
        public InterestSearchOrderParamValueNode(AlneDex.Services.Community.Contracts.Interests.InterestSearchOrderParamDataContract value) : base(value) {}
        #endregion
        #region Operators overloads
        /// <summary>
        /// Same rules as the scope operator: nodes that are empty or null match only a blank
        /// string, and otherwise v2 must be a valid member name of the search order enum or
        /// Enum.Parse throws.
        /// </summary>
        public static bool operator == (InterestSearchOrderParamValueNode v1, string v2)
        {
            if((object)v1 != null)
            {
                if(v1.Value != null)
                {
                    if(!string.IsNullOrWhiteSpace(v2))
                    {
                        return v1.Value.Value.Equals(((AlneDex.Services.Community.Contracts.Interests.InterestSearchOrderParamDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Interests.InterestSearchOrderParamDataContract), v2)));
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            if(string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Exact negation of == for every mix of empty or set node and blank or non-blank string.
        /// </summary>
        public static bool operator != (InterestSearchOrderParamValueNode v1, string v2)
        {
            if((object)v1 != null)
            {
                if(v1.Value != null)
                {
                    if(!string.IsNullOrWhiteSpace(v2))
                    {
                        return !v1.Value.Value.Equals(((AlneDex.Services.Community.Contracts.Interests.InterestSearchOrderParamDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Interests.InterestSearchOrderParamDataContract), v2)));
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            if(!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Equality and hashing defer to the base unchanged.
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
}
