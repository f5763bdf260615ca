using System;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administration.Models.Generated { 
	/// <summary>
	/// TermsOfUseModelValueNodeCollectionValueNodeGenerated.
	/// </summary>
	[Serializable]
	public abstract class TermsOfUseModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<TermsOfUseModelValueNode, TermsOfUseModel> {

		/// <summary>
		/// Initializes a new instance of the <see cref="TermsOfUseModelValueNodeCollectionValueNodeGenerated"/> class.
		/// </summary>
		protected TermsOfUseModelValueNodeCollectionValueNodeGenerated() {}
	}
}
