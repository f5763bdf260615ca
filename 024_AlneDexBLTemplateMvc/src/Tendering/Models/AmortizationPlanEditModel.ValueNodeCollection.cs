namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

    /// <summary>
    /// AmortizationPlanEditModelValueNodeCollectionValueNode ValueNodeCollection.
    /// </summary>
    [Serializable]
    public class AmortizationPlanEditModelValueNodeCollectionValueNode : AmortizationPlanEditModelValueNodeCollectionValueNodeGenerated
    {
    }
}
