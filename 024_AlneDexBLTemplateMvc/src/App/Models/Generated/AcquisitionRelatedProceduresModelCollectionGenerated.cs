using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.App.Models.Generated
{
    /// <summary>
    /// Represents a generated class to use for passing multiple instances of AcquisitionRelatedProceduresModel
    /// from controller to the front end.
    /// </summary>
    [Serializable]
    public abstract class AcquisitionRelatedProceduresModelCollectionGenerated : NodeBase<AcquisitionRelatedProceduresModel>
    {
    }
}
