using System;
using System.Linq;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;


namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    /// <summary>
    /// 				DateEventConfiguartion helper class containing LovIdentifier of DateType for choosing from DateType Lov given values for input date of a DateEvent, a date that a user wants to be reminded at.
    /// </summary>
    /// <entity name="DateEventConfigurationDateType">
    /// 	<pluralDisplayName>
    /// 		<defaultValue>Lov Identifiers of DateTypes Lov</defaultValue>
    /// 		<labelCode>Events.DateEventConfigurationDateType.PluralDisplayName</labelCode>
    /// 	</pluralDisplayName>
    /// 	<displayNameFormat>
    /// 		<defaultValue>&lt;#= this.LovText.Value #&gt;</defaultValue>
    /// 		<labelCode>Events.DateEventConfigurationDateType.DisplayNameFormat</labelCode>
    /// 	</displayNameFormat>
    /// 	<pluginConfigurations>
    /// 		<pluginConfiguration type="Fenlalio.CommonLibrary.MvcLib.PluginConfigurations.ProjectConfigurations.IModelConvertersConfiguration">
    /// 			<modelConverters>
    /// 				<modelConverter>
    /// 					<targetType type="Fenlalio.CommonLibrary.MvcLib.Models.IMVCModelValueNode" />
    /// 					<sourceType type="AlneDex.CommonBusiness.I.Contracts.DateEventConfigurationDateTypeDataContractBaseGenerated" />
    /// 					<generatedAssemblyModelConverter assemblyFullName="AlneDex.CommonBusiness.Mvc" converterGenericTypeNames="DateEventConfigurationDateTypeModel,DateEventConfigurationDateTypeModelValueNode">
    /// 						<propertyMappings>
    /// 							<propertyMapping targetProperty="LovText" sourceProperty="LovText" convertType="Integer" convertedType="String" useSourceDirtyFlags="true" />
    /// 						</propertyMappings>
    /// 					</generatedAssemblyModelConverter>
    /// 					<configurations>
    /// 						<configuration type="Fenlalio.CommonLibrary.MvcLib.PluginConfigurations.ProjectConfigurations.IModelConvertersConfiguration">
    /// 							<modelConverters>
    /// 								<modelConverter>
    /// 									<targetType type="System.String" query="" />
    /// 									<sourceType type="Fenlalio.CommonLibrary.Common.Lookup" />
    /// 									<expressionConverter expression="src.Code">
    /// 										<parsableTypes />
    /// 									</expressionConverter>
    /// 									<configurations />
    /// 								</modelConverter>
    /// 							</modelConverters>
    /// 						</configuration>
    /// 					</configurations>
    /// 				</modelConverter>
    /// 			</modelConverters>
    /// 		</pluginConfiguration>
    /// 	</pluginConfigurations>
    /// </entity>
    /// <keyProviders>
    /// 	<keyProvider>
    /// 		<value>LovIdentifier</value>
    /// 	</keyProvider>
    /// </keyProviders>
    [Serializable]
    public abstract class DateEventConfigurationDateTypeModelGenerated : MVCEntityModelBase
    {
        private StringValueNode _lovText;

                private Int32ValueNode _lovIdentifier;

                /// <summary>
        /// 			Localized text of a lov, such as LACreated or LADateOfLossReported.
        /// 			<para>
        /// 				Validations supported:
        /// 				<para>
        /// 					<b>requiredLovText - </b>LovText may not be empty.
        /// 				</para>
        /// 			</para>
        /// 		</summary>
        /// <modelAttributes>
        /// 			<requiredLovText>true</requiredLovText>
        /// 		</modelAttributes>
        public virtual StringValueNode LovText
        {
            get
            {
                return _lovText;
            }
            protected set
            {
                _lovText = value;
            }
        }

        /// <summary>
        /// 			Lov identifier of a Lov. Corresponds to an ID column in a LovType database table.
        /// 		</summary>
        public virtual Int32ValueNode LovIdentifier
        {
            get
            {
                return _lovIdentifier;
            }
            protected set
            {
                _lovIdentifier = value;
            }
        }

        /// <summary>
        /// Returns true if there are any changes to the node's data or any of its child nodes.
        /// </summary>
        public override bool IsDirty
        {
            // The model is dirty if its own data or either child node changed. A new child node
            // must also be added here, or its edits go unnoticed.
            get
            {
                return base.IsDirty
                    || ((NodeBase)LovText).IsDirty
                    || ((NodeBase)LovIdentifier).IsDirty;
            }
        }

        /// <summary>
        /// Each value node is created and added as a child before the validator is set, so the tree
        /// and IsDirty see both fields from the start.
        /// </summary>
        public DateEventConfigurationDateTypeModelGenerated()
        {
            LovText = new StringValueNode();
            AddChildNode(LovText);
            LovIdentifier = new Int32ValueNode();
            AddChildNode(LovIdentifier);
            Validator = new DateEventConfigurationDateTypeModelValidator();
        }

        /// <summary>
        /// Plain Clone keeps the same Id, so the copy stands for the same entity as the source.
        /// </summary>
        public override Object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Copies the LovText and LovIdentifier values and the Id into a fresh model. With
        /// markAsNew the copy is marked new and gets a random Id, so it no longer matches the
        /// source.
        /// </summary>
        public virtual DateEventConfigurationDateTypeModel Clone(Boolean markAsNew)
        {
            DateEventConfigurationDateTypeModel newModel = new DateEventConfigurationDateTypeModel();
            newModel.LovText.Value = LovText.Value;
            newModel.LovIdentifier.Value = LovIdentifier.Value;

            // The Id value is copied first and only replaced below when markAsNew is set.
            newModel.Id.Value = Id.Value;

            if (markAsNew)
            {
                newModel.MarkNew();
                // This replaces the whole Id node, not just its value, so the copied Id above is
                // discarded.
                newModel.Id = MVCEntityModelBase.GenerateRandomId();
            }

            return newModel;
        }
    
    }
}
