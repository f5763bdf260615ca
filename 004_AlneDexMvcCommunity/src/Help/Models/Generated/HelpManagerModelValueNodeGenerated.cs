/*
 * An abstract, serializable value node holding a single HelpManagerModel, with all behaviour
 * inherited from the generic entity value-node base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Help.Models.Generated
{
    /// <summary>
    /// Represents the ValueNode class for HelpManagerModel objects.
    /// </summary>
    [Serializable]
    public abstract class HelpManagerModelValueNodeGenerated : MVCEntityModelValueNodeBase<HelpManagerModel>
    {
        #region Constructors
        public HelpManagerModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// This overload passes the given model to the base so that the node starts out holding it.
        /// </summary>
        public HelpManagerModelValueNodeGenerated(HelpManagerModel value)
            : base(value)
        {
        }
        #endregion Constructors
    }
}
