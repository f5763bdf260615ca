using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.GeneralDataSheet;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    /// <summary>
    /// A Data Sheet Price List Question Add Line In Form operation request message.
    /// </summary>
    [MessageContract]
    public class DataSheetPriceListQuestionAddLineInFormOperationRequestMessageGenerated : DataSheetPriceListQuestionComplexLineInFormOperationRequestMessage, IExtensibleDataObject
    {
        #region Class Fields

        /// <summary>
        /// Nullable, so the service can tell an omitted line type apart from an enum default.
        /// </summary>
        private ItemLineTypeDataContract? _newItemLineType;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion Class Fields

        #region Class Constructors
        /// <summary>
        /// Abstract constructor. Should never be called directly.
        /// This constructor is required for Data Contract Serialization but should never be called manually.
        /// </summary>
        protected DataSheetPriceListQuestionAddLineInFormOperationRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Creates a new instance. for deserialization purposes only.
        /// </summary>
        /// <param name="reqCaller">The request caller information object</param>
        public DataSheetPriceListQuestionAddLineInFormOperationRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Creates a new instance. for deserialization purposes only.
        /// </summary>
        /// <param name="reqInfo">The request information object</param>
        public DataSheetPriceListQuestionAddLineInFormOperationRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion Class Constructors

        #region Public properties

        /// <summary>
        /// Inherited by the alternative line request, which declares no members of its own. Any
        /// change here reshapes both messages.
        /// </summary>
        [MessageBodyMember]
        public ItemLineTypeDataContract? NewItemLineType
        {
            get { return this._newItemLineType; }
            set { this._newItemLineType = value; }
        }

        /// <summary>
        /// This property hides the ExtensionData declared by the base class. The serializer uses
        /// this one for instances of this type.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion Public properties
    }
}
