/*
 * Builds the request for looking up a business operation by a string identifier, exposed as the
 * UniqueIdentifier body member of a WCF message contract. Callers construct it with either an
 * IRequestCaller or a RequestMessageInfo, and both are forwarded untouched to the base request
 * type. The caller then sets UniqueIdentifier. The class stores values without checking them.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Runtime.Serialization;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    ///<summary>
    /// Auto-generated partial class for the GetBusinessOperationByUniqueIdentifierRequestMessage class.
    ///</summary>
    
	[MessageContract()]
	public partial class GetBusinessOperationByUniqueIdentifierRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{

        #region Private/Protected Instance fields

		// Initialize message fields
		private string _uniqueIdentifier = default(string);
		/// <summary>
		/// Holds members that the serializer could not map to this contract, so a message built
		/// from a newer contract can pass through without losing them.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion

        #region Constructors

		protected GetBusinessOperationByUniqueIdentifierRequestMessageGenerated() : base ()
		{
		}
			
		public GetBusinessOperationByUniqueIdentifierRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller):base(reqCaller)
		{
		}

		public GetBusinessOperationByUniqueIdentifierRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo):base(reqInfo)
		{
		}

		#endregion

        #region Generated Properties

		/// <summary>
		/// Auto-generated instance for the message body member called "UniqueIdentifier" 
		///</summary>
		[MessageBodyMember()]
		public  string UniqueIdentifier
		{
			get
			{	
				return _uniqueIdentifier;
			}
			set
			{
				// Any string, including null or empty, is stored exactly as given.
				_uniqueIdentifier = value;
			}
		}

		#endregion

        #region Extension Properties

		/// <summary>
		/// Implementation of the IExtensibleDataObject interface
		///</summary>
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
