namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	
	/// <summary>
	/// Value node collection for CompanyRegistrationConfirmationModel.
	/// </summary>
	[Serializable]
	public abstract partial class CompanyRegistrationConfirmationModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CompanyRegistrationConfirmationModelValueNode, CompanyRegistrationConfirmationModel>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CompanyRegistrationConfirmationModelValueNodeCollectionValueNode">CompanyRegistrationConfirmationModelValueNodeCollectionValueNodeGenerated</see> class.
		/// </summary>
		protected CompanyRegistrationConfirmationModelValueNodeCollectionValueNodeGenerated() : base()
		{
		}
	}
}
