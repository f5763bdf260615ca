/*
 * Builds a request whose SOAP body carries two objects: a StepMetaDataDataContract for the current
 * step and a SupplierWarrantiesDataContract for the current document. The base class in the
 * Generated namespace holds both references and the constructors. The public class below forwards
 * each constructor to it, since constructors are not inherited.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Schema;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common.ExtensionMethods;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	#pragma warning disable 1591

    #pragma warning restore 1591
	
	
	namespace Generated
	{
    	/// <summary>
	    /// WarrantyExpireScheduleRequestMessage
	    /// </summary>
	    [System.ServiceModel.MessageContract()]
	    public class WarrantyExpireScheduleRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	    {
		    /// <summary>
		    /// Reference as assigned; null until set, and nothing checks that it matches
		    /// _currentDocument.
		    /// </summary>
		    private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
		    /// <summary>
		    /// Likewise a plain reference, so changes a caller makes to the object after assigning
		    /// it show in this message too.
		    /// </summary>
		    private AlneDex.Services.Marketplace.Contracts.Tendering.SupplierWarrantiesDataContract _currentDocument;
		    [System.NonSerialized()]
		    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

            /// <summary>
            /// Protected; outside code must supply an IRequestCaller or a RequestMessageInfo
            /// through the public overloads.
            /// </summary>
            protected WarrantyExpireScheduleRequestMessageGenerated() : base() { }
		    public WarrantyExpireScheduleRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }
    		public WarrantyExpireScheduleRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
	    	
			/// <summary>
			/// Each MessageBodyMember property becomes its own element of the SOAP body.
			/// </summary>
			[MessageBodyMember()]
			public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep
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
			public AlneDex.Services.Marketplace.Contracts.Tendering.SupplierWarrantiesDataContract CurrentDocument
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
		
			/// <summary>
			/// Serves IExtensibleDataObject for unknown incoming data; not a body element.
			/// </summary>
			public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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

	/// <summary>
	/// WarrantyExpireScheduleRequestMessage
	/// </summary>
	[System.ServiceModel.MessageContract()]
	public class WarrantyExpireScheduleRequestMessage : Generated.WarrantyExpireScheduleRequestMessageGenerated
	{
        /// <summary>
        /// Forwards to the base unchanged; without it the public type would have only an implicit
        /// parameterless constructor.
        /// </summary>
        protected WarrantyExpireScheduleRequestMessage() : base() { }
        public WarrantyExpireScheduleRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }
        public WarrantyExpireScheduleRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
	}
}
