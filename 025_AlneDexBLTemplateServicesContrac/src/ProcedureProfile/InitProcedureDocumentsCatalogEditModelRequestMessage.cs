/*
 * Request message contract for InitProcedureDocumentsCatalogEditModel. The generated base carries
 * ControllerInitActionName and a nullable int CatalogVersion, so an unset version stays null
 * rather than 0.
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
	/// Only an IRequestCaller or a RequestMessageInfo can build this message from outside, since
	/// the parameterless constructor is protected. Both public constructors just forward to the
	/// base.
	/// </summary>
	[MessageContract]
	public class InitProcedureDocumentsCatalogEditModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogEditModelRequestMessageGenerated
	{
		#region Constructors

			/// <summary>
			/// InitProcedureDocumentsCatalogEditModelRequestMessage constructor that requires that a valid IRequestCaller is supplied.
			/// </summary>
			protected InitProcedureDocumentsCatalogEditModelRequestMessage()
				: base()
			{
			}

			public InitProcedureDocumentsCatalogEditModelRequestMessage(IRequestCaller reqCaller)
				: base(reqCaller)
			{
			}

			public InitProcedureDocumentsCatalogEditModelRequestMessage(RequestMessageInfo reqInfo)
				: base(reqInfo)
			{
			}

		#endregion
	}
}
