/*
 * Request message contract for the GetProcedureDocumentRegions endpoint. It adds nothing to the
 * generated base, which carries CatalogName, CatalogVersion and DocumentName as body members.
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
	/// The parameterless constructor is protected, so code outside the hierarchy must create this
	/// message from an IRequestCaller or a RequestMessageInfo.
	/// </summary>
	[MessageContract]
	public class GetProcedureDocumentRegionsRequestMessage : AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.GetProcedureDocumentRegionsRequestMessageGenerated
	{
		#region Constructors

			/// <summary>
			/// GetProcedureDocumentRegionsRequestMessage constructor that requires that a valid IRequestCaller is supplied.
			/// </summary>
			protected GetProcedureDocumentRegionsRequestMessage()
				: base()
			{
			}

			/// <summary>
			/// Like the next constructor, this one only passes its argument to the matching base
			/// constructor.
			/// </summary>
			public GetProcedureDocumentRegionsRequestMessage(IRequestCaller reqCaller)
				: base(reqCaller)
			{
			}

			public GetProcedureDocumentRegionsRequestMessage(RequestMessageInfo reqInfo)
				: base(reqInfo)
			{
			}

		#endregion
	}
}
