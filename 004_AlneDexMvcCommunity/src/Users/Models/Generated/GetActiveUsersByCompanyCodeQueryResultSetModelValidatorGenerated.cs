/*
 * Supplies the validation hook for an active-users row; OnValidate returns true for every node
 * without reading it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Validator for GetActiveUsersByCompanyCodeQueryResultSetModel
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetActiveUsersByCompanyCodeQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetActiveUsersByCompanyCodeQueryResultSetModel>
    {

        /// <summary>
        /// Never touches node, so even null passes; checks belong in an override in the concrete
        /// validator.
        /// </summary>
        protected override bool OnValidate(GetActiveUsersByCompanyCodeQueryResultSetModel node)
        {
            bool ret = true;
            return ret;
        }
    }
}
