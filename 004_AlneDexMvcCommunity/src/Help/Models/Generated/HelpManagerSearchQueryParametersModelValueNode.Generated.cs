using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Help.Models.Generated{
    /// <summary><para>This file contains the machine generated node for the chain of two classes (Model and ValueNode) of the 'HelpManagerSearchQueryParametersModel'</para>
	/// <para>You can extend or modify both classes directly, as this file is generated only upon creation</para></summary>
    [Serializable]
    public abstract class HelpManagerSearchQueryParametersModelValueNodeGenerated:Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.Mvc.Community.Help.Models.HelpManagerSearchQueryParametersModel>
    {
        #region constructors
		/// <summary>
		/// Parameterless constructor leaves the node with no value.
		/// </summary>
		public HelpManagerSearchQueryParametersModelValueNodeGenerated(){}
		/// <summary>
		/// Stores the given parameters model as this node's value through the base class.
		/// </summary>
		public HelpManagerSearchQueryParametersModelValueNodeGenerated(AlneDex.Mvc.Community.Help.Models.HelpManagerSearchQueryParametersModel value):base(value){ }
        #endregion
    }



}
