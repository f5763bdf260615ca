/*
 * Completes the commercial-agreement parameters model, its value node, collection, value-node
 * collection and validator as concrete classes over their abstract bases. None of them adds
 * members yet, so all behaviour, including node setup, dirty tracking and the always-true
 * validation, comes from the bases.
 */
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{

    #region Класс GetActiveCommercialAgreementListQueryParametersModel

    /// <summary>
    /// The base constructor creates and registers the four parameter nodes and attaches the
    /// validator declared below.
    /// </summary>
    [Serializable]
    public class GetActiveCommercialAgreementListQueryParametersModel : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveCommercialAgreementListQueryParametersModelGenerated
    {}

    #endregion Класс GetActiveCommercialAgreementListQueryParametersModel

    #region Класс GetActiveCommercialAgreementListQueryParametersModelValueNode

    [Serializable]
    public class GetActiveCommercialAgreementListQueryParametersModelValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveCommercialAgreementListQueryParametersModelValueNodeGenerated
    {
        public GetActiveCommercialAgreementListQueryParametersModelValueNode(): base()
        {}

        /// <summary>
        /// Both constructors only forward to the base, the second one with the model to wrap.
        /// </summary>
        public GetActiveCommercialAgreementListQueryParametersModelValueNode(GetActiveCommercialAgreementListQueryParametersModel value): base(value)
        {}
    }

    #endregion Класс GetActiveCommercialAgreementListQueryParametersModelValueNode

    #region Класс GetActiveCommercialAgreementListQueryParametersModelCollection

    [Serializable]
    public class GetActiveCommercialAgreementListQueryParametersModelCollection : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveCommercialAgreementListQueryParametersModelCollectionGenerated
    {}

    #endregion Класс GetActiveCommercialAgreementListQueryParametersModelCollection

    #region Класс GetActiveCommercialAgreementListQueryParametersModelValueNodeCollectionValueNode

    /// <summary>
    /// This is the concrete type used wherever a collection of these value nodes is needed. It
    /// declares nothing.
    /// </summary>
    [Serializable]
    public class GetActiveCommercialAgreementListQueryParametersModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveCommercialAgreementListQueryParametersModelValueNodeCollectionValueNodeGenerated
    {}

    #endregion Класс GetActiveCommercialAgreementListQueryParametersModelValueNodeCollectionValueNode

    #region Валидатор

    /// <summary>
    /// The model's constructor instantiates this class, so an override of OnValidate added here
    /// applies to every model instance.
    /// </summary>
    [Serializable]
    public class GetActiveCommercialAgreementListQueryParametersModelValidator : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveCommercialAgreementListQueryParametersModelValidatorGenerated
    {}
    #endregion Валидатор
}
