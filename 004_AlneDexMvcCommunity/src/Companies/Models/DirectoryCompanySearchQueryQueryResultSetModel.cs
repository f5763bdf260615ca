/*
 * Declares a result-set model with no members of its own. Constructing it runs the generated base
 * constructor, which creates and registers all four child nodes and then installs the validator.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class DirectoryCompanySearchQueryQueryResultSetModel : DirectoryCompanySearchQueryQueryResultSetModelGenerated
    {
        public DirectoryCompanySearchQueryQueryResultSetModel():base() { }
    }
}
