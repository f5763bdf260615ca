/*
 * Provides the abstract value node that holds one user-names result-set model, with two
 * constructors that forward straight to MVCModelValueNodeBase.
 */
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;  // MVCModel related BASE classes.
    using Fenlalio.CommonLibrary.DocumentsManager.DomainModel.User;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.DocumentsManager.DomainModel.Image;
    using Fenlalio.CommonLibrary.ServiceLocator;
    using Fenlalio.CommonLibrary.DocumentsManager.DomainModel.Contact;

    [Serializable]
    public abstract class GetUserNamesByCodesQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetUserNamesByCodesQueryResultSetModel>
    {
        public GetUserNamesByCodesQueryResultSetModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Passes the model to the base constructor unchanged, and no null check happens at this
        /// level.
        /// </summary>
        public GetUserNamesByCodesQueryResultSetModelValueNodeGenerated(GetUserNamesByCodesQueryResultSetModel value) : base(value)
        {
        }
    }
}
