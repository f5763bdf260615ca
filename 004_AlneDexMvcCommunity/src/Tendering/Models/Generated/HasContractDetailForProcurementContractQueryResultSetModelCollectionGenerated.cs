using AlneDex.Mvc.Community.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// You can not directly modify this abstract class because it is regenerated from the ModelTemplate.t4 template. Instead create a file called HasContractDetailForProcurementContractQueryResultSetModelCollection.cs
    /// where you can extend this class and implement additional behavior.
    /// Generated: 02.07.2018 09:31:02
    /// </summary>
    [Serializable]
    public abstract class HasContractDetailForProcurementContractQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Tendering.Models.HasContractDetailForProcurementContractQueryResultSetModel>
    {
    }
}
