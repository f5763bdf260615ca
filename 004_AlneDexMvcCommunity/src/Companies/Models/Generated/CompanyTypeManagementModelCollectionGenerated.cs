using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	/// <summary>
	/// OBS! Do not change this class! It may be re-generated and all changes will be lost!
	/// </summary>
	[Serializable]
	public abstract class CompanyTypeManagementModelCollectionGenerated : NodeBase	<CompanyTypeManagementModel>
	{
		/// <summary>
		/// Default CompanyTypeManagementModelCollectionGenerated constructor marked as "protected" to prevent
		///	accidentally creating an un-initialized reference of CompanyTypeManagementModelCollectionGenerated.
		///	Subclasses must declare a constructor if they have parameters or if they
		///	wish to instantiate the class.
		/// </summary>
		protected CompanyTypeManagementModelCollectionGenerated() : base()
		{
		}
	}
}
