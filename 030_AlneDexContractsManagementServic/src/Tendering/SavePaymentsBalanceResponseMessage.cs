using System.ServiceModel;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;

using System.ServiceModel.Description;
using System.ServiceModel.Configuration;
using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
	[MessageContract]
	public partial class SavePaymentsBalanceResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.SavePaymentsBalanceResponseMessageGenerated
	{
		#region Properties Declaration.
		#endregion

		#region Constructors.
		
		#endregion
    	#region Public Properties
        #endregion
        #region Private Properties
    	#endregion
    	#region Inner Types
		#endregion
	}
}
