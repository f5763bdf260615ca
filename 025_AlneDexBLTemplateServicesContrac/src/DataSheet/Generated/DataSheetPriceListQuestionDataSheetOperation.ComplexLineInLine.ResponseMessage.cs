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
    public class DataSheetPriceListQuestionComplexLineInLineOperationResponseMessageGenerated : DataSheetPriceListQuestionBaseOperationResponseMessage, IExtensibleDataObject
    {
        #region Private members
        #region Public IExtensibleDataObject implementation
        /// <summary>
        /// This inline response adds no members beyond the base response's updates, outline
        /// identifier and refresh list.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Hides the inherited ExtensionData. The data kept depends on the reference type used.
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
