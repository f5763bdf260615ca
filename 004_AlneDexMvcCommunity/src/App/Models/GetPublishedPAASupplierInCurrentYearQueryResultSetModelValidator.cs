/*
 * Concrete validator for the published-supplier result row. It adds no members, so validation is
 * whatever its generated base defines.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.App.Models
{
    [Serializable()]
    public class GetPublishedPAASupplierInCurrentYearQueryResultSetModelValidator : AlneDex.Mvc.Community.App.Models.Generated.GetPublishedPAASupplierInCurrentYearQueryResultSetModelValidatorGenerated
    {
    }
}
