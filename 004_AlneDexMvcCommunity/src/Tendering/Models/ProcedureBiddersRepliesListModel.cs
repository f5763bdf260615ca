/*
 * Supplies the concrete bidders-and-replies-list types that the abstract bases need before they
 * can be created: the model that Clone instantiates, its value-node wrapper, the two collections
 * and the validator that the model's constructor installs. All bodies are empty, so every
 * behaviour comes from the bases.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;

    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public class ProcedureBiddersRepliesListModel : Generated.ProcedureBiddersRepliesListModelGenerated
    {
    }

    [Serializable]
    public class ProcedureBiddersRepliesListModelValueNode : Generated.ProcedureBiddersRepliesListModelValueNodeGenerated
    {
        public ProcedureBiddersRepliesListModelValueNode()
            :
            base()
        {
        }
        /// <summary>
        /// Passes the initial model straight to the base wrapper.
        /// </summary>
        public ProcedureBiddersRepliesListModelValueNode(ProcedureBiddersRepliesListModel value)
            :
            base(value)
        {
        }
    }

    [Serializable]
    public class ProcedureBiddersRepliesListModelCollection : Generated.ProcedureBiddersRepliesListModelCollectionGenerated
    {
    }

    [Serializable]
    public class ProcedureBiddersRepliesListModelValueNodeCollectionValueNode : Generated.ProcedureBiddersRepliesListModelValueNodeCollectionValueNodeGenerated
    {
    }

    [Serializable]
    public class ProcedureBiddersRepliesListModelValidator : Generated.ProcedureBiddersRepliesListModelValidatorGenerated
    {
    }
}
