/*
 * Carries the reply for the errors-and-omissions widget as a WCF message contract with twelve body
 * members: dossier and request identifiers and labels, buyer and supplier PPI identifiers, a time
 * zone code, a side flag, a list of message rows and three values for creation, due date and
 * message box. Each property reads and writes only its own backing field, with no checks or
 * defaults, so whatever the service assigns is exactly what gets serialized.
 * InitWidgetErrorsAndOmissionsModelResponseMessage derives from this class and adds no members of
 * its own.
 */
using System;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// <para> Generated WCF message contract helper class used for input message. </para>
	/// <para> Do not modify this code in order not to loose code re-generation! </para>
	/// <para> Implement on your static partial class. </para>
	/// </summary>	
	[System.ServiceModel.MessageContract()]
	public partial class InitWidgetErrorsAndOmissionsModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{

		private string _dossierUniqueIdentifier;
		
		private string _dossierName;
		
		private string _requestUniqueIdentifier;
		
		private string _requestReference;
		
		private string _supplierPPIUniqueIdentifier;
		
		private string _buyerPPIUniqueIdentifier;
		
		private string _timeZoneCode;
		
		/// <summary>
		/// Nullable, so a reply can leave the side unset; null is not false, and readers should
		/// test HasValue rather than treat a missing value as the supplier side.
		/// </summary>
		private System.Nullable<bool> _isBuyerSide;
		
		/// <summary>
		/// Starts as null and is never given an empty list here, so consumers must handle null as
		/// well as zero rows.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressQueryResultSetDataContract> _errorsAndOmissions;
		
		private System.Nullable<bool> _isCreateErrorsAndOmissionsAvailable;
		
		/// <summary>
		/// Null when no due date is set; nothing in this class applies TimeZoneCode to this value,
		/// so the two travel side by side unconverted.
		/// </summary>
		private System.Nullable<System.DateTime> _errorsAndOmissionsDueDate;
		
		private System.Nullable<long> _errorsAndOmissionsMsgBoxId;
		
		/// <summary>
		/// Marked NonSerialized so field-based formatters skip the extension data; it only feeds
		/// the ExtensionData property below.
		/// </summary>
		[global::System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string DossierUniqueIdentifier
		{
			get { return this._dossierUniqueIdentifier; }
			set { this._dossierUniqueIdentifier = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string DossierName
		{
			get { return this._dossierName; }
			set { this._dossierName = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string RequestUniqueIdentifier
		{
			get { return this._requestUniqueIdentifier; }
			set { this._requestUniqueIdentifier = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string RequestReference
		{
			get { return this._requestReference; }
			set { this._requestReference = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string SupplierPPIUniqueIdentifier
		{
			get { return this._supplierPPIUniqueIdentifier; }
			set { this._supplierPPIUniqueIdentifier = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string BuyerPPIUniqueIdentifier
		{
			get { return this._buyerPPIUniqueIdentifier; }
			set { this._buyerPPIUniqueIdentifier = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string TimeZoneCode
		{
			get { return this._timeZoneCode; }
			set { this._timeZoneCode = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<bool> IsBuyerSide
		{
			get { return this._isBuyerSide; }
			set { this._isBuyerSide = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressQueryResultSetDataContract> ErrorsAndOmissions
		{
			get { return this._errorsAndOmissions; }
			set { this._errorsAndOmissions = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<bool> IsCreateErrorsAndOmissionsAvailable
		{
			get { return this._isCreateErrorsAndOmissionsAvailable; }
			set { this._isCreateErrorsAndOmissionsAvailable = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<System.DateTime> ErrorsAndOmissionsDueDate
		{
			get { return this._errorsAndOmissionsDueDate; }
			set { this._errorsAndOmissionsDueDate = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<long> ErrorsAndOmissionsMsgBoxId
		{
			get { return this._errorsAndOmissionsMsgBoxId; }
			set { this._errorsAndOmissionsMsgBoxId = value; }
		}
		
		/// <summary>
		/// Holds elements the DataContractSerializer read but could not map, so they survive a
		/// round trip through IExtensibleDataObject; having no MessageBodyMember attribute, it is
		/// not sent as a part of the message body.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}
		
	}
}
