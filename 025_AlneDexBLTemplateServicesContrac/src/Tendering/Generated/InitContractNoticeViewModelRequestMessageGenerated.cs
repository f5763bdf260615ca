#region Using Directives

using System;
using System.ServiceModel;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;

#endregion //Using Directives

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Message for services that have one of 
	/// its parameters of type InitContractNoticeManagementViewModel. It has a header section  where all information 
	/// about the service caller (or the request itself) and a body section where some request parameter values are set. 
	/// The header information must be set every time a new instance of this message is created.
	/// The fields with [MessageBodyMember] attribute are available in the XSD proxy schema used in the WebService environment
	/// </summary>
	/// <remarks>
	/// Documentation for this class is generated from the InitContractNoticeViewModelRequestMessage.xml file.
	/// </remarks>
	[MessageContract]
	public class InitContractNoticeViewModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Protected so callers must supply caller information through the other constructors; the
		/// serializer can still use it when reading an incoming message.
		/// </summary>
		protected InitContractNoticeViewModelRequestMessageGenerated() : base()
		{
		}
		
		/// <summary>
		/// Constructor of the message.
		/// </summary>
		/// <param name="reqCaller">- The request caller object with all information of the request caller.</param>
		public InitContractNoticeViewModelRequestMessageGenerated(IRequestCaller reqCaller) : base (reqCaller)
		{
		}
		
		/// <summary>
		/// Constructor of the message.
		/// </summary>
		/// <param name="reqInfo">- The request information object that holds all relevant information about the request caller.</param>
		public InitContractNoticeViewModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base (reqInfo)
		{
		}

		/// <summary>
		/// Each body member below becomes its own element in the message body, so renaming a
		/// property changes the wire contract.
		/// </summary>
		private string _notice;

        /// <summary>
		/// XSD comment: &lt;Description&gt;The message body&lt;/Description&gt;
        /// </summary>
		[MessageBodyMember]
        public string Notice
        {
			get { return this._notice; }
			set { this._notice = value; }
        }

		private string _processCodeSupplier;

        /// <summary>
		/// XSD comment: &lt;Description&gt;The message body&lt;/Description&gt;
        /// </summary>
		[MessageBodyMember]
        public string ProcessCodeSupplier
        {
			get { return this._processCodeSupplier; }
			set { this._processCodeSupplier = value; }
        }

		private string _requestUniqueIdentifier;

        /// <summary>
		/// XSD comment: &lt;Description&gt;The message body&lt;/Description&gt;
        /// </summary>
		[MessageBodyMember]
        public string RequestUniqueIdentifier
        {
			get { return this._requestUniqueIdentifier; }
			set { this._requestUniqueIdentifier = value; }
        }

		/// <summary>
		/// A plain bool cannot be null, so a message that leaves this unset reads as false, which
		/// is indistinguishable from an explicit false.
		/// </summary>
		private bool _viewAsSupplier;

        /// <summary>
		/// XSD comment: &lt;Description&gt;The message body&lt;/Description&gt;
        /// </summary>
		[MessageBodyMember]
        public bool ViewAsSupplier
        {
			get { return this._viewAsSupplier; }
			set { this._viewAsSupplier = value; }
        }

		private string _controllerInitActionName;

        /// <summary>
		/// XSD comment: &lt;Description&gt;The message body&lt;/Description&gt;
        /// </summary>
		[MessageBodyMember]
        public string ControllerInitActionName
        {
			get { return this._controllerInitActionName; }
			set { this._controllerInitActionName = value; }
        }

		/// <summary>
		/// NonSerialized applies only to classic binary serialization; the data contract serializer
		/// still fills this through the ExtensionData property.
		/// </summary>
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;
		/// <summary>
		/// Implementation of IExtensibleDataObject interface.
		/// Retrieves a structure that enables data contracts to be forward-compatible (New versions).
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			// Holds elements sent by a newer contract version that this class does not know, so
			// they survive a read and write round trip instead of being dropped.
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}	
	}
}
