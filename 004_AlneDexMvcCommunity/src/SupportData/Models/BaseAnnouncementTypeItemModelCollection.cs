using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using AlneDex.Services.Community.Contracts.SupportData;


namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// Collection model for BaseAnnouncementTypeItem.
    /// </summary>
    [Serializable]
    public class BaseAnnouncementTypeItemModelCollection : BaseAnnouncementTypeItemModelCollectionGenerated
    {
    }
}
