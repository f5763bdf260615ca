// Stand-in for the product's own code: a list of value nodes holding the availability mode of a data sheet's questions (the choices of a drop-down).
namespace AlneDex.Mvc.Marketplace.DataSheet.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;

    [Serializable]
    public class DataSheetQuestionsAvailabilityModeValueNodeCollection : PrimitiveValueNodeCollectionBase<DataSheetQuestionsAvailabilityModeValueNode, DataSheetQuestionsAvailabilityModeDataContract?>
    {
    }
}
