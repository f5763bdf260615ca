using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.App.Models.Generated
{
    /// <summary>
    /// Represents a generated class to use for passing multiple instances of AcquisitionRelatedProceduresModelValueNode
    /// from controller to the front end.
    /// </summary>
    [Serializable]
    public abstract class AcquisitionRelatedProceduresModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AcquisitionRelatedProceduresModelValueNode, AcquisitionRelatedProceduresModel>
    {
    }
}
