/*
 * Generated base for the DuplicateLineInLine response. On top of the ComplexLineInLine response it
 * adds two line objects and two identifier strings as body members. Compared with the in-form
 * variant it also carries ParentLineUpdate. Every accessor is a plain pass-through, and no
 * constructor is declared.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    [MessageContract()]
    public partial  class DataSheetPriceListQuestionDuplicateLineInLineOperationResponseMessageGenerated: DataSheetPriceListQuestionComplexLineInLineOperationResponseMessage ,IExtensibleDataObject
    {
        /// <summary>
        /// Null until set. The setter stores the given reference, so a caller mutating the object
        /// afterwards changes what is sent.
        /// </summary>
        private BusinessItemLineDataContract _duplicatedPriceListLine;
        
        /// <summary>
        /// A separate line object from DuplicatedPriceListLine. Nothing here ties the two together
        /// or checks that either is set.
        /// </summary>
        private BusinessItemLineDataContract _parentLineUpdate;
        
        /// <summary>
        /// Declared in a different order than in the in-form response. With no Order on the
        /// attributes, declaration order is not what drives wire order.
        /// </summary>
        private string _referenceParentIdentifier;
        
        private string _referenceIdentifier;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Each property below is a body part sent as stored, null included.
        /// </summary>
        [MessageBodyMember()]
        public BusinessItemLineDataContract DuplicatedPriceListLine
        { 
            get { return _duplicatedPriceListLine; } 
            set { _duplicatedPriceListLine = value; } 
        }
        
        [MessageBodyMember()]
        public BusinessItemLineDataContract ParentLineUpdate
        { 
            get { return _parentLineUpdate; } 
            set { _parentLineUpdate = value; } 
        }
        
        [MessageBodyMember()]
        public string ReferenceParentIdentifier
        { 
            get { return _referenceParentIdentifier; } 
            set { _referenceParentIdentifier = value; } 
        }
        
        [MessageBodyMember()]
        public string ReferenceIdentifier
        { 
            get { return _referenceIdentifier; } 
            set { _referenceIdentifier = value; } 
        }
        
        /// <summary>
        /// Not marked MessageBodyMember, so it never becomes a body part.
        /// </summary>
        public ExtensionDataObject ExtensionData
        { 
            get { return _extensionDataField; } 
            set { _extensionDataField = value; } 
        }
    }
}
