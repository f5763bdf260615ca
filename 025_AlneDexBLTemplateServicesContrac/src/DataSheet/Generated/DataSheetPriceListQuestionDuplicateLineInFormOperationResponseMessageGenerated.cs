/*
 * Generated base for the DuplicateLineInForm response. On top of the ComplexLineInForm response it
 * adds three body members: the duplicated line and two identifier strings. Each is stored in a
 * backing field with no checks, and no constructor is declared, so a public parameterless one
 * exists.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    [MessageContract()]
    public partial  class DataSheetPriceListQuestionDuplicateLineInFormOperationResponseMessageGenerated: DataSheetPriceListQuestionComplexLineInFormOperationResponseMessage ,IExtensibleDataObject
    {
        /// <summary>
        /// Null until set. The setter keeps the object reference it is given rather than a copy.
        /// </summary>
        private BusinessItemLineDataContract _duplicatedPriceListLine;
        
        /// <summary>
        /// An unset string stays null, and an empty string is passed through unchanged.
        /// </summary>
        private string _referenceIdentifier;
        
        private string _referenceParentIdentifier;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// None of these body members sets Order, so reordering their declarations does not by
        /// itself change their order on the wire.
        /// </summary>
        [MessageBodyMember()]
        public BusinessItemLineDataContract DuplicatedPriceListLine
        { 
            get { return _duplicatedPriceListLine; } 
            set { _duplicatedPriceListLine = value; } 
        }
        
        [MessageBodyMember()]
        public string ReferenceIdentifier
        { 
            get { return _referenceIdentifier; } 
            set { _referenceIdentifier = value; } 
        }
        
        [MessageBodyMember()]
        public string ReferenceParentIdentifier
        { 
            get { return _referenceParentIdentifier; } 
            set { _referenceParentIdentifier = value; } 
        }
        
        /// <summary>
        /// Excluded from the body because it lacks MessageBodyMember.
        /// </summary>
        public ExtensionDataObject ExtensionData
        { 
            get { return _extensionDataField; } 
            set { _extensionDataField = value; } 
        }
    }
}
