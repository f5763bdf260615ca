/*
 * Describes the request that starts a workspace-detail initialisation as a wrapped WCF message,
 * with three string body members next to the request context kept by RequestMessageDataContract.
 * It implements IExtensibleDataObject, so data the serializer cannot map to a member can be held
 * in ExtensionData and written back out. Instances are built from either an IRequestCaller or
 * RequestMessageInfo, which both go straight to the base. The class is partial, so its other parts
 * can add members to the same type.
 */
using System;
using Contracts = Fenlalio.CommonLibrary.Services.Contracts;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Agregator;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
		[MessageContract]
        public partial class InitOpportunityDossierWorkspaceDetailModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject 
        {
			/// <summary>
			/// Identifiers are held as plain strings; nothing here checks their format or whether
			/// they are empty.
			/// </summary>
			private string _opportunityDossierUniqueIdentifier;
			private string _contractNoticeUniqueIdentifier;
			private string _controllerInitActionName;
			
			/// <summary>
			/// Marked NonSerialized so field-based formatters skip the extension data, while
			/// IExtensibleDataObject still exposes it through ExtensionData.
			/// </summary>
			[NonSerialized]
            private ExtensionDataObject _extensionDataField;
            
            /// <summary>
            /// Protected, so code outside the hierarchy must supply a caller or request info to
            /// create a request.
            /// </summary>
            protected InitOpportunityDossierWorkspaceDetailModelRequestMessageGenerated()	
            {}

            public InitOpportunityDossierWorkspaceDetailModelRequestMessageGenerated(IRequestCaller reqCaller)	
				:base(reqCaller)
            {}

            public InitOpportunityDossierWorkspaceDetailModelRequestMessageGenerated(RequestMessageInfo reqInfo)	
				:base(reqInfo)
            {}

			[MessageBodyMember]
			public string OpportunityDossierUniqueIdentifier
			{
				get
				{
					return
					_opportunityDossierUniqueIdentifier;
				}
				set
				{
					_opportunityDossierUniqueIdentifier = value;
				}
			}

			[MessageBodyMember]
			public string ContractNoticeUniqueIdentifier
			{
				get
				{
					return
					_contractNoticeUniqueIdentifier;
				}
				set
				{
					_contractNoticeUniqueIdentifier = value;
				}
			}

			/// <summary>
			/// Carried as a plain string and passed on unchecked.
			/// </summary>
			[MessageBodyMember]
			public string ControllerInitActionName
			{
				get
				{
					return
					_controllerInitActionName;
				}
				set
				{
					_controllerInitActionName = value;
				}
			}
    		
            public ExtensionDataObject ExtensionData
            {
                get
                {
                    return
						_extensionDataField;
                }
                set
                {
                    _extensionDataField = value;
                }
            }
        }
}
