/*
 * Carries back what the service returns when a request-amendment view is initialized: an access
 * flag, the amendment data contract, the procedure-profile name and version, the profile document
 * name, the document identifier and the currency code. The public class adds nothing to its
 * generated base, which derives from ResponseMessageDataContract. All members are plain get/set
 * pairs with no defaults, so any member the service leaves unset stays null.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Marketplace.Contracts.Tendering;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    #region Message Classes

    /// <summary>
    /// Declares no constructor, so new instances come from the compiler's public parameterless
    /// constructor, which chains to the generated base.
    /// </summary>
    [MessageContract]
    public class InitRequestAmendmentViewModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitRequestAmendmentViewModelResponseMessageGenerated

    { 
        
    }

    #endregion Message Classes
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    #region Message Generated Classes

    [MessageContract]
    public class InitRequestAmendmentViewModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// A nullable flag, so null means the service never set it, which is different from false.
        /// </summary>
        private System.Nullable<bool> _hasAccessToViewAmendments;
        /// <summary>
        /// The amendment is carried as a whole object. Nothing here ties it to
        /// HasAccessToViewAmendments, so it can be set even when that flag is false or null.
        /// </summary>
        private RequestAmendmentDataContract _requestAmendment;
        private string _procedureProfileName;
        /// <summary>
        /// ProcedureProfileVersion is a nullable int that sits next to ProcedureProfileName. This
        /// type does not check that the two belong together.
        /// </summary>
        private System.Nullable<int> _procedureProfileVersion;
        private string _profileDocUniqueName;
        private string _docUniqueIdentifier;
        /// <summary>
        /// CurrencyCode is a plain string with no length or format check.
        /// </summary>
        private string _currencyCode;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public System.Nullable<bool> HasAccessToViewAmendments
        { 
            get
            { 
                return _hasAccessToViewAmendments;
            }
            set
            { 
                _hasAccessToViewAmendments = value;
            } 
        }

        [MessageBodyMember]
        public RequestAmendmentDataContract RequestAmendment
        { 
            get
            { 
                return _requestAmendment;
            }
            set
            { 
                _requestAmendment = value;
            } 
        }

        [MessageBodyMember]
        public string ProcedureProfileName
        { 
            get
            { 
                return _procedureProfileName;
            }
            set
            { 
                _procedureProfileName = value;
            } 
        }

        [MessageBodyMember]
        public System.Nullable<int> ProcedureProfileVersion
        { 
            get
            { 
                return _procedureProfileVersion;
            }
            set
            { 
                _procedureProfileVersion = value;
            } 
        }

        [MessageBodyMember]
        public string ProfileDocUniqueName
        { 
            get
            { 
                return _profileDocUniqueName;
            }
            set
            { 
                _profileDocUniqueName = value;
            } 
        }

        [MessageBodyMember]
        public string DocUniqueIdentifier
        { 
            get
            { 
                return _docUniqueIdentifier;
            }
            set
            { 
                _docUniqueIdentifier = value;
            } 
        }

        [MessageBodyMember]
        public string CurrencyCode
        { 
            get
            { 
                return _currencyCode;
            }
            set
            { 
                _currencyCode = value;
            } 
        }

        /// <summary>
        /// [MessageBodyMember] is absent, so the extension data never becomes a body part. It only
        /// meets the IExtensibleDataObject contract.
        /// </summary>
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

    #endregion Message Generated Classes
}
