using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Help.Models.Generated{
    /// <summary><para>This file contains the machine generated collection node for the chain of three classes (CollectionValueNode - CollectionModel - CollectionValueNode) of the 'HelpManagerSearchQueryParametersModelCollection'</para>
	/// <para>You can extend or modify both classes directly, as this file is generated only upon creation</para></summary>
    [Serializable]
    public abstract class HelpManagerSearchQueryParametersModelCollectionGenerated:Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Help.Models.HelpManagerSearchQueryParametersModel>
    {
        /// <summary>
        /// Protected so that only the concrete collection subclass can be instantiated.
        /// </summary>
        protected HelpManagerSearchQueryParametersModelCollectionGenerated()
	    {
	    }
    }
}
