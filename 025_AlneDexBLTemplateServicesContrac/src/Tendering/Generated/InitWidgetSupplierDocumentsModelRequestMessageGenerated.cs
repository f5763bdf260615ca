using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Initialization contract that extends <seealso cref="Fenlalio.CommonLibrary.SOA.RequestMessageDataContract"/>
	/// to specify that the current message is for request messages.
	/// </summary>
	[MessageContract(WrapperName = "AlneDex.BLTemplate.Services.Contracts.Tendering.InitWidgetSupplierDocumentsModelRequestMessage")]
	public class InitWidgetSupplierDocumentsModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region Constructors
		/// <summary>
		/// Default constructor required for <seealso cref="System.Xml.Serialization.XmlSerializer"/> serialization
		/// </summary>
		protected InitWidgetSupplierDocumentsModelRequestMessageGenerated()
			: base()
		{
		}


		///<summary>
		/// Constructor used on client-side to create a RequestMessageDataContract.
		///</summary>
		public InitWidgetSupplierDocumentsModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}


		/// <summary>
		/// Constructor used on serverside to construct a request meesage.
		/// </summary>
		public InitWidgetSupplierDocumentsModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}

		#endregion

		#region Private Class Properties
		/// <summary>
		/// Request members are strings or nullable values, so any of them may be absent. This class
		/// performs no validation on its own.
		/// </summary>
		private string _docUniqueIdentifier;
		/// <summary>
		/// Null means the caller did not state a side. Treating it as false assumes the supplier
		/// side.
		/// </summary>
		private Nullable<bool> _isBuyerSide;
		private string _timeZoneCode;
		/// <summary>
		/// Here CurrentPPI is a string, whereas the replies response carries an object of the same
		/// name.
		/// </summary>
		private string _currentPPI;
		/// <summary>
		/// Sent as a plain string with no check against any list of actions in this class.
		/// </summary>
		private string _controllerInitActionName;
		#endregion

		#region Data Contract Class Properties
		/// <summary>
		/// Get/Set for DocUniqueIdentifier.
		/// </summary>
		[MessageBodyMember]
		public string DocUniqueIdentifier
		{
			get
			{
				return _docUniqueIdentifier;
			}

			set
			{
				_docUniqueIdentifier = value;
			}
		}


		/// <summary>
		/// Get/Set for IsBuyerSide.
		/// </summary>
		[MessageBodyMember]
		public Nullable<bool> IsBuyerSide
		{
			get
			{
				return _isBuyerSide;
			}

			set
			{
				_isBuyerSide = value;
			}
		}


		/// <summary>
		/// Get/Set for TimeZoneCode.
		/// </summary>
		[MessageBodyMember]
		public string TimeZoneCode
		{
			get
			{
				return _timeZoneCode;
			}

			set
			{
				_timeZoneCode = value;
			}
		}


		/// <summary>
		/// Get/Set for CurrentPPI.
		/// </summary>
		[MessageBodyMember]
		public string CurrentPPI
		{
			get
			{
				return _currentPPI;
			}

			set
			{
				_currentPPI = value;
			}
		}


		/// <summary>
		/// Get/Set for ControllerInitActionName.
		/// </summary>
		[MessageBodyMember]
		public string ControllerInitActionName
		{
			get
			{
				return _controllerInitActionName;
			}

			set
			{
				_controllerInitActionName = value;
			}
		}

		#endregion

		#region IExtensibleDataObject Members
		/// <summary>
		/// Excluded from formatter-based serialization. Unknown members are preserved only through
		/// the ExtensionData property.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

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

		#endregion
	}
}
