using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Operations.Models.Generated
{
    /// <summary>
    /// An ordered list of GetAllActiveOperationTypesQueryResultSet objects.
    /// </summary>    
    [Serializable]
    public abstract class GetAllActiveOperationTypesQueryResultSetModelCollectionGenerated : NodeBase<GetAllActiveOperationTypesQueryResultSetModel>
    {

    }
}
