using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Security;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Base Class for Data Model <see cref="NegotiationRoundNoticeModel"/>.
	/// </summary>
	/// <remarks>DO NOT CHANGE THIS FILE!</remarks>

	[Serializable]
	public abstract class NegotiationRoundNoticeModelValidatorGenerated : NodeValidator<NegotiationRoundNoticeModel>
	{
		/// <summary>
		/// No rule is checked here, so every notice passes; put checks in the derived validator
		/// rather than this generated file.
		/// </summary>
		protected override bool OnValidate(NegotiationRoundNoticeModel node)
		{
			bool isValid = true;
			return isValid;
		}
	}
}
