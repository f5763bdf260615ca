/*
 * Abstract value node that wraps one PublicOperationsRidesManagementModel; both constructors
 * forward straight to MVCModelValueNodeBase, one leaving the value to the base default and the
 * other passing the given model unchanged.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    #region PublicOperationsRidesManagementModelValueNodeGenerated
    [Serializable]
    public abstract class PublicOperationsRidesManagementModelValueNodeGenerated : MVCModelValueNodeBase<PublicOperationsRidesManagementModel>
    {
        public PublicOperationsRidesManagementModelValueNodeGenerated() : base()
        {
        }

public PublicOperationsRidesManagementModelValueNodeGenerated(PublicOperationsRidesManagementModel value) : base(value)
{
}
}

#endregion PublicOperationsRidesManagementModelValueNodeGenerated
}
