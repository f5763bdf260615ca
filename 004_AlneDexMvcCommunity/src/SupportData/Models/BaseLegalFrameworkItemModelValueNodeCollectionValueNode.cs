namespace AlneDex.Mvc.Community.SupportData.Models
{
    using System;
    using System.Web;
    using CommonBusiness = AlneDex.CommonBusiness;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.Services.Community.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Converters;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Storage;
    using Fenlalio.CommonLibrary.Storage.Query;
    using AlneDex.Mvc.Community.SupportData.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    /// <summary>
    /// This class is base legal framework item model collection value node class.<br />
    /// The intention of this node is to specify logic that should be done BEFORE and AFTER collection update method. Collection value node usually is used for binding to categories or numbers in dropdowns (usually readonly non repeatable stuff), but it can be hacked to be used as repeater in form too<br />
    /// </summary>
    [Serializable()]
    public partial class BaseLegalFrameworkItemModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.BaseLegalFrameworkItemModelValueNodeCollectionValueNodeGenerated
    {
    }
}
