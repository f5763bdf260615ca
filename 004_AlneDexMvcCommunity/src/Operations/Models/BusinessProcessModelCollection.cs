using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Operations.Models.Generated;
namespace AlneDex.Mvc.Community.Operations.Models
{
    /// <summary>
    /// An ordered list of BusinessProcess objects.
    /// </summary>    
    [Serializable]
    public class BusinessProcessModelCollection : BusinessProcessModelCollectionGenerated
    {

    }
}
