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
	[MessageContract(WrapperName = "AlneDex.BLTemplate.Services.Contracts.Tendering.InitWidgetSuppliersInterestedModelRequestMessage")]
	public class InitWidgetSuppliersInterestedModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region Constructors
		/// <summary>
		/// Default constructor required for <seealso cref="System.Xml.Serialization.XmlSerializer"/> serialization
		/// </summary>
		protected InitWidgetSuppliersInterestedModelRequestMessageGenerated()
			: base()
		{
		}


		///<summary>
		/// Constructor used on client-side to create a RequestMessageDataContract.
		///</summary>
		public InitWidgetSuppliersInterestedModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}


		/// <summary>
		/// Constructor used on serverside to construct a request meesage.
		/// </summary>
		public InitWidgetSuppliersInterestedModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}

		#endregion

		#region Private Class Properties
		/// <summary>
		/// All request members are optional strings, and none is checked for null or empty here.
		/// </summary>
		private string _requestUniqueIdentifier;
		/// <summary>
		/// Named PPI like the string in the replies response, while the documents request uses
		/// CurrentPPI. Mapping code must use the member name of each message.
		/// </summary>
		private string _pPI;
		private string _supplierBusinessCardName;
		/// <summary>
		/// A free-form string, with no validation against known actions in this class.
		/// </summary>
		private string _controllerInitActionName;
		#endregion

		#region Data Contract Class Properties
		/// <summary>
		/// Get/Set for RequestUniqueIdentifier.
		/// </summary>
		[MessageBodyMember]
		public string RequestUniqueIdentifier
		{
			get
			{
				return _requestUniqueIdentifier;
			}

			set
			{
				_requestUniqueIdentifier = value;
			}
		}


		/// <summary>
		/// Get/Set for PPI.
		/// </summary>
		[MessageBodyMember]
		public string PPI
		{
			get
			{
				return _pPI;
			}

			set
			{
				_pPI = value;
			}
		}


		/// <summary>
		/// Get/Set for SupplierBusinessCardName.
		/// </summary>
		[MessageBodyMember]
		public string SupplierBusinessCardName
		{
			get
			{
				return _supplierBusinessCardName;
			}

			set
			{
				_supplierBusinessCardName = value;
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
		/// Excluded from formatter-based serialization. Round-tripping of unknown members relies on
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
