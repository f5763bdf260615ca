/*
 * Gives the rule-removal response a message type that inherits every body member of
 * RemoveRuleFromEvaluationSystemResponseMessageGenerated unchanged.
 */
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
	#region [Message Class] RemoveRuleFromEvaluationSystemResponseMessage

	/// <summary>
	/// Declares nothing, so it gets an implicit public parameterless constructor, as its base
	/// declares none.
	/// </summary>
	[MessageContract]
	public class RemoveRuleFromEvaluationSystemResponseMessage : RemoveRuleFromEvaluationSystemResponseMessageGenerated
	{
	}

	#endregion
} //End of namespace
