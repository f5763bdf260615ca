using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	/// <summary>
	/// OBS! Do not change this class! It may be re-generated and all changes will be lost!
	/// </summary>
	[Serializable]
	public abstract class CompanyTypeManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CompanyTypeManagementModelValueNode, CompanyTypeManagementModel>
	{
		#region Constructors
		/// <summary>
		/// The constructor is protected, so collections can only be created through the concrete
		/// subclass.
		/// </summary>
		protected CompanyTypeManagementModelValueNodeCollectionValueNodeGenerated() : base()
		{
		}
		#endregion Constructors
	}
}
