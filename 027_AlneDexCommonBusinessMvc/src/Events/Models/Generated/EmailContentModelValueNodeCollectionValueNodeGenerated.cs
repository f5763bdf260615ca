using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ValueNodesConstraints;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
	/// <summary>
	/// Represents a AlneDex.CommonBusiness IEnumerable<EmailContentModel> collection node.
	/// This object is used to manage the model data and to handle changes on collections as well as to handle the change tracking over the specified object collection.
	/// </summary>
	[Serializable]
	abstract public class EmailContentModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<EmailContentModelValueNode, EmailContentModel>
	{
	}
}
