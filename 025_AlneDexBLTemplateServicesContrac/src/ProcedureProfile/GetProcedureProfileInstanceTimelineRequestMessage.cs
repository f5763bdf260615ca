/*
 * Request message contract for GetProcedureProfileInstanceTimeline. The generated base carries the
 * strings PPIUniqueIdentifier, StepGroupName and PhaseName, and the constructors here only forward
 * to it.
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
	/// Its parameterless constructor is protected, so callers build it from an IRequestCaller or a
	/// RequestMessageInfo and then set the three strings.
	/// </summary>
	[MessageContract]
	public class GetProcedureProfileInstanceTimelineRequestMessage : AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.GetProcedureProfileInstanceTimelineRequestMessageGenerated
	{
		#region Constructors

			/// <summary>
			/// GetProcedureProfileInstanceTimelineRequestMessage constructor that requires that a valid IRequestCaller is supplied.
			/// </summary>
			protected GetProcedureProfileInstanceTimelineRequestMessage()
				: base()
			{
			}

			public GetProcedureProfileInstanceTimelineRequestMessage(IRequestCaller reqCaller)
				: base(reqCaller)
			{
			}

			public GetProcedureProfileInstanceTimelineRequestMessage(RequestMessageInfo reqInfo)
				: base(reqInfo)
			{
			}

		#endregion
	}
}
