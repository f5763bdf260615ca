using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Administration.Models.Generated{
	/// <summary>
	/// TermsOfUseSearchQueryResultSetModel ValueNode.
	/// </summary>
	[Serializable]
	public abstract class TermsOfUseSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<TermsOfUseSearchQueryResultSetModel>
	{
		/// <summary>
		/// Constructs a new instance of the  TermsOfUseSearchQueryResultSetModelValueNode. 
		/// </summary>
		public TermsOfUseSearchQueryResultSetModelValueNodeGenerated() : base(){}

		/// <summary>
		/// Constructs a new instance of the  TermsOfUseSearchQueryResultSetModelValueNode with the given value. 
		/// </summary>
		/// <param name="value">The TermsOfUseSearchQueryResultSetModel </param>
		public TermsOfUseSearchQueryResultSetModelValueNodeGenerated(TermsOfUseSearchQueryResultSetModel value) : base(value){}
	}
}
