/*
 * Provides the abstract value node that carries one users-access parameters model, and its two
 * constructors forward directly to MVCModelValueNodeBase.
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
    public abstract class GetUsersAccessByCompanyIdQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetUsersAccessByCompanyIdQueryParametersModel>
    {
        public GetUsersAccessByCompanyIdQueryParametersModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// The given model reaches the base constructor unchanged, with no null check at this
        /// level.
        /// </summary>
        public GetUsersAccessByCompanyIdQueryParametersModelValueNodeGenerated(GetUsersAccessByCompanyIdQueryParametersModel value) : base(value)
        {
        }
    }
}
