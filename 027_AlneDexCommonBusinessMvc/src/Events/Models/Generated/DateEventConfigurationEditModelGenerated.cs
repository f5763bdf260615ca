using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Attributes.ExposedServices;
using Fenlalio.CommonLibrary.MvcLib.PluginConfigurations.Enumerations;



namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
		/// <summary>
		/// 			Date event configuration edit model.
		/// 		</summary>
		/// <entity name="DateEventConfigurationEdit">
	///   <instanceNameFormat>
	///     <defaultValue>&lt;#= typeof(DateEventConfigurationEdit).Name #&gt;-&lt;#= this.DateEventConfiguration.Value.Id.Value #&gt;</defaultValue>
	///   </instanceNameFormat>
	/// 	<pluralDisplayName>
	/// 		<defaultValue>DateEventConfigurationEditS</defaultValue>
	/// 	</pluralDisplayName>
	/// 	<displayNameFormat>
	/// 		<defaultValue>&lt;#= this.DateEventConfiguration.Value.Id.Value #&gt;</defaultValue>
	/// 	</displayNameFormat>
	/// </entity>
    [Serializable]
    public abstract class DateEventConfigurationEditModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
    {
	/// <summary>
	/// Not serialized, so after deserialization the perspective reads as Default until it is set
	/// again.
	/// </summary>
	[NonSerialized]private System.Nullable<DateEventConfigurationEditPerspectiveEnum> _enumCurrentPerspective = default(System.Nullable<DateEventConfigurationEditPerspectiveEnum>);
public DateEventConfigurationEditInitActionEnum InitAction
        { 
			get
			{
			  // The first read with no value stores Index, so later reads return it even if
			  // nothing was ever assigned.
			  if (!_initAction.HasValue) { _initAction = DateEventConfigurationEditInitActionEnum.Index; }
			  return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}
        private System.Nullable<DateEventConfigurationEditInitActionEnum> _initAction;

        
        public DateEventConfigurationEditPerspectiveEnum CurrentPerspective
        { 
			get
			{
			  // Unlike InitAction, the Default fallback is returned but not stored, so the field
			  // stays null.
			  if (!_enumCurrentPerspective.HasValue) { return DateEventConfigurationEditPerspectiveEnum.Default; }
			  return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}

		/// <summary>
		/// DateEventConfigurationModel helper class for saving a DateEventConfiguration.
		/// 		</summary>
		/// <modelAttributes>
		/// 			<requiredDateEventConfiguration>true</requiredDateEventConfiguration>
		/// 		</modelAttributes>
        public virtual DateEventConfigurationModelValueNode DateEventConfiguration
        {
            get
            {
                return _dateEventConfiguration;
            }
            protected set
            {
                _dateEventConfiguration = value;
            }
        }
        
	/// <summary>
	///   Enumeration of WhenToTriggerValueNodes for display in the front end.
	///   <para>
	/// 
	/// 	  Attributes supported:
	/// 	  <para>
	/// 		<b> listData </b>A list of WhenToTriggerEnum values <c> dependencyPropertyStringFormat="listData: event_triggerOptionsValues" </c>
	/// 	 </para>
	///   </para>
	/// </summary>
	/// <propertyType>
	///   IEnumerable&lt;WhenToTriggerValueNode&gt;
	/// </propertyType>
	/// <modelAttributes>
	///   <disabled>false</disabled>
	///   <aliasName>event_triggerOptions</aliasName>
	///   <labelCode>Events.DateEventConfigurationEdit.Property.TriggerOptions</labelCode>
	///   <defaultValue>WhenToTriggerOptions</defaultValue>
	///   <editable>false</editable>
	///   <displayDescriptorType>Fenlalio.Events.Mvc.DisplayDescriptors.SelectListDisplayDescriptor, build: Fenlalio.Events.Mvc</displayDescriptorType>
	///   <displayDescriptorInitParametersType>Fenlalio.Events.Mvc.DisplayDescriptors.SelectListInitParameters, build: Fenlalio.Events.Mvc</displayDescriptorInitParametersType>
	/// </modelAttributes>
    public virtual WhenToTriggerValueNodeCollection TriggerOptions
        {
            get
            {
                return _triggerOptions;
            }
            protected set
            {
                _triggerOptions = value;
            }
        }
        
	/// <summary>
	///   Enumeration of the recipients of email notifications.
	///   <para>
	/// 
	/// 	  Attributes supported:
	/// 	  <para>
	/// 		<b> listData </b>A list of EventRecipientsEnum values <c> dependencyPropertyStringFormat="listData: event_recipientOptionsValues" </c>
	/// 	 </para>
	///   </para>
	/// </summary>
	/// <propertyType>
	///   IEnumerable&lt;EventRecipientsValueNode&gt;
	/// </propertyType>
	/// <modelAttributes>
	///   <disabled>false</disabled>
	///   <aliasName>event_recipientOptions</aliasName>
	///   <labelCode>Events.DateEventConfigurationEdit.Property.RecipientsOptions</labelCode>
	///   <defaultValue>EventRecipients</defaultValue>
	///   <editable>false</editable>
	///   <displayDescriptorType>Fenlalio.Events.Mvc.DisplayDescriptors.SelectListDisplayDescriptor, build: Fenlalio.Events.Mvc</displayDescriptorType>
	///   <displayDescriptorInitParametersType>Fenlalio.Events.Mvc.DisplayDescriptors.SelectListInitParameters, build: Fenlalio.Events.Mvc</displayDescriptorInitParametersType>
	/// </modelAttributes>
    public virtual EventRecipientsValueNodeCollection RecipientsOptions
        {
            get
            {
                return _recipientsOptions;
            }
            protected set
            {
                _recipientsOptions = value;
            }
        }
        
	/// <summary>
	///   <para>
	/// 
	/// 	  Attributes supported:
	/// 	  <para>
	/// 		<b> listData </b>A list of PredefinedLov.DateTypes values <c> dependencyPropertyStringFormat="listData: event_lookUpOptionsValues" </c>
	/// 	 </para>
	///   </para>
	/// </summary>
	/// <modelAttributes>
	///   <disabled>true</disabled>
	///   <aliasName>event_lookUpOptions</aliasName>
	///   <labelCode>DateEventConfigurationEdit.Property.LookUpOptions</labelCode>
	///   <defaultValue>LookUpOptions</defaultValue>
	///   <editable>false</editable>
	///   <displayDescriptorType>Fenlalio.Events.Mvc.DisplayDescriptors.SelectListDisplayDescriptor, build: Fenlalio.Events.Mvc</displayDescriptorType>
	///   <displayDescriptorInitParametersType>Fenlalio.Events.Mvc.DisplayDescriptors.SelectListInitParameters, build: Fenlalio.Events.Mvc</displayDescriptorInitParametersType>
	/// </modelAttributes>
    public virtual DateEventConfigurationDateTypeModelValueNodeCollectionValueNode LookUpOptions
        {
            get
            {
                return _lookUpOptions;
            }
            protected set
            {
                _lookUpOptions = value;
            }
        }
        
	/// <summary>
	/// 			Selected type of date from the Lov in form of identifier of a Lov and its localized text.
	/// 		</summary>
	/// <modelAttributes>
	///   <valueDisplayDescriptorType>Fenlalio.CommonLibrary.MvcLib.DisplayDescriptors.AutoCompleteDisplayDescriptor</valueDisplayDescriptorType>
	///   <disabled>false</disabled>
	///   <aliasName>dateType</aliasName>
	///   <labelCode>DateEventConfigurationEdit.Property.DateType</labelCode>
	///   <defaultValue>DateType</defaultValue>
	///   <editable>false</editable>
	///   <displayDescriptorType>Fenlalio.CommonLibrary.MvcLib.DisplayDescriptors.AutoCompleteDisplayDescriptor, Fenlalio.CommonLibrary.MvcLib</displayDescriptorType>
	///   <displayDescriptorInitParametersType>Fenlalio.CommonLibrary.MvcLib.DisplayDescriptors.AutocompleteInitParameters, Fenlalio.CommonLibrary.MvcLib</displayDescriptorInitParametersType>
	/// </modelAttributes>
    public virtual DateEventConfigurationDateTypeModelValueNode SelectedDateType
        {
            get
            {
                return _selectedDateType;
            }
            protected set
            {
                _selectedDateType = value;
            }
        }
        
	/// <summary>
	///   <para>
	/// 
	/// 	  Attributes supported:
	/// 	  <para>
	/// 		<b> listData </b>A list of PredefinedLov.DateTypes filtered values <c> dependencyPropertyStringFormat="listData: lookUpOptions" </c>
	/// 	 </para>
	///   </para>
	/// </summary>
	/// <modelAttributes>
	///   <disabled>true</disabled>
	///   <aliasName>FilteredTypes</aliasName>
	///   <skipDependencyResolving>true</skipDependencyResolving>
	///   <skipRender>true</skipRender>
	///   <labelCode>DateEventConfigurationEdit.Property.LookUpOptions</labelCode>
	///   <defaultValue>LookUpOptions</defaultValue>
	///   <editable>false</editable>
	///   <displayDescriptorType>Fenlalio.Events.Mvc.DisplayDescriptors.SelectListDisplayDescriptor, build: Fenlalio.Events.Mvc</displayDescriptorType>
	///   <displayDescriptorInitParametersType>Fenlalio.Events.Mvc.DisplayDescriptors.SelectListInitParameters, build: Fenlalio.Events.Mvc</displayDescriptorInitParametersType>
	/// </modelAttributes>
    public virtual DateEventConfigurationDateTypeModelValueNodeCollectionValueNode FilteredLookUpOptions
        {
            get
            {
                return _filteredLookUpOptions;
            }
            protected set
            {
                _filteredLookUpOptions = value;
            }
        }
        
	/// <summary>
	///   <para>
	/// 
	/// 	  Attributes supported:
	/// 	  <para>
	/// 		<b> hideOnClient </b>This attribute will either hide or show field on a client (default = true) <c> hideOnClient="true" </c>
	/// 	 </para>
	///   </para>
	/// </summary>
	/// <modelAttributes>
	///   <hideOnClient>true</hideOnClient>
	///   <displayStrategy>Fenlalio.CommonLibrary.MvcLib.Models.Editor.HiddenFieldDisplayStrategy</displayStrategy>
	///   <disabled>false</disabled>
	///   <skipDependencyResolving>true</skipDependencyResolving>
	///   <skipRender>false</skipRender>
	///   <labelCode>DateEventConfigurationEdit.Property.ParentModelKey</labelCode>
	///   <defaultValue>ParentModelKey</defaultValue>
	///   <editable>false</editable>
	///   <defaultWidgetTemplate>Fenlalio.CommonLibrary.MvcBase/BaseWidgets/HiddenBox</defaultWidgetTemplate>
	///   <displayDescriptorType>Fenlalio.CommonLibrary.MvcLib.DisplayDescriptors.HiddenDisplayDescriptor, Fenlalio.CommonLibrary.MvcLib</displayDescriptorType>
	///   <displayDescriptorInitParametersType>Fenlalio.CommonLibrary.MvcLib.DisplayDescriptors.HiddenInitParameters, Fenlalio.CommonLibrary.MvcLib</displayDescriptorInitParametersType>
	/// </modelAttributes>
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ParentModelKey
        {
            get
            {
                return _parentModelKey;
            }
            protected set
            {
                _parentModelKey = value;
            }
        }
        
	/// <summary>
	///   The JSON string representing the DateEventConfiguration to edit
	/// 	<para>
	/// 		Validations supported:
	/// 		<para>
	/// 			<b>requiredInputString - </b>InputString may not be empty
	/// 		</para>
	/// 	</para>
	/// 
	/// 	Attributes supported:
	/// 	<para>
	/// 		<b> IsRequired </b> Fetches logical value indicating whtether attribute message is required <c> requiredInputString="true" </c>
	/// 	</para>
	/// </summary>
	/// <modelAttributes>
	///   <displayStrategy>Fenlalio.CommonLibrary.MvcLib.Models.Editor.HiddenFieldDisplayStrategy</displayStrategy>
	///   <disabled>false</disabled>
	///   <skipDependencyResolving>true</skipDependencyResolving>
	///   <skipRender>false</skipRender>
	///   <labelCode>DateEventConfigurationEdit.Property.InputString</labelCode>
	///   <defaultValue>InputString</defaultValue>
	///   <editable>false</editable>
	///   <defaultWidgetTemplate>Fenlalio.CommonLibrary.MvcBase/BaseWidgets/HiddenBox</defaultWidgetTemplate>
	///   <displayDescriptorType>Fenlalio.CommonLibrary.MvcLib.DisplayDescriptors.HiddenDisplayDescriptor, Fenlalio.CommonLibrary.MvcLib</displayDescriptorType>
	///   <displayDescriptorInitParametersType>Fenlalio.CommonLibrary.MvcLib.DisplayDescriptors.HiddenInitParameters, Fenlalio.CommonLibrary.MvcLib</displayDescriptorInitParametersType>
	/// </modelAttributes>
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode InputString
        {
            get
            {
                return _inputString;
            }
            protected set
            {
                _inputString = value;
            }
        }
        
	/// <summary>
	///   The identifier of a DateEventConfiguration edited.
	/// 	<para>
	/// 		Validations supported:
	/// 		<para>
	/// 			<b>requiredDateEventConfigurationId - </b>DateEventConfigurationId may not be empty
	/// 		</para>
	/// 		<para>
	/// 			<b>numericDateEventConfigurationId - </b>DateEventConfigurationId must be a valid numeric value
	/// 		</para>
	/// 	</para>
	/// 
	/// 	Attributes supported:
	/// 	<para>
	/// 		<b> IsRequired </b> Fetches logical value indicating whtether attribute message is required <c> requiredDateEventConfigurationId="true" </c>
	/// 	</para>
	/// </summary>
	/// <modelAttributes>
	///   <disabled>false</disabled>
	///   <skipDependencyResolving>false</skipDependencyResolving>
	///   <skipRender>false</skipRender>
	///   <labelCode>DateEventConfigurationEdit.Property.DateEventConfigurationId</labelCode>
	///   <defaultValue>DateEventConfigurationId</defaultValue>
	///   <editable>false</editable>
	///   <displayDescriptorType>Fenlalio.CommonLibrary.MvcLib.DisplayDescriptors.SimpleDisplayDescriptor, Fenlalio.CommonLibrary.MvcLib</displayDescriptorType>
	///   <displayDescriptorInitParametersType>Fenlalio.CommonLibrary.MvcLib.DisplayDescriptors.SimpleInitParameters, Fenlalio.CommonLibrary.MvcLib</displayDescriptorInitParametersType>
	/// </modelAttributes>
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode DateEventConfigurationId
        {
            get
            {
                return _dateEventConfigurationId;
            }
            protected set
            {
                _dateEventConfigurationId = value;
            }
        }
        
		/// <summary>
        /// Returns true if there are any changes to the node's data or any of its child nodes.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Dirty if the model or any of the nine child nodes changed. A property left out
                // of this list would not be tracked.
                return base.IsDirty
                    || ((NodeBase)DateEventConfiguration).IsDirty
                    || ((NodeBase)TriggerOptions).IsDirty
                    || ((NodeBase)RecipientsOptions).IsDirty
                    || ((NodeBase)LookUpOptions).IsDirty
                    || ((NodeBase)SelectedDateType).IsDirty
                    || ((NodeBase)FilteredLookUpOptions).IsDirty
                    || ((NodeBase)ParentModelKey).IsDirty
                    || ((NodeBase)InputString).IsDirty
                    || ((NodeBase)DateEventConfigurationId).IsDirty;
            }
        }
    
		/// <summary>
		/// A null initAction later reads as Index and a null initPerspective as Default.
		/// </summary>
		public DateEventConfigurationEditModelGenerated(
		System.Nullable<DateEventConfigurationEditInitActionEnum> initAction, 
		System.Nullable<DateEventConfigurationEditPerspectiveEnum> initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
            // The identifier is named and owned by this instance before any child is added.
            NodeIdentifier nodeIdentifier = new NodeIdentifier();
            nodeIdentifier.Name = "DateEventConfigurationEditModel";
            nodeIdentifier.Owner = this;

            NodeId = nodeIdentifier;        
            
            // Every property node is created and registered as a child here. A property added
            // without AddChildNode stays outside the tree.
            DateEventConfiguration = new DateEventConfigurationModelValueNode();            AddChildNode(DateEventConfiguration);            TriggerOptions = new WhenToTriggerValueNodeCollection();            AddChildNode(TriggerOptions);            RecipientsOptions = new EventRecipientsValueNodeCollection();            AddChildNode(RecipientsOptions);            LookUpOptions = new DateEventConfigurationDateTypeModelValueNodeCollectionValueNode();            AddChildNode(LookUpOptions);            SelectedDateType = new DateEventConfigurationDateTypeModelValueNode();            AddChildNode(SelectedDateType);            FilteredLookUpOptions = new DateEventConfigurationDateTypeModelValueNodeCollectionValueNode();            AddChildNode(FilteredLookUpOptions);            ParentModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();            AddChildNode(ParentModelKey);            InputString = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();            AddChildNode(InputString);            DateEventConfigurationId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();            AddChildNode(DateEventConfigurationId);        
            // The validator is set last, after all child nodes exist.
            Validator = new DateEventConfigurationEditModelValidator();
		}
		
		
		
		
		
		private DateEventConfigurationModelValueNode _dateEventConfiguration;
		private WhenToTriggerValueNodeCollection _triggerOptions;
		private EventRecipientsValueNodeCollection _recipientsOptions;
		private DateEventConfigurationDateTypeModelValueNodeCollectionValueNode _lookUpOptions;DateEventConfigurationDateTypeModelValueNode _selectedDateType;DateEventConfigurationDateTypeModelValueNodeCollectionValueNode _filteredLookUpOptions;Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _parentModelKey;Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _inputString;Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _dateEventConfigurationId;
				/// <summary>
		/// 			Sets all required properties attributes as 'required' for client-side validation
		/// 		</summary>
		public override void FillRequiredModelAttributes()
		{
			
				// Only an existing selected value can be marked. When there is none, nothing is
				// marked as required on the client.
				if(SelectedDateType.HasValue)
				{
				SelectedDateType.Value.LovText.IsRequiredAttribute = new DelegateValueWrapper<Boolean>(() => 
				{
					return true;
				});
				
				}
				
				// WhenToTrigger, EventRecipient and NumberOfDays are marked only when a
				// configuration value is present, and each check stands alone.
				if(DateEventConfiguration.HasValue)
				{
				DateEventConfiguration.Value.WhenToTrigger.IsRequiredAttribute = new DelegateValueWrapper<Boolean>(() => 
				{
					return true;
				});
				
				}
				
				if(DateEventConfiguration.HasValue)
				{
				DateEventConfiguration.Value.EventRecipient.IsRequiredAttribute = new DelegateValueWrapper<Boolean>(() => 
				{
					return true;
				});
				
				}
				
				if(DateEventConfiguration.HasValue)
				{
				DateEventConfiguration.Value.NumberOfDays.IsRequiredAttribute = new DelegateValueWrapper<Boolean>(() => 
				{
					return true;
				});
				
				}
				
				
		}
		
	}
}
