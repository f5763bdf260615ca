/*
 * Carries a list of BusinessItemLineByOwnerDataContract items as the body of a response message.
 * The base class in the Generated namespace holds the data, and the public message class declared
 * empty beneath it inherits it unchanged. WCF's MessageContract attribute writes each
 * MessageBodyMember property as an element of the SOAP body, so the list is the whole payload.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Schema;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	#pragma warning disable 1591

    #pragma warning restore 1591
	
	
	namespace Generated
	{
    	/// <summary>
	    /// VerifyPreSelectedBusinessItemLineByOwnerForComparativeAnalysisResponseMessage
	    /// </summary>
	    [System.ServiceModel.MessageContract()]
	    public class VerifyPreSelectedBusinessItemLineByOwnerForComparativeAnalysisResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	    {
		    /// <summary>
		    /// Stores the list reference exactly as assigned and never creates one, so it stays
		    /// null until a setter or the deserializer fills it.
		    /// </summary>
		    private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineByOwnerDataContract> _businessItemLineByOwnerPreSelected;
		    /// <summary>
		    /// NonSerialized excludes this field from field-based serialization of the object.
		    /// </summary>
		    [System.NonSerialized()]
		    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

			[MessageBodyMember()]
			public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineByOwnerDataContract> BusinessItemLineByOwnerPreSelected
			{
				get
				{
					return _businessItemLineByOwnerPreSelected;
				}
				set
				{
					_businessItemLineByOwnerPreSelected = value;
				}
			}
		
			/// <summary>
			/// Implements IExtensibleDataObject: a DataContractSerializer can park unrecognised
			/// incoming data here and write it back on a later round trip.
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
	/// VerifyPreSelectedBusinessItemLineByOwnerForComparativeAnalysisResponseMessage
	/// </summary>
	[System.ServiceModel.MessageContract()]
	public class VerifyPreSelectedBusinessItemLineByOwnerForComparativeAnalysisResponseMessage : Generated.VerifyPreSelectedBusinessItemLineByOwnerForComparativeAnalysisResponseMessageGenerated
	{
	}
}
