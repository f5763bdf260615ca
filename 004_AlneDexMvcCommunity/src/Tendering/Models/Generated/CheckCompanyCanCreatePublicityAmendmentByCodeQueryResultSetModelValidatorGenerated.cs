/*
 * Generated validator base for the publicity amendment check result set. OnValidate runs no checks
 * and returns true whatever node it receives, including null, since node is never dereferenced.
 */
using System;
using System.Data.SqlTypes;
using System.Web;
using System.Web.Mvc;
using System.Dynamic;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Collections;
using Fenlalio.CommonLibrary.MvcBase.CustomExtensions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers.Input;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Presenters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class CheckCompanyCanCreatePublicityAmendmentByCodeQueryResultSetModelValidatorGenerated : NodeValidator<CheckCompanyCanCreatePublicityAmendmentByCodeQueryResultSetModel>
    {
        protected override bool OnValidate(CheckCompanyCanCreatePublicityAmendmentByCodeQueryResultSetModel node)
        {
            // Stays true because no rule is evaluated. A future rule would clear it before the
            // return.
            var successfulValidation = true;
            return successfulValidation;
        }
    }
}
