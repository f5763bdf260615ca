using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Help.Models.Generated{
    /// <summary><para>This file contains the machine generated node for the chain of two classes (ValueNode - CollectionValueNode) of the 'HelpManagerSearchQueryResultSetModelValueNodeCollection'</para>
	/// <para>You can extend or modify both classes directly, as this file is generated only upon creation</para></summary>
    [Serializable]
    public abstract class HelpManagerSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<HelpManagerSearchQueryResultSetModelValueNode, AlneDex.Mvc.Community.Help.Models.HelpManagerSearchQueryResultSetModel>
    {
        /// <summary>
        /// Protected; instances are created through the concrete subclass.
        /// </summary>
        protected HelpManagerSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated()
        {
        }
    }
}
