/*
 * Supplies the validation hook for an active-member name-and-code row; OnValidate accepts every
 * node by returning true.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Validator for GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModel
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModel>
    {

        /// <summary>
        /// The node argument is never read, so any row, null included, validates; override this in
        /// the concrete validator to add checks.
        /// </summary>
        protected override bool OnValidate(GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModel node)
        {
            bool ret = true;
            return ret;
        }
    }
}
