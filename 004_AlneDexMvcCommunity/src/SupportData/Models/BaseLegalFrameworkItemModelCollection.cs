namespace AlneDex.Mvc.Community.SupportData.Models
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Converters;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Community.SupportData.Models.Generated;
    
    /// <summary>
    /// This class is base legal framework item model collection class contains business entity collection and serves as last element in repeater form model.<br />
    /// The intention of this node is to specify logic that should be done BEFORE and AFTER collection update method.<br />
    /// </summary>
    [Serializable()]
    public partial class BaseLegalFrameworkItemModelCollection : AlneDex.Mvc.Community.SupportData.Models.Generated.BaseLegalFrameworkItemModelCollectionGenerated
    {
    }
}
