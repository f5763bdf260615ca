using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Help.Models.Generated{
    /// <summary><para>This file contains the machine generated node for the chain of two classes (Model and ValueNode) of the 'HelpManagerSearchQueryResultSetModel'</para>
	/// <para>You can extend or modify both classes directly, as this file is generated only upon creation</para></summary>
    [Serializable]
    public abstract class HelpManagerSearchQueryResultSetModelValueNodeGenerated:Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.Mvc.Community.Help.Models.HelpManagerSearchQueryResultSetModel>
    {
        #region constructors
		/// <summary>
		/// Parameterless constructor leaves the node with no value.
		/// </summary>
		public HelpManagerSearchQueryResultSetModelValueNodeGenerated(){}
		/// <summary>
		/// Stores the given result model as this node's value through the base class.
		/// </summary>
		public HelpManagerSearchQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Help.Models.HelpManagerSearchQueryResultSetModel value):base(value){ }
        #endregion
    }



}
