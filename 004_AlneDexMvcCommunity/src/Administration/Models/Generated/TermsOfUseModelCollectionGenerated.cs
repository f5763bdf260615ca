using System;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Administration.Models.Generated { 
	/// <summary>
	/// TermsOfUseModelCollectionGenerated.
	/// </summary>
	[Serializable]
	public abstract class TermsOfUseModelCollectionGenerated : NodeBase<TermsOfUseModel> {

		/// <summary>
		/// Initializes a new instance of the <see cref="TermsOfUseModelCollectionGenerated"/> class.
		/// </summary>
		protected TermsOfUseModelCollectionGenerated() {}
	}
}
