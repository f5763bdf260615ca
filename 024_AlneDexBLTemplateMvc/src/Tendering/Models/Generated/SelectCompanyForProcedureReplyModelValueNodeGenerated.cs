using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.StandardValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	#region SelectCompanyForProcedureReplyModelValueNode
	/// <summary>
	/// Generated ValueNode for SelectCompanyForProcedureReplyModel
	/// </summary>
	[Serializable]
	public abstract partial class SelectCompanyForProcedureReplyModelValueNodeGenerated : MVCModelValueNodeBase<SelectCompanyForProcedureReplyModel>
	{
		/// <summary>
		/// Constructor
		/// </summary>
        public SelectCompanyForProcedureReplyModelValueNodeGenerated() : base()
		{
		}
		/// <summary>
		/// Constructor
		/// </summary>
        public SelectCompanyForProcedureReplyModelValueNodeGenerated(SelectCompanyForProcedureReplyModel value) : base(value)
		{
		}
	}
	#endregion // End of the generated value node for SelectCompanyForProcedureReplyModel
}
