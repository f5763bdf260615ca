/*
 * Generated WCF message contract for the answer to the quoted-items check. It adds a single
 * boolean body member to ResponseMessageDataContract.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Generated wcf datacontract for <see cref="ComparativeMapVerifyIfAllQuotedItemsAreFilledResponseMessage"/>
	/// </summary>
	[MessageContract]
	public class ComparativeMapVerifyIfAllQuotedItemsAreFilledResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
        /// <summary>
        /// A bool, so a response whose flag was never set reads as false, the same as a negative
        /// result.
        /// </summary>
        private bool _allItemsAreValid;
        [NonSerialized]
		private ExtensionDataObject _extensionDataField;
	    [MessageBodyMember]
		public bool AllItemsAreValid
	    {
	        get
	        {
	            return _allItemsAreValid;
	        }
	        set
	        {
	            _allItemsAreValid = value;
	        }
	    }
		/// <summary>
		/// It lacks MessageBodyMember, so it is excluded from the body and only fulfils
		/// IExtensibleDataObject.
		/// </summary>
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
	}
}
