/*
 * Declares a concrete collection of result-set models with no members. All of its behaviour comes
 * from NodeBase, through the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class DirectoryCompanySearchQueryQueryResultSetModelCollection : DirectoryCompanySearchQueryQueryResultSetModelCollectionGenerated
    {}
}
