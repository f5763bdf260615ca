/*
 * Request message contract for GetProcedureProfileStateLabel. ProfileDocUniqueName, State and PPI
 * come from the generated base as string body members, and each constructor here only calls its
 * base counterpart.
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
	/// The protected parameterless constructor leaves an IRequestCaller or a RequestMessageInfo as
	/// the only public ways to build this message.
	/// </summary>
	[MessageContract]
	public class GetProcedureProfileStateLabelRequestMessage : AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.GetProcedureProfileStateLabelRequestMessageGenerated
	{
		#region Constructors

			/// <summary>
			/// GetProcedureProfileStateLabelRequestMessage constructor that requires that a valid IRequestCaller is supplied.
			/// </summary>
			protected GetProcedureProfileStateLabelRequestMessage()
				: base()
			{
			}

			public GetProcedureProfileStateLabelRequestMessage(IRequestCaller reqCaller)
				: base(reqCaller)
			{
			}

			public GetProcedureProfileStateLabelRequestMessage(RequestMessageInfo reqInfo)
				: base(reqInfo)
			{
			}

		#endregion
	}
}
