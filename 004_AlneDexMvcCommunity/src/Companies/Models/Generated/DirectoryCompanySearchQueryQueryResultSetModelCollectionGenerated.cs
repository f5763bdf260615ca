/*
 * Abstract generated base that gives the result-set collection its NodeBase behaviour, typed on
 * the concrete model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class DirectoryCompanySearchQueryQueryResultSetModelCollectionGenerated : NodeBase<DirectoryCompanySearchQueryQueryResultSetModel>
    {}
}
