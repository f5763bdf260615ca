namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	
	/// <summary>
	/// Value node for CompanyRegistrationConfirmationModel.
	/// </summary>
	[Serializable]
	public abstract partial class CompanyRegistrationConfirmationModelValueNodeGenerated : MVCEntityModelValueNodeBase<CompanyRegistrationConfirmationModel>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CompanyRegistrationConfirmationModelValueNodeGenerated">CompanyRegistrationConfirmationModelValueNodeGenerated</see> class.
		/// </summary>
		public CompanyRegistrationConfirmationModelValueNodeGenerated() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CompanyRegistrationConfirmationModelValueNode">CompanyRegistrationConfirmationModelValueNodeGenerated</see> class.
		/// </summary>
		/// <param name="value">The value to set to the node.</param>
		public CompanyRegistrationConfirmationModelValueNodeGenerated(CompanyRegistrationConfirmationModel value) : base (value)
		{
		}
	}
}
