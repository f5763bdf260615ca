/*
 * Carries a nullable LeadId and the ControllerInitActionName string of the
 * InitOpportunityDossierFromScratchModel request as a WCF message contract, with each
 * MessageBodyMember property becoming a body element. A constructor passes its caller or request
 * info to the RequestMessageDataContract base. ExtensionData holds incoming members this type does
 * not know.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System;
	using System.ServiceModel;
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.BLTemplate.Services.Contracts.Tendering;
	
	/// <summary>
	/// Generated request message for InitOpportunityDossierFromScratchModel request
	/// </summary>
	[MessageContract]
	public class InitOpportunityDossierFromScratchModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		
		/// <summary>
		/// Nullable, so null is a valid value that whoever reads this request must handle.
		/// </summary>
		private Nullable<long> _leadId;
		
		private string _controllerInitActionName;
		
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Protected, so only derived classes can build it without a caller or request info.
		/// </summary>
		protected InitOpportunityDossierFromScratchModelRequestMessageGenerated() : base()
		{	
			
		}
		public InitOpportunityDossierFromScratchModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{	
			
		}	

		public InitOpportunityDossierFromScratchModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{	
			
		}	
		
		/// <summary>
		/// Gets or sets the value of LeadId.
		/// </summary>
		[MessageBodyMember()]
		public Nullable<long> LeadId
		{
			get
			{
				return this._leadId;
			}
			
			set
			{
				this._leadId = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the value of ControllerInitActionName.
		/// </summary>
		[MessageBodyMember()]
		public string ControllerInitActionName
		{
			get
			{
				return this._controllerInitActionName;
			}
			
			set
			{
				this._controllerInitActionName = value;
			}
		}
		
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}
