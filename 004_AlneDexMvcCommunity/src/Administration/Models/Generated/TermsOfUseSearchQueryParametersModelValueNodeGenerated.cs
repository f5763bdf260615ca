using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Administration.Models.Generated{
	/// <summary>
	/// TermsOfUseSearchQueryParametersModel ValueNode.
	/// </summary>
	[Serializable]
	public abstract class TermsOfUseSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<TermsOfUseSearchQueryParametersModel>
	{
		/// <summary>
		/// Constructs a new instance of the  TermsOfUseSearchQueryParametersModelValueNode. 
		/// </summary>
		public TermsOfUseSearchQueryParametersModelValueNodeGenerated() : base(){}

		/// <summary>
		/// Constructs a new instance of the  TermsOfUseSearchQueryParametersModelValueNode with the given value. 
		/// </summary>
		/// <param name="value">The TermsOfUseSearchQueryParametersModel </param>
		public TermsOfUseSearchQueryParametersModelValueNodeGenerated(TermsOfUseSearchQueryParametersModel value) : base(value){}
	}
}
