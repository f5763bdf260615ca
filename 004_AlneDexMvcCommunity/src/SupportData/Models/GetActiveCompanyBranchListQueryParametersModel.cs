/*
 * Completes the company-branch parameters model, its value node, collection, value-node collection
 * and validator as concrete classes. Each is empty or only forwards constructors, so behaviour
 * comes entirely from the abstract bases, which set up nodes, track changes and validate.
 */
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{

    #region Класс GetActiveCompanyBranchListQueryParametersModel

    /// <summary>
    /// Construction runs the base constructor, which builds the four nodes and attaches the
    /// validator below.
    /// </summary>
    [Serializable]
    public class GetActiveCompanyBranchListQueryParametersModel : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveCompanyBranchListQueryParametersModelGenerated
    {}

    #endregion Класс GetActiveCompanyBranchListQueryParametersModel

    #region Класс GetActiveCompanyBranchListQueryParametersModelValueNode

    [Serializable]
    public class GetActiveCompanyBranchListQueryParametersModelValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveCompanyBranchListQueryParametersModelValueNodeGenerated
    {
        public GetActiveCompanyBranchListQueryParametersModelValueNode(): base()
        {}

        /// <summary>
        /// This forwards the model to the base constructor unchanged.
        /// </summary>
        public GetActiveCompanyBranchListQueryParametersModelValueNode(GetActiveCompanyBranchListQueryParametersModel value): base(value)
        {}
    }

    #endregion Класс GetActiveCompanyBranchListQueryParametersModelValueNode

    #region Класс GetActiveCompanyBranchListQueryParametersModelCollection

    [Serializable]
    public class GetActiveCompanyBranchListQueryParametersModelCollection : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveCompanyBranchListQueryParametersModelCollectionGenerated
    {}

    #endregion Класс GetActiveCompanyBranchListQueryParametersModelCollection

    #region Класс GetActiveCompanyBranchListQueryParametersModelValueNodeCollectionValueNode

    /// <summary>
    /// This is the concrete collection of branch-list value nodes, with no members added.
    /// </summary>
    [Serializable]
    public class GetActiveCompanyBranchListQueryParametersModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveCompanyBranchListQueryParametersModelValueNodeCollectionValueNodeGenerated
    {}

    #endregion Класс GetActiveCompanyBranchListQueryParametersModelValueNodeCollectionValueNode

    #region Валидатор

    /// <summary>
    /// This is the validator type the model constructor creates. Overriding OnValidate here is
    /// where any rule for these parameters would take effect.
    /// </summary>
    [Serializable]
    public class GetActiveCompanyBranchListQueryParametersModelValidator : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveCompanyBranchListQueryParametersModelValidatorGenerated
    {}
    #endregion Валидатор
}
