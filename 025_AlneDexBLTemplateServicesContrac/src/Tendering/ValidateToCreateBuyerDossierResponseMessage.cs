using System.Linq;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// A service message will be used for all exchanges from and to the service. It will be a wrapper to all data contract participating in the response.
	/// As the fields defined here are constant along requests it is best to see the properties of the response message ( <i>exposed here by the response message</i> ) 
	/// <i>- the Env.ValidateToCreateBuyerDossier() method - if one wants to check for new response message data contracts</i>
	/// </summary>
	[MessageContract]
	public class ValidateToCreateBuyerDossierResponseMessage : ValidateToCreateBuyerDossierResponseMessageGenerated
	{ 
		#region Constructors

		/// <summary>
		/// Public parameterless constructor lets both the service and the serializer create the
		/// reply.
		/// </summary>
		public ValidateToCreateBuyerDossierResponseMessage(){ }
		#endregion
	}

}
