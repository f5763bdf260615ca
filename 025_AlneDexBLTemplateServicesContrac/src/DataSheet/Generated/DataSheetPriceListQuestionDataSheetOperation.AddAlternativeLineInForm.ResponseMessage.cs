namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts.Common;
    
    /// <summary>
    /// <para xml:lang="en">Invokes DataSheet query and save operation for PriceListQuestion. Used by PriceListQuestionForm.
    /// It is not meant to be persisted and is immediately transformed into
    /// PriceListQuestion business object, which is then processed and persisted. Request data is used as scripting parameter
    /// to select data in database script. </para>
    /// </summary>
    [MessageContract]
    public class DataSheetPriceListQuestionAddAlternativeLineInFormOperationResponseMessageGenerated : DataSheetPriceListQuestionAddLineInFormOperationResponseMessage, IExtensibleDataObject
    {
        #region Private members
        #region Public IExtensibleDataObject implementation
        /// <summary>
        /// This class adds no body members. The field exists only to satisfy IExtensibleDataObject
        /// at this level of the hierarchy.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Hides the inherited member of the same name. Cast to the intended level before reading
        /// or writing extension data.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion // Public IExtensibleDataObject implementation
        #endregion
        #region Public Serializable Properties
        #endregion //Public Serializable Properties
        #region Constructors

        #endregion // Constructors
    }
}
