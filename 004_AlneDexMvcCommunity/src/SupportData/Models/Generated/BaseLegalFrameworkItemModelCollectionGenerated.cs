namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    /// <summary>
    /// This class is base legal framework item model collection generated class.<br />
    /// </summary>
    [Serializable()]
    public abstract partial class BaseLegalFrameworkItemModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BaseLegalFrameworkItemModel>
    {
    }
}
