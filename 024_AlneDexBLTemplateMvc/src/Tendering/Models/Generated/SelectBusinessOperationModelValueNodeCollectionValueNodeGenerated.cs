using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// Public representation of a readonly valueNode collection of the type SelectBusinessOperationModelValueNode media - bound to the type SelectBusinessOperationModel
    /// </summary>
    [Serializable]
    public abstract class SelectBusinessOperationModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SelectBusinessOperationModelValueNode, SelectBusinessOperationModel>
    {
		
    }
}
