using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
	/// <summary>
	/// Customisable subclass of the generated team management request; keep custom code here so
	/// regeneration cannot overwrite it.
	/// </summary>
	[MessageContract]
	public class InitProcedureProfileAdminTeamManagementModelRequestMessage: AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelRequestMessageGenerated
	{

		#region constructors
		
		 /// <summary>
		 /// Protected so only serializers and subclasses use it; callers must go through a
		 /// constructor that sets the caller or request info.
		 /// </summary>
		 protected InitProcedureProfileAdminTeamManagementModelRequestMessage()
		 {
		 }

		/// <summary>
		/// Constructor
		/// </summary>
		///<param name="reqCaller"> An instance of the caller object</param>
		public InitProcedureProfileAdminTeamManagementModelRequestMessage(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		///<param name="reqInfo"> An instance of the RequestMessageInfo object</param>
		public InitProcedureProfileAdminTeamManagementModelRequestMessage(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}

		#endregion
	}
}
