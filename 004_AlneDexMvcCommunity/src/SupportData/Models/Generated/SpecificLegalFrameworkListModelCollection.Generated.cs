/*
 * Abstract base for a collection of SpecificLegalFrameworkListModel items that takes all its
 * behavior from NodeBase; the protected constructor means only derived classes can create it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class SpecificLegalFrameworkListModelCollectionGenerated : NodeBase<AlneDex.Mvc.Community.SupportData.Models.SpecificLegalFrameworkListModel>
    {
        protected SpecificLegalFrameworkListModelCollectionGenerated()
        {

        }
    }
}
