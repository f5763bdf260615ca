namespace AlneDex.Mvc.Community.SupportData.Models
{
    using System;

    /// <summary>
    /// Model Value Node Collection Implementation for AlneDex.Mvc.Community.SupportData.Models.SupportDataItemEditModel
    /// </summary>
    [Serializable]
    public class SupportDataItemEditModelValueNodeCollectionValueNode : Generated.SupportDataItemEditModelValueNodeCollectionValueNodeGenerated
    {
    }
}
