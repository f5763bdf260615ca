/*
 * Holds the body of a WCF response message on ResponseMessageDataContract with four members: a
 * lot, a categorization system name, a nullable option flag and a list of content types. Each is a
 * private field behind a plain getter and setter, marked MessageBodyMember so it travels in the
 * body. No constructor is declared, so the implicit public one leaves every member null.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;


    [MessageContract]
    public partial class InitLotEditModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        private LotDataContract _currentLot;
        private string _categorizationSystemUniqueName;
        /// <summary>
        /// Null means the option was not set, which readers can tell apart from false.
        /// </summary>
        private bool? _categorizationOption;
        /// <summary>
        /// The setter keeps the given list reference, so later edits to that list show up in the
        /// message.
        /// </summary>
        private CustomListDataContract<LotContentTypeDataContract> _contentTypes;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public LotDataContract CurrentLot
        {
            get
            {
                return _currentLot;
            }
            set
            {
                _currentLot = value;
            }
        }

        [MessageBodyMember]
        public string CategorizationSystemUniqueName
        {
            get
            {
                return _categorizationSystemUniqueName;
            }
            set
            {
                _categorizationSystemUniqueName = value;
            }
        }

        [MessageBodyMember]
        public bool? CategorizationOption
        {
            get
            {
                return _categorizationOption;
            }
            set
            {
                _categorizationOption = value;
            }
        }

        [MessageBodyMember]
        public CustomListDataContract<LotContentTypeDataContract> ContentTypes
        {
            get
            {
                return _contentTypes;
            }
            set
            {
                _contentTypes = value;
            }
        }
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
