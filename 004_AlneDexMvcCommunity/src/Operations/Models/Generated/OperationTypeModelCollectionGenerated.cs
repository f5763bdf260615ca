using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Operations.Models.Generated
{
    /// <summary>
    /// The node collection used to wrap multiple OperationTypeModel instances
    /// </summary>
    [Serializable]
    public abstract partial class OperationTypeModelCollectionGenerated : NodeBase<OperationTypeModel>
    {
    }
}
