/*
 * Message contract for the rides management response that adds only a public parameterless
 * constructor; every body member and ExtensionData come from the generated base.
 */
using AlneDex.Services.Community.Contracts.Rides;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public class InitPublicOperationsRidesManagementModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitPublicOperationsRidesManagementModelResponseMessageGenerated 
	{
		#region CONSTRUCTORS

		public InitPublicOperationsRidesManagementModelResponseMessage() : base()
		{}

		#endregion
	}
}
