/*
 * Base for a collection of CompanySectorListModel nodes. It only fixes the item type of NodeBase
 * and marks the class serializable.
 */
using System;

using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Traversal;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class CompanySectorListModelCollectionGenerated : 
      NodeBase<CompanySectorListModel>
    {
    }
}
