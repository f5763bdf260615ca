using AlneDex.Services.Community.Contracts.App;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.App.Models
{
    /// <summary>
    /// Инкапсулираща клас за колекция от дървовидни структури от от междинен тип към клиента от тип {DataContract}, 
    /// които при сериализация върши различна функция.
    /// </summary>
    [Serializable]
    public class GetAcquisitionsAndNeedsSupplierByAPPIdOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<GetAcquisitionsAndNeedsSupplierByAPPIdOrderParamValueNode, GetAcquisitionsAndNeedsSupplierByAPPIdOrderParamDataContract?>
    {

    }
}
