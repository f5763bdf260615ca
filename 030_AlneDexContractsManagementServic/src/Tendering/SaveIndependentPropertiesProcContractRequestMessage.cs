/*
 * Concrete request type for saving fiduciary-entity details on a procurement contract. It declares
 * no members beyond constructors, which pass a caller, request info or nothing to the matching
 * base constructors. All five body values come from the inherited class.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;

using System.ServiceModel.Description;
using System.ServiceModel.Configuration;
using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
	[MessageContract]
	public partial class SaveIndependentPropertiesProcContractRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.SaveIndependentPropertiesProcContractRequestMessageGenerated
	{
		#region Properties Declaration.
		#endregion

		#region Constructors.

		/// <summary>
		/// Protected, so outside code has to choose the caller or request-info constructor.
		/// </summary>
		protected SaveIndependentPropertiesProcContractRequestMessage()
		{
    	}

    	public SaveIndependentPropertiesProcContractRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
			: base(reqCaller)
		{
    	}

    	public SaveIndependentPropertiesProcContractRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
    	}

		#endregion
    	#region Public Properties
        #endregion
        #region Private Properties
    	#endregion
    	#region Inner Types
		#endregion
	}
}
