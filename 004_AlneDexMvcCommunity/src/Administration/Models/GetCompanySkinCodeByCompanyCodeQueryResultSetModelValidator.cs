/*
 * Concrete, serializable validator for GetCompanySkinCodeByCompanyCodeQueryResultSetModel that
 * inherits all of its behaviour from the generated validator base.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Administration.Models.Generated;

using System.Xml.Serialization;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public partial class GetCompanySkinCodeByCompanyCodeQueryResultSetModelValidator : GetCompanySkinCodeByCompanyCodeQueryResultSetModelValidatorGenerated
    {
        /// <summary>
        /// Chains to the base constructor and adds nothing.
        /// </summary>
        public GetCompanySkinCodeByCompanyCodeQueryResultSetModelValidator()
            : base() { }
    }
}
