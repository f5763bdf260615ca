/*
 * Request message contract for GetProcedureProfileInstanceDetails. It inherits its single body
 * member, PPIUniqueIdentifier, from the generated base and adds only constructors that forward to
 * the matching base ones.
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
	/// Code outside the hierarchy cannot use the protected parameterless constructor, so it must
	/// supply an IRequestCaller or a RequestMessageInfo.
	/// </summary>
	[MessageContract]
	public class GetProcedureProfileInstanceDetailsRequestMessage : AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.GetProcedureProfileInstanceDetailsRequestMessageGenerated
	{
		#region Constructors

			/// <summary>
			/// GetProcedureProfileInstanceDetailsRequestMessage constructor that requires that a valid IRequestCaller is supplied.
			/// </summary>
			protected GetProcedureProfileInstanceDetailsRequestMessage()
				: base()
			{
			}

			public GetProcedureProfileInstanceDetailsRequestMessage(IRequestCaller reqCaller)
				: base(reqCaller)
			{
			}

			public GetProcedureProfileInstanceDetailsRequestMessage(RequestMessageInfo reqInfo)
				: base(reqInfo)
			{
			}

		#endregion
	}
}
