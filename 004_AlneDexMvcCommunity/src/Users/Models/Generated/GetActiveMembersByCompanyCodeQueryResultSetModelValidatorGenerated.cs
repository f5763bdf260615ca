/*
 * Supplies the validation hook for an active-members row; OnValidate returns true for every node
 * without reading it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Validator for GetActiveMembersByCompanyCodeQueryResultSetModel
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetActiveMembersByCompanyCodeQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetActiveMembersByCompanyCodeQueryResultSetModel>
    {

        /// <summary>
        /// Never touches node, so even null passes; a rule added in the concrete validator's
        /// override is the only way to reject a row.
        /// </summary>
        protected override bool OnValidate(GetActiveMembersByCompanyCodeQueryResultSetModel node)
        {
            bool ret = true;
            return ret;
        }
    }
}
