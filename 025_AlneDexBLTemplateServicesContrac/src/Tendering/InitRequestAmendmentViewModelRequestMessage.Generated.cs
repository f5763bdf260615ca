/*
 * Declares the WCF request message for initializing a request-amendment view. It carries
 * DocUniqueIdentifier, a nullable Id, a CommunityFetch flag and ControllerInitActionName. The
 * public class only repeats the three constructors of its generated base, which pass the caller or
 * request info on to RequestMessageDataContract. Because the parameterless constructors are
 * protected, outside code must build the message from an IRequestCaller or a RequestMessageInfo.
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

    [MessageContract]
    public class InitRequestAmendmentViewModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitRequestAmendmentViewModelRequestMessageGenerated

    { 
        /// <summary>
        /// Protected, so outside code cannot create a request without caller data. C# does not
        /// inherit constructors, so each base constructor is declared again here to reach it.
        /// </summary>
        protected InitRequestAmendmentViewModelRequestMessage() {}

        public InitRequestAmendmentViewModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller){}

        public InitRequestAmendmentViewModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo){}
    
    }

    #endregion Message Classes
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    #region Message Generated Classes

    /// <summary>
    /// All members are plain get/set pairs, and no constructor assigns them, so every member starts
    /// at its default until the caller sets it.
    /// </summary>
    [MessageContract]
    public class InitRequestAmendmentViewModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        private string _docUniqueIdentifier;
        /// <summary>
        /// A plain bool, unlike the nullable members. An unset flag reads as false and cannot be
        /// told apart from an explicit false.
        /// </summary>
        private bool _communityFetch;
        /// <summary>
        /// Nullable, so a request may leave Id null. This type requires neither Id nor
        /// DocUniqueIdentifier to be set.
        /// </summary>
        private System.Nullable<long> _id;
        private string _controllerInitActionName;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        protected InitRequestAmendmentViewModelRequestMessageGenerated() : base() {}

        public InitRequestAmendmentViewModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller){}

        public InitRequestAmendmentViewModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo){}
    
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
        public bool CommunityFetch
        { 
            get
            { 
                return _communityFetch;
            }
            set
            { 
                _communityFetch = value;
            } 
        }

        [MessageBodyMember]
        public System.Nullable<long> Id
        { 
            get
            { 
                return _id;
            }
            set
            { 
                _id = value;
            } 
        }

        [MessageBodyMember]
        public string ControllerInitActionName
        { 
            get
            { 
                return _controllerInitActionName;
            }
            set
            { 
                _controllerInitActionName = value;
            } 
        }

        /// <summary>
        /// Has no [MessageBodyMember], so it is not sent as a body part. It exists to implement
        /// IExtensibleDataObject.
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
