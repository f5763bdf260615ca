namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;  // MVCModel related BASE classes.
    using Fenlalio.CommonLibrary.DocumentsManager.DomainModel.User;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.DocumentsManager.DomainModel.Image;
    using Fenlalio.CommonLibrary.ServiceLocator;
    using Fenlalio.CommonLibrary.DocumentsManager.DomainModel.Contact;

    /// <summary>
    /// Base for a collection of value nodes over permission results.
    /// </summary>
    [Serializable]
    public abstract class GetUserPermissionByCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetUserPermissionByCodeQueryResultSetModelValueNode, GetUserPermissionByCodeQueryResultSetModel>
    {
    }
}
