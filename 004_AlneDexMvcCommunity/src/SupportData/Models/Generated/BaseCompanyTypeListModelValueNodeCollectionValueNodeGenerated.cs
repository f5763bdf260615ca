/*
 * Declares a collection value node whose items are BaseCompanyTypeListModelValueNode wrappers,
 * with all behaviour inherited from MVCEntityModelValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class BaseCompanyTypeListModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<BaseCompanyTypeListModelValueNode, BaseCompanyTypeListModel>
    {
    }
}
