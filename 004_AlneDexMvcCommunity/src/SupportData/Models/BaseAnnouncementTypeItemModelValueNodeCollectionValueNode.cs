/*
 * Holds a collection of item value nodes inside the model tree; all of its behaviour comes from
 * the generated base class.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using AlneDex.Services.Community.Contracts.SupportData;


namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class BaseAnnouncementTypeItemModelValueNodeCollectionValueNode : BaseAnnouncementTypeItemModelValueNodeCollectionValueNodeGenerated
    {
    }
}
