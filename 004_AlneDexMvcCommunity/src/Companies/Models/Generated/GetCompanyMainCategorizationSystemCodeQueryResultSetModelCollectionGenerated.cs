/*
 * Declares an empty abstract base over NodeBase, typed by the main categorization system code row,
 * from which that row's collection derives.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class GetCompanyMainCategorizationSystemCodeQueryResultSetModelCollectionGenerated:NodeBase<GetCompanyMainCategorizationSystemCodeQueryResultSetModel>
    {
    }

}
