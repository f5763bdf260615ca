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
	#region [Message Class] SaveCriteriaToEvaluationSystemRequestMessage

	/// <summary>
	/// Repeats the base constructors, since C# does not inherit them.
	/// </summary>
	[MessageContract]
	public class SaveCriteriaToEvaluationSystemRequestMessage : SaveCriteriaToEvaluationSystemRequestMessageGenerated
	{
		/// <summary>Default constructor.</summary>
		protected SaveCriteriaToEvaluationSystemRequestMessage() { }

		/// <summary>Initializes a new instance of the <see cref="SaveCriteriaToEvaluationSystemRequestMessage"/> class.</summary>
		/// <param name="reqCaller">The request caller.</param>
		public SaveCriteriaToEvaluationSystemRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {	}

		/// <summary>Initializes a new instance of the <see cref="SaveCriteriaToEvaluationSystemRequestMessage"/> class.</summary>
		/// <param name="reqInfo">The request info.</param>
		public SaveCriteriaToEvaluationSystemRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {	}
	}

	#endregion
} //End of namespace
