namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    /// <summary>
    /// AmortizationPlanEditModel generated ValueNodeCollection.
    /// </summary>
    [Serializable]
    public abstract class AmortizationPlanEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AmortizationPlanEditModelValueNode, AmortizationPlanEditModel>
    {
    }
}
