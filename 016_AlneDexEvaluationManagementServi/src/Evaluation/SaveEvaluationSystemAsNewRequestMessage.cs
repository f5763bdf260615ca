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
	#region [Message Class] SaveEvaluationSystemAsNewRequestMessage

	/// <summary>
	/// Repeats each base constructor, since C# does not inherit them; removing one removes that way
	/// of building the request.
	/// </summary>
	[MessageContract]
	public class SaveEvaluationSystemAsNewRequestMessage : SaveEvaluationSystemAsNewRequestMessageGenerated
	{
		/// <summary>Default constructor.</summary>
		protected SaveEvaluationSystemAsNewRequestMessage() { }

		/// <summary>Initializes a new instance of the <see cref="SaveEvaluationSystemAsNewRequestMessage"/> class.</summary>
		/// <param name="reqCaller">The request caller.</param>
		public SaveEvaluationSystemAsNewRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {	}

		/// <summary>Initializes a new instance of the <see cref="SaveEvaluationSystemAsNewRequestMessage"/> class.</summary>
		/// <param name="reqInfo">The request info.</param>
		public SaveEvaluationSystemAsNewRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {	}
	}

	#endregion
} //End of namespace
