/*
 * Declares the response returned after saving catalog supplier reply data, carrying two objects in
 * the message body for the caller to refresh with. A generated class holds the fields and
 * pass-through properties, and the subclass in the outer namespace adds nothing to it.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract()]
    public class SaveCatalogSupplierReplyDataResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Variables

        /// <summary>
        /// Both references stay null until set; the properties store and return them as given.
        /// </summary>
        private CatalogSupplierDataDataContract _catalogSupplierToRefresh;
        private BusinessItemOutlineContainerDataContract _replyDivisionToRefresh;
        #endregion


		#region Properties

		[MessageBodyMember()]
		public CatalogSupplierDataDataContract CatalogSupplierToRefresh
		{
			get { return _catalogSupplierToRefresh; } 
			set { _catalogSupplierToRefresh = value; } 
		}

		[MessageBodyMember()]
		public BusinessItemOutlineContainerDataContract ReplyDivisionToRefresh
		{
			get { return _replyDivisionToRefresh; } 
			set { _replyDivisionToRefresh = value; } 
		}
		#endregion
		#region IExtensibleDataObject Members

		/// <summary>
		/// ExtensionData has no MessageBodyMember attribute, so it is not one of the message body
		/// parts.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion

	}
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    
  
    
    /// <summary>
    /// Empty subclass; its implicit public constructor chains to the base type's parameterless one.
    /// </summary>
    [MessageContract()]
    public class SaveCatalogSupplierReplyDataResponseMessage : SaveCatalogSupplierReplyDataResponseMessageGenerated {
    }
}
