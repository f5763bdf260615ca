using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.StandardValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	#region SelectCommercialAgreementModelValueNode
	/// <summary>
	/// Generated ValueNode for SelectCommercialAgreementModel
	/// </summary>
	[Serializable]
	public abstract partial class SelectCommercialAgreementModelValueNodeGenerated : MVCModelValueNodeBase<SelectCommercialAgreementModel>
	{
		/// <summary>
		/// Constructor
		/// </summary>
        public SelectCommercialAgreementModelValueNodeGenerated() : base()
		{
		}
		/// <summary>
		/// Constructor
		/// </summary>
        public SelectCommercialAgreementModelValueNodeGenerated(SelectCommercialAgreementModel value) : base(value)
		{
		}
	}
	#endregion // End of the generated value node for SelectCommercialAgreementModel
}
