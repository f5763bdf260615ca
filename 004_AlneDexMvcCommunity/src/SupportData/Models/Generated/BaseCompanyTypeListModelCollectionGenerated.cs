/*
 * Declares a serializable tree node whose children are BaseCompanyTypeListModel items, with all
 * behaviour inherited from NodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class BaseCompanyTypeListModelCollectionGenerated : NodeBase<BaseCompanyTypeListModel>
    {
    }
}
