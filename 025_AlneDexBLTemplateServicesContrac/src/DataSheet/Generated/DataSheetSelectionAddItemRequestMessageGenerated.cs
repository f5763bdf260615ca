/*
 * Generated layer that puts the selection item to add into the add-item request body. Because it
 * derives from DataSheetSelectionBaseOperationRequestMessage, each request also carries the
 * inherited DataSheetSelectionId. The item is held in a plain field with no checks. Constructors
 * forward the caller or request info up the selection base chain.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Query;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Sys.Context;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Query;

using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.PurchasingRequest;
using AlneDex.Services.Community.Contracts.Query;
using AlneDex.Services.Marketplace.Contracts.Contract;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    [MessageContract]
    public class DataSheetSelectionAddItemRequestMessageGenerated : DataSheetSelectionBaseOperationRequestMessage, IExtensibleDataObject
    {
		/// <summary>
		/// Holds whatever the caller assigns, including null; nothing here copies or validates it.
		/// </summary>
		private DataSheetSelectionItemDataContract _selectionItem;

        /// <summary>
        /// NonSerialized, so it is skipped by formatters that honour that attribute.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #region ctors
        /// <summary>
        /// Protected, so outside code cannot create a request without a caller or request info.
        /// </summary>
        protected DataSheetSelectionAddItemRequestMessageGenerated() : base() { }

        /// <summary>
        /// Passes the caller unchanged to the selection base request.
        /// </summary>
        public DataSheetSelectionAddItemRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}

        /// <summary>
        /// Passes request message info unchanged to the selection base request.
        /// </summary>
        public DataSheetSelectionAddItemRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}
        #endregion

		/// <remarks/>
		[MessageBodyMember]
		public DataSheetSelectionItemDataContract SelectionItem
		{
			get
			{
				return this._selectionItem;
			}
			set
			{
				this._selectionItem = value;
			}
		}

        /// <summary>
        /// IExtensibleDataObject member. Without MessageBodyMember it is not a named body part.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
