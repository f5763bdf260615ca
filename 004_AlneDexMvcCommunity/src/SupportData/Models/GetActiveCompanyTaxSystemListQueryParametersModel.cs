/*
 * Completes the company tax-system parameters model, its value node, collection, value-node
 * collection and validator as concrete classes. Apart from forwarding constructors they are empty,
 * so node setup, IsDirty and validation, which accepts any node, come from the abstract bases.
 */
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{

    #region Класс GetActiveCompanyTaxSystemListQueryParametersModel

    /// <summary>
    /// Creating an instance runs the base constructor, which sets up the four nodes and attaches
    /// the validator below.
    /// </summary>
    [Serializable]
    public class GetActiveCompanyTaxSystemListQueryParametersModel : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveCompanyTaxSystemListQueryParametersModelGenerated
    {}

    #endregion Класс GetActiveCompanyTaxSystemListQueryParametersModel

    #region Класс GetActiveCompanyTaxSystemListQueryParametersModelValueNode

    [Serializable]
    public class GetActiveCompanyTaxSystemListQueryParametersModelValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveCompanyTaxSystemListQueryParametersModelValueNodeGenerated
    {
        public GetActiveCompanyTaxSystemListQueryParametersModelValueNode(): base()
        {}

        /// <summary>
        /// This wraps the given model by handing it to the base constructor.
        /// </summary>
        public GetActiveCompanyTaxSystemListQueryParametersModelValueNode(GetActiveCompanyTaxSystemListQueryParametersModel value): base(value)
        {}
    }

    #endregion Класс GetActiveCompanyTaxSystemListQueryParametersModelValueNode

    #region Класс GetActiveCompanyTaxSystemListQueryParametersModelCollection

    [Serializable]
    public class GetActiveCompanyTaxSystemListQueryParametersModelCollection : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveCompanyTaxSystemListQueryParametersModelCollectionGenerated
    {}

    #endregion Класс GetActiveCompanyTaxSystemListQueryParametersModelCollection

    #region Класс GetActiveCompanyTaxSystemListQueryParametersModelValueNodeCollectionValueNode

    /// <summary>
    /// This is the concrete collection of tax-system value nodes. It declares no members.
    /// </summary>
    [Serializable]
    public class GetActiveCompanyTaxSystemListQueryParametersModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveCompanyTaxSystemListQueryParametersModelValueNodeCollectionValueNodeGenerated
    {}

    #endregion Класс GetActiveCompanyTaxSystemListQueryParametersModelValueNodeCollectionValueNode

    #region Валидатор

    /// <summary>
    /// The model constructor instantiates this class. Adding an OnValidate override here is how
    /// checks on these parameters would be enforced.
    /// </summary>
    [Serializable]
    public class GetActiveCompanyTaxSystemListQueryParametersModelValidator : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveCompanyTaxSystemListQueryParametersModelValidatorGenerated
    {}
    #endregion Валидатор
}
