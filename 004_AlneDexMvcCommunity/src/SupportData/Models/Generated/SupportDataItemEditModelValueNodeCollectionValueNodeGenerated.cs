namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    /// Auto Generated Value Node Collection for Model : AlneDex.Mvc.Community.SupportData.Models.SupportDataItemEditModel
    /// </summary>
    [Serializable]
    public abstract class SupportDataItemEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SupportDataItemEditModelValueNode, SupportDataItemEditModel>
    {
    }
}
