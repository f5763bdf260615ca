/*
 * Concrete, serializable classes for one new-membership company search result row. Each is an
 * empty subclass of its generated base in
 * GetCompanyByTextforNewMembershipQueryResultSetModel.Generated.cs, which holds the Name and Code
 * nodes, dirty tracking and validator wiring.
 */
using System;
using Fenlalio.CommonLibrary.Attributes.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models
{
    #region Model
    /// <summary>
    /// Inherits the Name and Code nodes, which the generated constructor creates before attaching
    /// the validator.
    /// </summary>
    [Serializable]
    public class GetCompanyByTextforNewMembershipQueryResultSetModel : Generated.GetCompanyByTextforNewMembershipQueryResultSetModelGenerated
    {
    }
    #endregion

    #region ValueNode
    [Serializable]
    public class GetCompanyByTextforNewMembershipQueryResultSetModelValueNode : Generated.GetCompanyByTextforNewMembershipQueryResultSetModelValueNodeGenerated
    {
        public GetCompanyByTextforNewMembershipQueryResultSetModelValueNode() { }
        /// <summary>
        /// Forwards the row model through the generated base as the node's value.
        /// </summary>
        public GetCompanyByTextforNewMembershipQueryResultSetModelValueNode(GetCompanyByTextforNewMembershipQueryResultSetModel value)
            : base(value) { }
    }
    #endregion

    #region Collection
    [Serializable]
    public class GetCompanyByTextforNewMembershipQueryResultSetModelCollection : Generated.GetCompanyByTextforNewMembershipQueryResultSetModelCollectionGenerated
    {
    }
    #endregion

    #region ValueNodeCollectionValueNode
    [Serializable]
    public class GetCompanyByTextforNewMembershipQueryResultSetModelValueNodeCollectionValueNode : Generated.GetCompanyByTextforNewMembershipQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
    #endregion

    #region Validator
    /// <summary>
    /// Created by the generated model constructor for every new row model, so it must stay
    /// constructible without arguments; rules added by overriding OnValidate would apply to each
    /// row.
    /// </summary>
    [Serializable]
    public class GetCompanyByTextforNewMembershipQueryResultSetModelValidator : Generated.GetCompanyByTextforNewMembershipQueryResultSetModelValidatorGenerated
    {
    }
    #endregion
}
