using AlneDex.Mvc.Community.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// You can not directly modify this class since it is generated form ModelTemplate.t4. Instead modify the .tt file and run the task on the project so it gets regenerated.
    /// Place your code here for extending the HasContractDetailForProcurementContractQueryParametersModelValueNodeCollectionValueNodeGenerated class
    /// A collection of typed nodes representing models of type HasContractDetailForProcurementContractQueryParametersModel
    /// Generated: 02.07.2018 09:30:06
    /// </summary>
    [Serializable]
    public abstract class HasContractDetailForProcurementContractQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Tendering.Models.HasContractDetailForProcurementContractQueryParametersModelValueNode, AlneDex.Mvc.Community.Tendering.Models.HasContractDetailForProcurementContractQueryParametersModel>
    {
    }
}
