/*
 * Request message contract for GetTimestampProviderFromProcedureProfile. Its only body member,
 * PPIUniqueIdentifier, is inherited from the generated base, and the constructors here pass their
 * argument straight to the base.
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
	/// Because the parameterless constructor is protected, outside code must create this message
	/// with an IRequestCaller or a RequestMessageInfo before setting PPIUniqueIdentifier.
	/// </summary>
	[MessageContract]
	public class GetTimestampProviderFromProcedureProfileRequestMessage : AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.GetTimestampProviderFromProcedureProfileRequestMessageGenerated
	{
		#region Constructors

			/// <summary>
			/// GetTimestampProviderFromProcedureProfileRequestMessage constructor that requires that a valid IRequestCaller is supplied.
			/// </summary>
			protected GetTimestampProviderFromProcedureProfileRequestMessage()
				: base()
			{
			}

			public GetTimestampProviderFromProcedureProfileRequestMessage(IRequestCaller reqCaller)
				: base(reqCaller)
			{
			}

			public GetTimestampProviderFromProcedureProfileRequestMessage(RequestMessageInfo reqInfo)
				: base(reqInfo)
			{
			}

		#endregion
	}
}
