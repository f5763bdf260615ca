/*
 * Generated base for data sheet selection requests. It adds a nullable DataSheetSelectionId body
 * member on top of DataSheetBaseRequestMessage. Derived requests such as add-item inherit that id,
 * so each of them names the selection through this property. Constructors pass the caller or
 * request info up unchanged, and the class keeps its own ExtensionData for IExtensibleDataObject.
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
    public class DataSheetSelectionBaseOperationRequestMessageGenerated : DataSheetBaseRequestMessage, IExtensibleDataObject
    {
		/// <summary>
		/// Nullable long. A request that never sets it sends null rather than zero, so zero and
		/// absent stay distinguishable.
		/// </summary>
		private Nullable<long> _dataSheetSelectionId;

        /// <summary>
        /// NonSerialized, so it is excluded by formatters that honour that attribute.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #region ctors
        /// <summary>
        /// Protected, so only derived request types can call it.
        /// </summary>
        protected DataSheetSelectionBaseOperationRequestMessageGenerated() : base() { }

        /// <summary>
        /// Forwards the caller to DataSheetBaseRequestMessage unchanged.
        /// </summary>
        public DataSheetSelectionBaseOperationRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}

        /// <summary>
        /// Forwards request message info to DataSheetBaseRequestMessage unchanged.
        /// </summary>
        public DataSheetSelectionBaseOperationRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}
        #endregion

		/// <remarks/>
		[MessageBodyMember]
		public Nullable<long> DataSheetSelectionId
		{
			get
			{
				return this._dataSheetSelectionId;
			}
			set
			{
				this._dataSheetSelectionId = value;
			}
		}

        /// <summary>
        /// Satisfies IExtensibleDataObject by storing and returning the field. It is not a message
        /// body member.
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
