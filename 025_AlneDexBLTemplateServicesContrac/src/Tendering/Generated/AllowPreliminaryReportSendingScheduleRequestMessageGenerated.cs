/*
 * Request body for allowing the preliminary report sending schedule. It sends the current step
 * metadata and the current award document as WCF message body members, and offers the same three
 * constructors as the other request types so it can be built from a caller or message info.
 */
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{	
	[MessageContract]
	public partial class AllowPreliminaryReportSendingScheduleRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
		[System.NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		private StepMetaDataDataContract _currentStep;
		/// <summary>
		/// Typed as an award data contract although named CurrentDocument; null until set.
		/// </summary>
		private AwardDataContract _currentDocument;
		
		/// <summary>
		/// Protected to steer construction through the caller or message-info constructors.
		/// </summary>
		protected AllowPreliminaryReportSendingScheduleRequestMessageGenerated()
            : base()
        {
        }
		
		public AllowPreliminaryReportSendingScheduleRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
		
		public AllowPreliminaryReportSendingScheduleRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
		
		[MessageBodyMember()]
		public StepMetaDataDataContract CurrentStep
		{
			get
			{
				return _currentStep;
			}
			set
			{
				_currentStep = value;
			}
		}
		
		[MessageBodyMember()]
		public AwardDataContract CurrentDocument
		{
			get
			{
				return _currentDocument;
			}
			set
			{
				_currentDocument = value;
			}
		}
		
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
	}
}
