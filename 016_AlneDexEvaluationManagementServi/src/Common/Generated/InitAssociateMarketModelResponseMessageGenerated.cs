/*
 * Response body for InitAssociateMarketModel made of four list members, each sent as a separate
 * message body element: two lists of MarketRefDataContract and two lists of strings. Each property
 * is a plain read-write pass-through to its field, with no copying or checks.
 */
namespace AlneDex.EvaluationManagement.Services.Contracts.Common.Generated
{
    using AlneDex.Services.Marketplace.Contracts.References;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;


    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitAssociateMarketModelResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Every list field starts null and stays null unless set, so readers of the response must
        /// allow for a missing list as well as an empty one.
        /// </summary>
        private CustomListDataContract<MarketRefDataContract> _allMarkets;

        private CustomListDataContract<string> _alreadyAddedMarketCodes;

        /// <summary>
        /// The code lists and the market lists are set independently; nothing in this class keeps
        /// SelectedMarketCodes in step with SelectedMarkets.
        /// </summary>
        private CustomListDataContract<string> _selectedMarketCodes;

        private CustomListDataContract<MarketRefDataContract> _selectedMarkets;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<MarketRefDataContract> AllMarkets
        {
            get
            {
                return _allMarkets;
            }
            set
            {
                _allMarkets = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<string> AlreadyAddedMarketCodes
        {
            get
            {
                return _alreadyAddedMarketCodes;
            }
            set
            {
                _alreadyAddedMarketCodes = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<string> SelectedMarketCodes
        {
            get
            {
                return _selectedMarketCodes;
            }
            set
            {
                _selectedMarketCodes = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<MarketRefDataContract> SelectedMarkets
        {
            get
            {
                return _selectedMarkets;
            }
            set
            {
                _selectedMarkets = value;
            }
        }
        
        /// <summary>
        /// Has no MessageBodyMember attribute and so is not one of the message body elements; its
        /// field is marked NonSerialized.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
