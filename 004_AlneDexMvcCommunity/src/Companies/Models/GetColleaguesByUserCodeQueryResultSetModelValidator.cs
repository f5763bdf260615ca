/*
 * Concrete validator created by the colleagues result row model constructor; with no members of
 * its own, it inherits an OnValidate that always returns true.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetColleaguesByUserCodeQueryResultSetModelValidator : Generated.GetColleaguesByUserCodeQueryResultSetModelValidatorGenerated
    {
    }
}
