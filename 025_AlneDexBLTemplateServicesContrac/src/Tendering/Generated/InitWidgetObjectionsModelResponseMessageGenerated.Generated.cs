/*
 * Defines the WCF message contract returned when the objections widget is initialised. It carries
 * dossier, request and PPI identifiers, a time zone code, a list of objection message rows, a
 * message box id and a due date. Every member is a plain get/set over a private field, with no
 * validation or defaults, so any of them may arrive null. Each MessageBodyMember property becomes
 * its own element in the SOAP body, named after the property, so renaming one changes the wire
 * format.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract()]
	public class InitWidgetObjectionsModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region Private fields

		private string _dossierUniqueIdentifier;

		private string _dossierName;

		private string _requestUniqueIdentifier;

		private string _requestReference;

		private string _pPIUniqueIdentifier;

		private string _timeZoneCode;

		/// <summary>
		/// Holds the query result rows as a CustomListDataContract; null and an empty list are
		/// different states, and nothing here turns one into the other.
		/// </summary>
		private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressQueryResultSetDataContract>_objections;

		/// <summary>
		/// Nullable so the response can leave out the message box id; null is distinct from every
		/// real id, including zero.
		/// </summary>
		private long? _objectionsMsgBoxId;

		/// <summary>
		/// Nullable date with no Kind forced here; null means no due date was supplied, not
		/// DateTime.MinValue.
		/// </summary>
		private DateTime? _objectionsDueDate;

		/// <summary>
		/// Marked NonSerialized so formatters that honour SerializableAttribute skip this field.
		/// </summary>
		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		#endregion
    
		#region Public properties
		
		[MessageBodyMember()]
		public string DossierUniqueIdentifier { get => _dossierUniqueIdentifier; set => _dossierUniqueIdentifier = value; }

		[MessageBodyMember()]
		public string DossierName { get => _dossierName; set => _dossierName = value; }

		[MessageBodyMember()]
		public string RequestUniqueIdentifier { get => _requestUniqueIdentifier; set => _requestUniqueIdentifier = value; }

		[MessageBodyMember()]
		public string RequestReference { get => _requestReference; set => _requestReference = value; }

		[MessageBodyMember()]
		public string PPIUniqueIdentifier { get => _pPIUniqueIdentifier; set => _pPIUniqueIdentifier = value; }

		[MessageBodyMember()]
		public string TimeZoneCode { get => _timeZoneCode; set => _timeZoneCode = value; }

		[MessageBodyMember()]
		public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressQueryResultSetDataContract> Objections { get => _objections; set => _objections = value; }

		[MessageBodyMember()]
		public long? ObjectionsMsgBoxId { get => _objectionsMsgBoxId; set => _objectionsMsgBoxId = value; }

		[MessageBodyMember()]
		public DateTime? ObjectionsDueDate { get => _objectionsDueDate; set => _objectionsDueDate = value; }

		/// <summary>
		/// Implements IExtensibleDataObject by storing whatever ExtensionDataObject is assigned; it
		/// has no MessageBodyMember attribute, so it is not one of the body elements.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get => _extensionDataField;

			set => _extensionDataField = value;
		}
		#endregion
	}
}
