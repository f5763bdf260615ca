using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Events;

namespace AlneDex.Mvc.Community.Events.Models
{    
    /// <summary>
    /// Represents a ValueNodeCollection of the CompanyResponsibleDataContract
    /// </summary>
    [Serializable]
    public partial class CompanyResponsibleValueNodeCollection : PrimitiveValueNodeCollectionBase<CompanyResponsibleValueNode, CompanyResponsibleDataContract?>
	{}
}
