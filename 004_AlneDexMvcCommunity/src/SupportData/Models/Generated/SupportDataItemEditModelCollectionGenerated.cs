namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    /// Auto Generated Node Collection for Model : AlneDex.Mvc.Community.SupportData.Models.SupportDataItemEditModel
    /// </summary>
    [Serializable]
    public abstract class SupportDataItemEditModelCollectionGenerated : NodeBase<SupportDataItemEditModel>
    {
    }
}
