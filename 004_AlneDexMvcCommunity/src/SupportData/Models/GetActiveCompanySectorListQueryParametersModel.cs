/*
 * Completes the company-sector parameters model, its value node, collection, value-node collection
 * and validator as concrete classes over the abstract bases. They add no members, so node
 * creation, dirty tracking and validation, which passes every node, come from those bases.
 */
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{

    #region Класс GetActiveCompanySectorListQueryParametersModel

    /// <summary>
    /// The base constructor builds and registers the four nodes and sets the validator declared at
    /// the end of this file.
    /// </summary>
    [Serializable]
    public class GetActiveCompanySectorListQueryParametersModel : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveCompanySectorListQueryParametersModelGenerated
    {}

    #endregion Класс GetActiveCompanySectorListQueryParametersModel

    #region Класс GetActiveCompanySectorListQueryParametersModelValueNode

    [Serializable]
    public class GetActiveCompanySectorListQueryParametersModelValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveCompanySectorListQueryParametersModelValueNodeGenerated
    {
        public GetActiveCompanySectorListQueryParametersModelValueNode(): base()
        {}

        /// <summary>
        /// The model is passed straight through to the base.
        /// </summary>
        public GetActiveCompanySectorListQueryParametersModelValueNode(GetActiveCompanySectorListQueryParametersModel value): base(value)
        {}
    }

    #endregion Класс GetActiveCompanySectorListQueryParametersModelValueNode

    #region Класс GetActiveCompanySectorListQueryParametersModelCollection

    [Serializable]
    public class GetActiveCompanySectorListQueryParametersModelCollection : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveCompanySectorListQueryParametersModelCollectionGenerated
    {}

    #endregion Класс GetActiveCompanySectorListQueryParametersModelCollection

    #region Класс GetActiveCompanySectorListQueryParametersModelValueNodeCollectionValueNode

    /// <summary>
    /// This is the concrete collection of sector-list value nodes, with nothing added.
    /// </summary>
    [Serializable]
    public class GetActiveCompanySectorListQueryParametersModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveCompanySectorListQueryParametersModelValueNodeCollectionValueNodeGenerated
    {}

    #endregion Класс GetActiveCompanySectorListQueryParametersModelValueNodeCollectionValueNode

    #region Валидатор

    /// <summary>
    /// The model's constructor creates this validator, so rules added by overriding OnValidate here
    /// apply to each instance.
    /// </summary>
    [Serializable]
    public class GetActiveCompanySectorListQueryParametersModelValidator : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveCompanySectorListQueryParametersModelValidatorGenerated
    {}
    #endregion Валидатор
}
