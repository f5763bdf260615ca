/*
 * Declares the abstract base for a value node holding a collection of last-modified parameter
 * models, typed by the item node class and the model class; it adds nothing to its base.
 */
namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    [System.Serializable()]
    public abstract class InterestLastModifiedObjectsQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<InterestLastModifiedObjectsQueryParametersModelValueNode, InterestLastModifiedObjectsQueryParametersModel>
    {
    }
}
