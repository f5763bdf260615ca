namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    /// <summary>
    /// This class is base legal framework item model collection value node generated class. It contains collection of value nodes, each storing one base legal framework item model. This node is useful for binding to "repeater" node models in UI. Basically it holds items of the same type.
    /// </summary>
    [Serializable()]
    public abstract partial class BaseLegalFrameworkItemModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<BaseLegalFrameworkItemModelValueNode, BaseLegalFrameworkItemModel>
    {
    }
}
