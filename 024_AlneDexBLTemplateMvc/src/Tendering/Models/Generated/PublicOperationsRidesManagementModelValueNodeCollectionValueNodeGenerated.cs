/*
 * Empty abstract base that binds MVCModelValueNodeCollectionBase to
 * PublicOperationsRidesManagementModelValueNode items holding PublicOperationsRidesManagementModel
 * values; the concrete subclass only adds a parameterless constructor.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    #region PublicOperationsRidesManagementModelValueNodeCollectionValueNodeGenerated
    [Serializable]
    public abstract class PublicOperationsRidesManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<PublicOperationsRidesManagementModelValueNode, PublicOperationsRidesManagementModel>
{
}

#endregion PublicOperationsRidesManagementModelValueNodeCollectionValueNodeGenerated
}
