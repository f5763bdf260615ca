/*
 * Request message contract for InitProcedureDocumentsCatalogManagementModel that adds nothing
 * here. The generated base carries InitialSearchParameters plus the strings PerpectiveName,
 * LoggedUserCode, ControllerScreenCode and ControllerInitActionName.
 */
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
	using System.ServiceModel;
	using System.Xml.Serialization;
	using Fenlalio.Common.ServiceModel;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Performance;
	using Fenlalio.CommonLibrary.Debug;
	using Fenlalio.CommonLibrary.SOA;
  
  
	/// <summary>
	/// The protected parameterless constructor means outside code builds this message from an
	/// IRequestCaller or a RequestMessageInfo. Each public constructor only forwards to its base
	/// counterpart.
	/// </summary>
	[MessageContract]
	public class InitProcedureDocumentsCatalogManagementModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogManagementModelRequestMessageGenerated
	{
		#region Constructors

			/// <summary>
			/// InitProcedureDocumentsCatalogManagementModelRequestMessage constructor that requires that a valid IRequestCaller is supplied.
			/// </summary>
			protected InitProcedureDocumentsCatalogManagementModelRequestMessage()
				: base()
			{
			}

			public InitProcedureDocumentsCatalogManagementModelRequestMessage(IRequestCaller reqCaller)
				: base(reqCaller)
			{
			}

			public InitProcedureDocumentsCatalogManagementModelRequestMessage(RequestMessageInfo reqInfo)
				: base(reqInfo)
			{
			}

		#endregion
	}
}
