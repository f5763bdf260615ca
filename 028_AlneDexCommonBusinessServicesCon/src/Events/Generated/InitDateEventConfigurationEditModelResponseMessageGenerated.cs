/*
 * Response message with nine body parts: a date event configuration, several option lists, a
 * selected date type, a filtered list, two strings and an optional ID. The parameterless
 * constructor sets none of them, so each stays null until the service fills it. The extension data
 * slot keeps unknown members across a round trip and is not sent as a body part.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    [MessageContract]
    public class InitDateEventConfigurationEditModelResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
	{
        private DateEventConfigurationDataContract _dateEventConfiguration;
        private CustomListDataContract<WhenToTriggerDataContract> _triggerOptions;
        private CustomListDataContract<EventRecipientsDataContract> _recipientsOptions;
        /// <summary>
        /// LookUpOptions and FilteredLookUpOptions share an element type, but nothing here ties the
        /// filtered list to the full one, and each is set on its own.
        /// </summary>
        private CustomListDataContract<DateEventConfigurationDateTypeDataContract> _lookUpOptions;
        /// <summary>
        /// Its type matches the lookup lists' elements, but no code here checks that the selection
        /// is one of them.
        /// </summary>
        private DateEventConfigurationDateTypeDataContract _selectedDateType;
        private CustomListDataContract<DateEventConfigurationDateTypeDataContract> _filteredLookUpOptions;
        private string _parentModelKey;
        private string _inputString;
        /// <summary>
        /// Nullable, so an absent configuration ID is null, not 0.
        /// </summary>
        private Nullable<long> _dateEventConfigurationId;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public DateEventConfigurationDataContract DateEventConfiguration { get { return _dateEventConfiguration; } set { _dateEventConfiguration = value; } }
        
        [MessageBodyMember]
        public CustomListDataContract<WhenToTriggerDataContract> TriggerOptions { get { return _triggerOptions; } set { _triggerOptions = value; } }
        
        [MessageBodyMember]
        public CustomListDataContract<EventRecipientsDataContract> RecipientsOptions { get { return _recipientsOptions; } set { _recipientsOptions = value; } }
        
        [MessageBodyMember]
        public CustomListDataContract<DateEventConfigurationDateTypeDataContract> LookUpOptions { get { return _lookUpOptions; } set { _lookUpOptions = value; } }
        
        [MessageBodyMember]
        public DateEventConfigurationDateTypeDataContract SelectedDateType { get { return _selectedDateType; } set { _selectedDateType = value; } }
        
        [MessageBodyMember]
        public CustomListDataContract<DateEventConfigurationDateTypeDataContract> FilteredLookUpOptions { get { return _filteredLookUpOptions; } set { _filteredLookUpOptions = value; } }
        
        [MessageBodyMember]
        public string ParentModelKey { get { return _parentModelKey; } set { _parentModelKey = value; } }
        
        [MessageBodyMember]
        public string InputString { get { return _inputString; } set { _inputString = value; } }
        
        [MessageBodyMember]
        public Nullable<long> DateEventConfigurationId { get { return _dateEventConfigurationId; } set { _dateEventConfigurationId = value; } }

        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }

        /// <summary>
        /// Calls the base constructor only, so every field starts null, including the nullable ID.
        /// </summary>
        public InitDateEventConfigurationEditModelResponseMessageGenerated() : base()
        {
	    }
	}
}
