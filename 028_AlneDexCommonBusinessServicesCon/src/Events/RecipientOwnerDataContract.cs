/*
 * Gives the recipient-owner contract its public type. It adds no members to
 * RecipientOwnerDataContractGenerated, inheriting its five data members and ExtensionData. Setting
 * Name to RecipientOwner means DataContractSerializer writes and expects that contract name in the
 * Events namespace instead of the class name, so both ends must agree on it.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Runtime;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Runtime.Installation;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Runtime.Searching;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Screen;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Screen.Enums;
using Fenlalio.CommonLibrary.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Services.Contracts.Extensibility;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Enums;
using Fenlalio.CommonLibrary.Services.Contracts.Setup;
using Fenlalio.CommonLibrary.Services.Contracts.Setup.Installation;
using Fenlalio.CommonLibrary.Services.Contracts.Setup.Installation.ImportResult;
using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.OutgoingIntegration;
using Fenlalio.CommonLibrary.Services.Contracts.Workflow;
using Fenlalio.CommonLibrary.Services.Contracts.Workflow.Views;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;

namespace AlneDex.CommonBusiness.Services.Contracts.Events {
    /// <summary>
    /// Neither attribute is inherited from the generated base, so both are declared again here.
    /// Renaming the contract would break messages that use the RecipientOwner name.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="RecipientOwner", Namespace="http://www.contracts.example/commonbusiness/Events")]
    [System.SerializableAttribute()]
    public class RecipientOwnerDataContract : RecipientOwnerDataContractGenerated {
    }
}
