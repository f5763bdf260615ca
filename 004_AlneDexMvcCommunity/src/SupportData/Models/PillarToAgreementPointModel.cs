using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// The TM model class for entiyt PillarToAgreementPoint.
    /// </summary>
    [Serializable]
    public class PillarToAgreementPointModel : Generated.PillarToAgreementPointModelGenerated
    {
    }

    /// <summary>
    /// The node value class for entity PillarToAgreementPoint
    /// </summary>
    [Serializable]
    public class PillarToAgreementPointModelValueNode : Generated.PillarToAgreementPointModelValueNodeGenerated
    {
        /// <summary>
        /// Default contstructor for node
        /// </summary>
        public PillarToAgreementPointModelValueNode()
            : base()
        { }

        /// <summary>
        /// Constructor with model value
        /// </summary>
        public PillarToAgreementPointModelValueNode(PillarToAgreementPointModel value)
            : base(value)
        { }
    }

    /// <summary>
    /// The node collection value class for entity PillarToAgreementPoint.
    /// </summary>
    [Serializable]
    public class PillarToAgreementPointModelCollection : Generated.PillarToAgreementPointModelCollectionGenerated
    {
    }

    /// <summary>
    /// The node collection value node class for entity PillarToAgreementPoint.
    /// </summary>
    [Serializable]
    public class PillarToAgreementPointModelValueNodeCollectionValueNode : Generated.PillarToAgreementPointModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// Validator for entity PillarToAgreementPoint.
    /// </summary>
    [Serializable]
    public class PillarToAgreementPointModelValidator : Generated.PillarToAgreementPointModelValidatorGenerated
    {
    }
}
