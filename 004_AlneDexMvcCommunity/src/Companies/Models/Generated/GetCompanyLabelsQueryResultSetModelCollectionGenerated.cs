/*
 * Declares an empty abstract base over NodeBase, typed by the labels row model, from which the
 * labels collection derives.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class GetCompanyLabelsQueryResultSetModelCollectionGenerated:NodeBase<GetCompanyLabelsQueryResultSetModel>
    {
    }

}
