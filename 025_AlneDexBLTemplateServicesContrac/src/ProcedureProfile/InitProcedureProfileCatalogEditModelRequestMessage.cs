using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
	/// <summary>
	/// Customisable subclass of the generated catalog edit request; keep additions here rather than
	/// in the generated base.
	/// </summary>
	[MessageContract]
	public class InitProcedureProfileCatalogEditModelRequestMessage: AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogEditModelRequestMessageGenerated
	{

		#region constructors
		
		 /// <summary>
		 /// Protected constructor reserved for serializers and subclasses.
		 /// </summary>
		 protected InitProcedureProfileCatalogEditModelRequestMessage()
		 {
		 }

		/// <summary>
		/// Constructor
		/// </summary>
		///<param name="reqCaller"> An instance of the caller object</param>
		public InitProcedureProfileCatalogEditModelRequestMessage(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		///<param name="reqInfo"> An instance of the RequestMessageInfo object</param>
		public InitProcedureProfileCatalogEditModelRequestMessage(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}

		#endregion
	}
}
