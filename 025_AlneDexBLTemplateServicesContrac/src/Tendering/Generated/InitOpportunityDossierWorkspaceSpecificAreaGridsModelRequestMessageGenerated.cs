/*
 * Defines the message shape of a request whose only body member is a controller init action name
 * string. The two public constructors hand an IRequestCaller or a RequestMessageInfo straight to
 * RequestMessageDataContract. The ExtensionData slot satisfies IExtensibleDataObject: it holds
 * data elements the serializer reads but cannot map, so they can be written back out again.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    
    
    /// <summary>
    /// Arguments for InitOpportunityDossierWorkspaceSpecificAreaGridsModelRequestMessage request
    /// (GENERATED CODE - DO NOT CHANGE)
    /// </summary>
    [MessageContract()]
    public class InitOpportunityDossierWorkspaceSpecificAreaGridsModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Asking property information for "ControllerInitActionName"
        /// </summary>
        private string _controllerInitActionName;
        
        /// <summary>
        /// Container for all extensible data
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        // ------------------------------------------------------------------------------------
        
        protected InitOpportunityDossierWorkspaceSpecificAreaGridsModelRequestMessageGenerated() { }

        // ------------------------------------------------------------------------------------

        public InitOpportunityDossierWorkspaceSpecificAreaGridsModelRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        { }

        // ------------------------------------------------------------------------------------

        public InitOpportunityDossierWorkspaceSpecificAreaGridsModelRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        { }

        ///<summary>
        /// Property for the data contract "ControllerInitActionName"
        /// </summary>
        [MessageBodyMember()]
        public string ControllerInitActionName
        {
            // Returns whatever was last assigned, with no default, so it is null when the caller
            // never set it.
            get { return _controllerInitActionName; }
            // Stores the value as given, with no trimming or checks, so an empty string and null
            // are both kept unchanged.
            set { _controllerInitActionName = value; }
        }
        
        /// <summary>
        /// This property has no MessageBodyMember attribute, so it is not written as a part of the
        /// message body.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
