// The list of time-stamp modes a TSA provider screen offers, which the provider display's model names and no file declares.
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    using System;
    using AlneDex.Services.Community.Contracts.Tsaproxy;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class TimeStampModesValueNodeCollection : PrimitiveValueNodeCollectionBase<TimeStampModesValueNode, TimeStampModesDataContract?>
    {
    }
}
