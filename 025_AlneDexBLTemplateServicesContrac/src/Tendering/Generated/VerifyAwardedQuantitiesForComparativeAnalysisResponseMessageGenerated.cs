/*
 * Defines the WCF response message for verifying awarded quantities of a comparative analysis. It
 * carries two flags and a list of item lines. Each property marked MessageBodyMember is written as
 * a part of the message body. ExtensionData implements IExtensibleDataObject so that data members
 * this contract does not know can be kept on the object.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	#region Service Message: VerifyAwardedQuantitiesForComparativeAnalysisResponseMessage

	/// <summary>
	/// A service message will be used for all exchanges from and to the service. It will be a wrapper to all data contract participating in the response.
	/// </summary>
	[MessageContract]
	public class VerifyAwardedQuantitiesForComparativeAnalysisResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region Private Attributes
		private bool _success;
		private bool _shouldAlert;
		/// <summary>
		/// Holds full business item line contracts rather than plain strings. No default is set, so
		/// it stays null unless the service assigns it.
		/// </summary>
		private CustomListDataContract<BusinessItemLineDataContract> _linesToRefresh;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
		#region Properties
		
		[MessageBodyMember]
		public bool Success
		{
			get { return _success; }
			set { _success = value; }
		}

		[MessageBodyMember]
		public bool ShouldAlert
		{
			get { return _shouldAlert; }
			set { _shouldAlert = value; }
		}

		[MessageBodyMember]
		public CustomListDataContract<BusinessItemLineDataContract> LinesToRefresh
		{
			get { return _linesToRefresh; }
			set { _linesToRefresh = value; }
		}

		/// <summary>
		/// Has no MessageBodyMember attribute, so it is not written as a body part of the message.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion

	}
	#endregion //VerifyAwardedQuantitiesForComparativeAnalysisResponseMessage

}
