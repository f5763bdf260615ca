using System.Web.Mvc;

using System.Security.Permissions;
using System.ServiceModel;
using System.Reflection.Emit;
using System.Diagnostics.CodeAnalysis;

using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated;

namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation
{
	#region [Message Class] RemoveScaleFromEvaluationSystemRequestMessage

	/// <summary>
	/// Repeats each base constructor because C# does not inherit constructors; dropping one removes
	/// that way of building the request.
	/// </summary>
	[MessageContract]
	public class RemoveScaleFromEvaluationSystemRequestMessage : RemoveScaleFromEvaluationSystemRequestMessageGenerated
	{
		/// <summary>Default constructor.</summary>
		protected RemoveScaleFromEvaluationSystemRequestMessage() { }

		/// <summary>Initializes a new instance of the <see cref="RemoveScaleFromEvaluationSystemRequestMessage"/> class.</summary>
		/// <param name="reqCaller">The request caller.</param>
		public RemoveScaleFromEvaluationSystemRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {	}

		/// <summary>Initializes a new instance of the <see cref="RemoveScaleFromEvaluationSystemRequestMessage"/> class.</summary>
		/// <param name="reqInfo">The request info.</param>
		public RemoveScaleFromEvaluationSystemRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {	}
	}

	#endregion
} //End of namespace
