using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models {

    #region SpreadsheetStateValueNodeCollection

    /// <summary>
    ///   A spreadsheet state value node collection.
    ///   Needs SpreadsheetStateDataContract as value.
    /// </summary>
    [System.Serializable]
    public class SpreadsheetStateValueNodeCollection : PrimitiveValueNodeCollectionBase<SpreadsheetStateValueNode, AlneDex.Services.Community.Contracts.Tendering.SpreadsheetStateDataContract?> { }
    #endregion
}
