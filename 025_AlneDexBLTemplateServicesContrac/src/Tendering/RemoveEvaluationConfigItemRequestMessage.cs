#region Using Directives

using System.ServiceModel;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

#endregion Using Directives


namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// The service contract defines what operations are supported and the CLR types that are used as parameters and return values. 
	/// </summary>
	[MessageContract]
	public class RemoveEvaluationConfigItemRequestMessage : RemoveEvaluationConfigItemRequestMessageGenerated
	{
		#region Constructors

		/// <summary>
		/// Protected so an uninitialised message comes only from serialization or a derived type.
		/// </summary>
		protected RemoveEvaluationConfigItemRequestMessage()
		{
		}
		/// <summary>
		/// Delegates to the generated base; this class adds no members.
		/// </summary>
		public RemoveEvaluationConfigItemRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
		/// <summary>
		/// Request info is passed through to the base unchanged.
		/// </summary>
		public RemoveEvaluationConfigItemRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
		#endregion Constructors
	}
}
