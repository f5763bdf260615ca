using System;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Administration.Models.Generated { 
	/// <summary>
	/// TermsOfUseModelValueNodeGenerated.
	/// </summary>
	[Serializable]
	public abstract class TermsOfUseModelValueNodeGenerated : MVCEntityModelValueNodeBase<TermsOfUseModel> {
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TermsOfUseModelValueNodeGenerated"/> class.
		/// </summary>
		public TermsOfUseModelValueNodeGenerated() {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TermsOfUseModelValueNodeGenerated"/> class.
		/// </summary>
		/// <param name="value">The value.</param>
		public TermsOfUseModelValueNodeGenerated(TermsOfUseModel value) : base(value) {}
	}
}
