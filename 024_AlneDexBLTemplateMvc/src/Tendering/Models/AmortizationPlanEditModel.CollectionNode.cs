namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

    /// <summary>
    /// AmortizationPlanEditModelCollection Node collection.
    /// </summary>
    [Serializable]
    public class AmortizationPlanEditModelCollection : AmortizationPlanEditModelCollectionGenerated
    {
    }
}
