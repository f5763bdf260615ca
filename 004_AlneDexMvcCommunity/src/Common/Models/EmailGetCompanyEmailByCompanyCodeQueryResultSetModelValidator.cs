/*
 * Validator for the company email query row. It adds no rules to its generated base, whose
 * OnValidate returns true for every row.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Mvc.Translate.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Common.Models.Generated;

namespace AlneDex.Mvc.Community.Common.Models
{
    [Serializable]
    public class EmailGetCompanyEmailByCompanyCodeQueryResultSetModelValidator : EmailGetCompanyEmailByCompanyCodeQueryResultSetModelValidatorGenerated
    {
    }
}
