using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	/// <summary>
	/// OBS! Do not change this class! It may be re-generated and all changes will be lost!
	/// </summary>
	[Serializable]
	public abstract class CompanyTypeManagementModelValueNodeGenerated : MVCModelValueNodeBase<CompanyTypeManagementModel>
	{
		#region Constructors
		/// <summary>
		/// The parameterless constructor creates a node without a value, which deserialization and
		/// model binding can use.
		/// </summary>
		public CompanyTypeManagementModelValueNodeGenerated() : base()
		{
		}

		/// <summary>
		/// Wraps an existing model so that it can sit as a value inside a larger model.
		/// </summary>
		public CompanyTypeManagementModelValueNodeGenerated(CompanyTypeManagementModel value) : base(value)
		{
		}
		#endregion Constructors
	}
}
