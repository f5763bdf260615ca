/*
 * Generated validator for the company email query row; OnValidate checks no field and returns true
 * for every row.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    [Serializable]
    public abstract class EmailGetCompanyEmailByCompanyCodeQueryResultSetModelValidatorGenerated : NodeValidator<EmailGetCompanyEmailByCompanyCodeQueryResultSetModel>
    {
        protected override bool OnValidate(EmailGetCompanyEmailByCompanyCodeQueryResultSetModel node)
        {
            Boolean result = true;
        
            return result;
        }
    }
}
