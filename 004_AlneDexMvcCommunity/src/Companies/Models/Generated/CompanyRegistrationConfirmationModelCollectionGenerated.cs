namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	
	/// <summary>
	/// Collection of CompanyRegistrationConfirmationModel objects.
	/// </summary>
	[Serializable]
	public abstract partial class CompanyRegistrationConfirmationModelCollectionGenerated : NodeBase<CompanyRegistrationConfirmationModel>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CompanyRegistrationConfirmationModelCollectionGenerated">CompanyRegistrationConfirmationModelCollectionGenerated</see> class.
		/// </summary>
		protected CompanyRegistrationConfirmationModelCollectionGenerated() : base()
		{
		}
	}
}
