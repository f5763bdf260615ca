/*
 * Generated WCF message contract for the result of checking awarded quantities. It adds one body
 * member, InvalidLines, a list of string line identifiers, to the transaction response base. The
 * plain accessor leaves the meaning of null versus empty to the code that fills and reads it.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Generated wcf datacontract for <see cref="ComparativeMapVerifyAwardedQuantitiesResponseMessage"/>
	/// </summary>
	[MessageContract]
	public class ComparativeMapVerifyAwardedQuantitiesResponseMessageGenerated : ComparativeMapBaseBusinessTransactionResponseMessage, IExtensibleDataObject
	{
        /// <summary>
        /// The setter stores the list reference directly; no copy is made.
        /// </summary>
        private CustomListDataContract<string> _invalidLines;
        [NonSerialized]
		private ExtensionDataObject _extensionDataField;
	    [MessageBodyMember]
		public CustomListDataContract<string> InvalidLines
	    {
	        get
	        {
	            return _invalidLines;
	        }
	        set
	        {
	            _invalidLines = value;
	        }
	    }
		/// <summary>
		/// It is not marked MessageBodyMember, so it is not sent in the body; it serves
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
