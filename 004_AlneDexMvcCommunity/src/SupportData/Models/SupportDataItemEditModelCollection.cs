namespace AlneDex.Mvc.Community.SupportData.Models
{
    using System;

    /// <summary>
    /// Model Node Collection Implementation for AlneDex.Mvc.Community.SupportData.Models.SupportDataItemEditModel
    /// </summary>
    [Serializable]
    public class SupportDataItemEditModelCollection : Generated.SupportDataItemEditModelCollectionGenerated
    {
    }
}
