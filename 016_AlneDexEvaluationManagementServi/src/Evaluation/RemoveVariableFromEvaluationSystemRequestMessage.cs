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
	#region [Message Class] RemoveVariableFromEvaluationSystemRequestMessage

	/// <summary>
	/// Repeats the base constructors, since C# does not inherit them.
	/// </summary>
	[MessageContract]
	public class RemoveVariableFromEvaluationSystemRequestMessage : RemoveVariableFromEvaluationSystemRequestMessageGenerated
	{
		/// <summary>Default constructor.</summary>
		protected RemoveVariableFromEvaluationSystemRequestMessage() { }

		/// <summary>Initializes a new instance of the <see cref="RemoveVariableFromEvaluationSystemRequestMessage"/> class.</summary>
		/// <param name="reqCaller">The request caller.</param>
		public RemoveVariableFromEvaluationSystemRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {	}

		/// <summary>Initializes a new instance of the <see cref="RemoveVariableFromEvaluationSystemRequestMessage"/> class.</summary>
		/// <param name="reqInfo">The request info.</param>
		public RemoveVariableFromEvaluationSystemRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {	}
	}

	#endregion
} //End of namespace
