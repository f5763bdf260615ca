/*
 * Declares an abstract, serializable base for the user-names result-set collection that takes all
 * of its behavior from NodeBase closed over GetUserNamesByCodesQueryResultSetModel.
 */
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;  // MVCModel related BASE classes.
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.DocumentsManager.DomainModel.User;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.DocumentsManager.DomainModel.Image;
    using Fenlalio.CommonLibrary.ServiceLocator;
    using Fenlalio.CommonLibrary.DocumentsManager.DomainModel.Contact;

    /// <summary>
    /// The body is empty and the type is abstract, so only a subclass can be created, and the
    /// concrete subclass adds nothing either.
    /// </summary>
    [Serializable]
    public abstract class GetUserNamesByCodesQueryResultSetModelCollectionGenerated : NodeBase<GetUserNamesByCodesQueryResultSetModel>
    {
    }
}
