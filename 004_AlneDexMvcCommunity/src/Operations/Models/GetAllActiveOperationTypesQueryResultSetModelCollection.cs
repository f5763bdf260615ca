using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Operations.Models.Generated;
namespace AlneDex.Mvc.Community.Operations.Models
{
    /// <summary>
    /// An ordered list of GetAllActiveOperationTypesQueryResultSetModel objects.
    /// </summary>    
    [Serializable]
    public class GetAllActiveOperationTypesQueryResultSetModelCollection : GetAllActiveOperationTypesQueryResultSetModelCollectionGenerated
    {

    }
}
