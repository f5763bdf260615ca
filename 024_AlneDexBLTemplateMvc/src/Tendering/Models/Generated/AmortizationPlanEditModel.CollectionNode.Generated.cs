namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    /// AmortizationPlanEditModelCollection generated node collection.
    /// </summary>
    [Serializable]
    public abstract class AmortizationPlanEditModelCollectionGenerated : NodeBase<AmortizationPlanEditModel>
    {
    }
}
