using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Operations.Models.Generated
{
    /// <summary>
    /// An ordered list of BusinessProcess objects.
    /// </summary>    
    [Serializable]
    public abstract class BusinessProcessModelCollectionGenerated : NodeBase<BusinessProcessModel>
    {

    }
}
