/*
 * Declares the abstract generated base for the last-modified parameters collection class, typed by
 * NodeBase over that model; it adds no members.
 */
namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    [System.Serializable()]
    public abstract class InterestLastModifiedObjectsQueryParametersModelCollectionGenerated : NodeBase<InterestLastModifiedObjectsQueryParametersModel>
    {
    }
}
