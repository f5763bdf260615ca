namespace AlneDex.Mvc.Community.Rides.Models.Generated
{
    using System;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    /// <summary>
    /// This is Generated file.  Do not edit.
    /// </summary>
    [Serializable()]
    public abstract class RidesSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<RidesSearchQueryParametersModelValueNode, RidesSearchQueryParametersModel>
    {
    }
}
