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
    /// A Data Sheet Price List Question Complex Line In Form operation request message.
    /// </summary>
    [MessageContract]
    public class DataSheetPriceListQuestionComplexLineInFormOperationRequestMessageGenerated : DataSheetPriceListQuestionBaseOperationRequestMessage, IExtensibleDataObject
    {
        #region Class Fields

        /// <summary>
        /// A non-nullable enum. If the sender omits it, the service reads the enum's default value
        /// and cannot tell that from an explicit choice.
        /// </summary>
        private DataSheetLineEditModeDataContract _formMode;
        /// <summary>
        /// The price-list line the form is working on. It may be null, for example when a new line
        /// is being added.
        /// </summary>
        private BusinessItemLineDataContract _priceListLineInEdition;
        /// <summary>
        /// Free text passed along with the form. A null value and an empty string arrive as
        /// different values.
        /// </summary>
        private string _description;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion Class Fields

        #region Class Constructors
        /// <summary>
        /// Abstract constructor. Should never be called directly.
        /// This constructor is required for Data Contract Serialization but should never be called manually.
        /// </summary>
        protected DataSheetPriceListQuestionComplexLineInFormOperationRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Creates a new instance. for deserialization purposes only.
        /// </summary>
        /// <param name="reqCaller">The request caller information object</param>
        public DataSheetPriceListQuestionComplexLineInFormOperationRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Creates a new instance. for deserialization purposes only.
        /// </summary>
        /// <param name="reqInfo">The request information object</param>
        public DataSheetPriceListQuestionComplexLineInFormOperationRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion Class Constructors

        #region Public properties

        [MessageBodyMember]
        public DataSheetLineEditModeDataContract FormMode
        {
            get { return this._formMode; }
            set { this._formMode = value; }
        }

        [MessageBodyMember]
        public BusinessItemLineDataContract PriceListLineInEdition
        {
            get { return this._priceListLineInEdition; }
            set { this._priceListLineInEdition = value; }
        }

        [MessageBodyMember]
        public string Description
        {
            get { return this._description; }
            set { this._description = value; }
        }

        /// <summary>
        /// Keeps undeclared members for round-tripping. Subclasses declare their own field of the
        /// same name, and each level keeps its own value.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion Public properties
    }
}
