using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.StandardValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	#region SelectCompanyForProcedureReplyModelCollection
	/// <summary>
	/// The type for the collection of SelectCompanyForProcedureReplyModel without holders
	/// </summary>
	[Serializable]
	public abstract partial class SelectCompanyForProcedureReplyModelCollectionGenerated : NodeBase<SelectCompanyForProcedureReplyModel>
	{
	}
	#endregion // End of the strongly typed collection for SelectCompanyForProcedureReplyModel

	#region SelectCompanyForProcedureReplyModelValueNodeCollectionValueNode 
	/// <summary>
	/// Generated ValueNode for the collection of SelectCompanyForProcedureReplyModelValueNode
	/// </summary>
	[Serializable]
	public abstract partial class SelectCompanyForProcedureReplyModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SelectCompanyForProcedureReplyModelValueNode, SelectCompanyForProcedureReplyModel>
	{

	}
 	#endregion // End of the generated value node for SelectCompanyForProcedureReplyModelCollection
}
