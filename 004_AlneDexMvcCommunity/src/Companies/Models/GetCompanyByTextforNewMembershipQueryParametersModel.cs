/*
 * Concrete, serializable classes for the new-membership company search parameters. Each is an
 * empty subclass of its generated base in
 * GetCompanyByTextforNewMembershipQueryParametersModel.Generated.cs, which holds all fields, dirty
 * tracking and validator wiring.
 */
using System;
using Fenlalio.CommonLibrary.Attributes.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models
{
    #region Model
    /// <summary>
    /// Inherits the six child nodes, which are created in the generated constructor.
    /// </summary>
    [Serializable]
    public class GetCompanyByTextforNewMembershipQueryParametersModel : Generated.GetCompanyByTextforNewMembershipQueryParametersModelGenerated
    {
    }
    #endregion

    #region ValueNode
    [Serializable]
    public class GetCompanyByTextforNewMembershipQueryParametersModelValueNode : Generated.GetCompanyByTextforNewMembershipQueryParametersModelValueNodeGenerated
    {
        public GetCompanyByTextforNewMembershipQueryParametersModelValueNode() { }
        /// <summary>
        /// Forwards the parameters model through the generated base as the node's value.
        /// </summary>
        public GetCompanyByTextforNewMembershipQueryParametersModelValueNode(GetCompanyByTextforNewMembershipQueryParametersModel value)
            : base(value) { }
    }
    #endregion

    #region Collection
    [Serializable]
    public class GetCompanyByTextforNewMembershipQueryParametersModelCollection : Generated.GetCompanyByTextforNewMembershipQueryParametersModelCollectionGenerated
    {
    }
    #endregion

    #region ValueNodeCollectionValueNode
    [Serializable]
    public class GetCompanyByTextforNewMembershipQueryParametersModelValueNodeCollectionValueNode : Generated.GetCompanyByTextforNewMembershipQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
    #endregion

    #region Validator
    /// <summary>
    /// The generated model constructor creates this class for every new parameters model, so it
    /// needs a public parameterless constructor. An OnValidate override here would add rules for
    /// each model.
    /// </summary>
    [Serializable]
    public class GetCompanyByTextforNewMembershipQueryParametersModelValidator : Generated.GetCompanyByTextforNewMembershipQueryParametersModelValidatorGenerated
    {
    }
    #endregion
}
