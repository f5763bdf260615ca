using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
	/// <summary>
	/// DateEventConfigurationUpdate data contract
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.alnedex.pt/commonbusiness/Events")]
	[GeneratedCode("Vortal.Modeler.SOACodeGenerator", "Version 1.0")]	
	public partial class DateEventConfigurationUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject {
		
		#region Private fields
		private EventRecipientsDataContract _eventRecipient;
		private WhenToTriggerDataContract _whenToTrigger;
		private DateTypeDataContract _eventDateType;
		private int _numberOfDays;
		private long _id;
		private long? _eventSubscriptionDateEventConfigurationsId;
		private int _versionNumber;

		/// <summary>
		/// Extension data field
		/// </summary>        
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#endregion

		#region Data Members Defined
		/// <summary>
		/// Gets or sets the EventRecipient
		/// </summary>
		[DataMember(IsRequired=true)]
		public EventRecipientsDataContract EventRecipient { get { return _eventRecipient; } set { _eventRecipient = value; } }
		/// <summary>
		/// Gets or sets the WhenToTrigger
		/// </summary>
		[DataMember(IsRequired=true)]
		public WhenToTriggerDataContract WhenToTrigger { get { return _whenToTrigger; } set { _whenToTrigger = value; } }
		/// <summary>
		/// Gets or sets the EventDateType
		/// </summary>
		[DataMember(IsRequired=true)]
		public DateTypeDataContract EventDateType { get { return _eventDateType; } set { _eventDateType = value; } }
		/// <summary>
		/// Gets or sets the NumberOfDays
		/// </summary>
		[DataMember(IsRequired=true)]
		public int NumberOfDays { get { return _numberOfDays; } set { _numberOfDays = value; } }
		/// <summary>
		/// Gets or sets the Id
		/// </summary>
		[DataMember(IsRequired=true)]
		public long Id { get { return _id; } set { _id = value; } }
		/// <summary>
		/// Gets or sets the EventSubscriptionDateEventConfigurationsId
		/// </summary>
		[DataMember(IsRequired=false)]
		public long? EventSubscriptionDateEventConfigurationsId { get { return _eventSubscriptionDateEventConfigurationsId; } set { _eventSubscriptionDateEventConfigurationsId = value; } }
		/// <summary>
		/// Gets or sets the VersionNumber
		/// </summary>
		[DataMember(IsRequired=true)]
		public int VersionNumber { get { return _versionNumber; } set { _versionNumber = value; } }
		#endregion

		#region IExtensibleDataObject implementation
		/// <summary>
		/// Gets or sets the structure used to store data that is not recognized.
		/// </summary>
		/// <value>An <see cref="ExtensionDataObject"/> instance that contains the data that is not recognized as being part of the data contract.</value>
		public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }
		#endregion 
	
	}
	

}
