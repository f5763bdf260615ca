using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
	/// <summary>
	/// Customisable subclass of the generated catalog team edit request; add extensions here so
	/// regeneration keeps them.
	/// </summary>
	[MessageContract]
	public class InitProcedureProfileCatalogEditTeamModelRequestMessage: AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogEditTeamModelRequestMessageGenerated
	{

		#region constructors
		
		 /// <summary>
		 /// Protected constructor for serializers and subclasses; other code must pass a caller or
		 /// request info.
		 /// </summary>
		 protected InitProcedureProfileCatalogEditTeamModelRequestMessage()
		 {
		 }

		/// <summary>
		/// Constructor
		/// </summary>
		///<param name="reqCaller"> An instance of the caller object</param>
		public InitProcedureProfileCatalogEditTeamModelRequestMessage(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		///<param name="reqInfo"> An instance of the RequestMessageInfo object</param>
		public InitProcedureProfileCatalogEditTeamModelRequestMessage(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}

		#endregion
	}
}
