/*
 * Concrete, serializable counterparts of the generated PublicOperationsRidesManagement bases, each
 * exposing only constructors. The model forwards its init values to the generated constructor,
 * which builds the child node tree; the validator is the type that constructor instantiates, and
 * its generated OnValidate accepts every model.
 */
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    #region Model

    #region PublicOperationsRidesManagementModel

    [Serializable]
    public class PublicOperationsRidesManagementModel : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.PublicOperationsRidesManagementModelGenerated
    {
        /// <summary>
        /// Both arguments may be null; InitAction then reads Index and CurrentPerspective reads
        /// Default, as resolved by the generated getters.
        /// </summary>
        public PublicOperationsRidesManagementModel(PublicOperationsRidesManagementInitActionEnum? initAction, PublicOperationsRidesManagementPerspectiveEnum? initPerspective) : base(initAction, initPerspective) { }
    }

    #endregion PublicOperationsRidesManagementModel

    #region PublicOperationsRidesManagementModelValueNode

    [Serializable]
    public class PublicOperationsRidesManagementModelValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.PublicOperationsRidesManagementModelValueNodeGenerated
    {
        public PublicOperationsRidesManagementModelValueNode()
{ }

/// <summary>
/// Wraps an existing model instance, passing it unchanged to the generated value-node base.
/// </summary>
public PublicOperationsRidesManagementModelValueNode(PublicOperationsRidesManagementModel value) : base(value) { }
}

#endregion PublicOperationsRidesManagementModelValueNode

#region PublicOperationsRidesManagementModelCollection

[Serializable]
public class PublicOperationsRidesManagementModelCollection : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.PublicOperationsRidesManagementModelCollectionGenerated
{
    public PublicOperationsRidesManagementModelCollection() { }
}

#endregion PublicOperationsRidesManagementModelCollection

#region PublicOperationsRidesManagementModelValueNodeCollectionValueNode

[Serializable]
public class PublicOperationsRidesManagementModelValueNodeCollectionValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.PublicOperationsRidesManagementModelValueNodeCollectionValueNodeGenerated
{
    public PublicOperationsRidesManagementModelValueNodeCollectionValueNode() { }
}

#endregion PublicOperationsRidesManagementModelValueNodeCollectionValueNode

#region PublicOperationsRidesManagementModelValidator

/// <summary>
/// Adds no rules, so validation through it returns true for every model.
/// </summary>
[Serializable]
public class PublicOperationsRidesManagementModelValidator : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.PublicOperationsRidesManagementModelValidatorGenerated
{
    public PublicOperationsRidesManagementModelValidator() { }
}

#endregion PublicOperationsRidesManagementModelValidator

#endregion Model
}
