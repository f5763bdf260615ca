using System;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.IO;
using System.Transactions;
using System.Linq;
using System.Globalization;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.EntityRevisioning;

using AlneDex.Entities.EldeDex.Eldedex;
namespace AlneDex.Entities.EldeDex.Eldedex
{
	[System.Serializable]
	//This class is generated automatically!! Don't modify it that way changes will be lost!
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator","1.0.0.0")]
	
	[BaseEntityMetaData(TypeCode = -1224508511, XmlElementName = CLASS_NAME)]
	public abstract class LoggingGenerated : BaseEntity
	{
		#region Constructors
		protected LoggingGenerated() : base()
		{
		}
		
		#endregion
	
		#region Constants
		public const string CLASS_NAME = "AlneDex.Entities.EldeDex.Eldedex.Logging";
		public const string ENTITY_NAME = "Logging";
		#endregion
		#region Private fields
		private string _UserCode;
		private string _UserDisplayName;
		private string _DocumentReference;
		private string _DocumentUID;
		private DocumentTypeEnum? _DocumentType;
		private ActionTypeLoggingEnum _ActionTypeLogging;
		private string _Description;
		private System.DateTime _LoggingDateTime;
		private static string dataBaseName = "EldeDex";
		
		#endregion
		
		#region Public properties
		
		public override string ClassName
		{
			get
			{
				return CLASS_NAME;
			}
		}
		
		public override string EntityName
		{
			get
			{
				return ENTITY_NAME;
			}
		}
		
		[BaseEntityPropertyMetaData(DbType=System.Data.DbType.String,Length=100,IsSourceNameOrCode=true,IsNaturalKey=true,IsBase=false,HasSetter=true,ReflectionProviderMethodName="",IsCompositeName=false,IsCompositeCode=false)]
		public virtual string UserCode
		{
			get
			{
				return _UserCode;
			}
			set
			{
				if(!CompareProperty(_UserCode, value))
				{
					AddPersistenceValue("UserCode", _UserCode);

					_UserCode = value;
				}
			}
		}
		
		[BaseEntityPropertyMetaData(DbType=System.Data.DbType.String,Length=100,IsSourceNameOrCode=false,IsNaturalKey=false,IsBase=false,HasSetter=true,ReflectionProviderMethodName="",IsCompositeName=false,IsCompositeCode=false)]
		public virtual string UserDisplayName
		{
			get
			{
				return _UserDisplayName;
			}
			set
			{
				if(!CompareProperty(_UserDisplayName, value))
				{
					AddPersistenceValue("UserDisplayName", _UserDisplayName);

					_UserDisplayName = value;
				}
			}
		}
		
		[BaseEntityPropertyMetaData(DbType=System.Data.DbType.String,Length=200,IsSourceNameOrCode=false,IsNaturalKey=false,IsBase=false,HasSetter=true,ReflectionProviderMethodName="",IsCompositeName=false,IsCompositeCode=false)]
		public virtual string DocumentReference
		{
			get
			{
				return _DocumentReference;
			}
			set
			{
				if(!CompareProperty(_DocumentReference, value))
				{
					AddPersistenceValue("DocumentReference", _DocumentReference);

					_DocumentReference = value;
				}
			}
		}
		
		[BaseEntityPropertyMetaData(DbType=System.Data.DbType.String,Length=-1,IsSourceNameOrCode=false,IsNaturalKey=false,IsBase=false,HasSetter=true,ReflectionProviderMethodName="",IsCompositeName=false,IsCompositeCode=false)]
		public virtual string DocumentUID
		{
			get
			{
				return _DocumentUID;
			}
			set
			{
				if(!CompareProperty(_DocumentUID, value))
				{
					AddPersistenceValue("DocumentUID", _DocumentUID);

					_DocumentUID = value;
				}
			}
		}
		
		[BaseEntityPropertyMetaData(DbType=System.Data.DbType.Int32,Length=0,IsSourceNameOrCode=false,IsNaturalKey=false,IsBase=false,HasSetter=true,ReflectionProviderMethodName="",IsCompositeName=false,IsCompositeCode=false)]
		public virtual DocumentTypeEnum? DocumentType
		{
			get
			{
				return _DocumentType;
			}
			set
			{
				if(!CompareProperty(_DocumentType, value))
				{
					AddPersistenceValue("DocumentType", _DocumentType);

					_DocumentType = value;
				}
			}
		}
		
		[BaseEntityPropertyMetaData(DbType=System.Data.DbType.Int32,Length=0,IsSourceNameOrCode=false,IsNaturalKey=false,IsBase=false,HasSetter=true,ReflectionProviderMethodName="GetEnum<ActionTypeLoggingEnum>",IsCompositeName=false,IsCompositeCode=false)]
		public virtual ActionTypeLoggingEnum ActionTypeLogging
		{
			get
			{
				return _ActionTypeLogging;
			}
			set
			{
				if(!CompareProperty(_ActionTypeLogging, value))
				{
					AddPersistenceValue("ActionTypeLogging", _ActionTypeLogging);

					_ActionTypeLogging = value;
				}
			}
		}
		
		[BaseEntityPropertyMetaData(DbType=System.Data.DbType.String,Length=255,IsSourceNameOrCode=false,IsNaturalKey=false,IsBase=false,HasSetter=true,ReflectionProviderMethodName="",IsCompositeName=false,IsCompositeCode=false)]
		public virtual string Description
		{
			get
			{
				return _Description;
			}
			set
			{
				if(!CompareProperty(_Description, value))
				{
					AddPersistenceValue("Description", _Description);

					_Description = value;
				}
			}
		}
		
		[BaseEntityPropertyMetaData(DbType=System.Data.DbType.DateTime,Length=0,IsSourceNameOrCode=false,IsNaturalKey=true,IsBase=false,HasSetter=true,ReflectionProviderMethodName="",IsCompositeName=false,IsCompositeCode=false)]
		public virtual System.DateTime LoggingDateTime
		{
			get
			{
				return _LoggingDateTime;
			}
			set
			{
				if(!CompareProperty(_LoggingDateTime, value))
				{
					AddPersistenceValue("LoggingDateTime", _LoggingDateTime);

					_LoggingDateTime = value;
				}
			}
		}
		
		public override string GetEntityUniqueCode { get { return Id.ToString();} }
		#endregion
		#region Persistence related
		#region Repository
		private static LoggingRepository repository;
		
		[XmlIgnore]
		public static LoggingRepository Repository
		{
			get
			{
				if(repository == null)
				{
					lock(typeof(Logging))
					{
						if(repository == null)
						{
							LoggingRepository newRepository = new LoggingRepository(LoggingGenerated.dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}
					}
				}
				
				return repository;
			}
			set
			{
				repository = value;
			}
		}
		#endregion
	
	#region Method Persist - this will save the entity to the database
	public override void Persist()
	{
		#region First lets create a transaction scope to save the entire graph on one transaction
		using(TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
		{
			Logging.Repository.Save((Logging)this);
			
			OnAfterPersist();
			ts.Complete();
		}
		#endregion
	}
	#endregion
	
	#region Method Delete - this will delete the entity from the database
	public override void Delete()
	{
		#region First lets create a transaction scope to save the entire graph on one transaction
		using(TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
		{
			Logging.Repository.Delete((Logging)this);
			
			OnAfterPersist();
			ts.Complete();
		}
		#endregion
	}
	#endregion
		/// <summary>
		/// Clones the current entity
		/// </summary>
		/// <returns>New entity with the exact same values</returns>
		public override object Clone()
		{
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}
		
		/// <summary>
		/// Clones the current entity
		/// </summary>
		/// <param name="markAsNew">If true it will mark the entity and it's compositions as new (i.e. IsNew = true)</param>
		/// <returns>New entity with the exact same values</returns>
		public virtual Logging Clone(bool markAsNew)
		{
			EntityCloneConfiguration config = new EntityCloneConfiguration();
			config.MarkAsNew = markAsNew;
			return this.Clone(config);
		}
		
		/// <summary>
		/// Clones the current entity
		/// </summary>
		/// <param name="configuration">Configuration flags to be used in the clone process</param>
		/// <returns>New entity with the exact same values</returns>
		public virtual Logging Clone(EntityCloneConfiguration configuration)
		{
			Logging clone = new Logging();
			
			if (configuration.CleanParents)
			{
				//If the config tells us to clean all the parent references then we need to force not to clone the parents
				configuration.CleanParents = false;
			}

			clone.ActionTypeLogging = this.ActionTypeLogging;
			clone.Description = this.Description;
			clone.DocumentReference = this.DocumentReference;
			clone.DocumentType = this.DocumentType;
			clone.DocumentUID = this.DocumentUID;
			clone.Id = this.Id;
			clone.LoggingDateTime = this.LoggingDateTime;
			clone.UserCode = this.UserCode;
			clone.UserDisplayName = this.UserDisplayName;
			clone.VersionNumber = this.VersionNumber;
			
			if (configuration.MarkAsNew)
			{
				clone.MarkNew();
				//We need to generate a new Id because this is a new entity
				clone.Id = BaseEntity.GenerateRandomId();
			}
			
			return clone;
		}
		
		#region Serialization/Deserialization
		
		public override int GetSerializationTypeCode()
		{
			return -1224508511;
		}
		
		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}
		
		#region Binary serialization
		/// <summary>
		/// Serializes to binary all the internals for each field contained in this object
		/// </summary>
		/// <param name="bw">Binary writer used for the serialization of the object</param>
		protected override void SerializeFields(BinaryWriter bw)
		{
			bw.Write((System.Int16)1);//ActionTypeLogging Column: ActionTypeLogging OriginalDataType: ActionTypeLoggingEnum
			bw.Write(this.ActionTypeLogging.GetHashCode());//ActionTypeLogging
			if(this.Description != null)
			{
				bw.Write((System.Int16)10); //Description Column: Description OriginalDataType: System.String
				bw.Write(this.Description); //Description
			}
			if(this.DocumentReference != null)
			{
				bw.Write((System.Int16)11); //DocumentReference Column: DocumentReference OriginalDataType: System.String
				bw.Write(this.DocumentReference); //DocumentReference
			}
			if(this.DocumentType != null)
			{
				bw.Write((System.Int16)12);//DocumentType Column: DocumentType OriginalDataType: Nullable of DocumentTypeEnum
				bw.Write(this.DocumentType.Value.GetHashCode());//DocumentType
			}
			if(this.DocumentUID != null)
			{
				bw.Write((System.Int16)13); //DocumentUID Column: DocumentUID OriginalDataType: System.String
				bw.Write(this.DocumentUID); //DocumentUID
			}

			//Writing value for LoggingDateTime Column: LoggingDateTime, OriginalDataType: System.DateTime
			bw.Write((System.Int16)15);//Column: LoggingDateTime, DataType: System.DateTime
			bw.Write(this.LoggingDateTime.Ticks);
			
			if(this.UserCode != null)
			{
				bw.Write((System.Int16)17); //UserCode Column: UserCode OriginalDataType: System.String
				bw.Write(this.UserCode); //UserCode
			}
			if(this.UserDisplayName != null)
			{
				bw.Write((System.Int16)18); //UserDisplayName Column: UserDisplayName OriginalDataType: System.String
				bw.Write(this.UserDisplayName); //UserDisplayName
			}
			bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN); //We need to go to base serialization if we want all data
			base.SerializeFields(bw);
		}
		
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			for(System.Int16 token = br.ReadInt16(); token != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && token != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN; token = br.ReadInt16())
			{
				if(token == 0)
				{
					base.DeserializeFieldsFromBinary(br);
					continue;
				}
				
				switch(token)
				{
					case 1:
					ActionTypeLogging = (ActionTypeLoggingEnum)br.ReadInt32();
					break;
					case 10:
					Description = br.ReadString();
					break;
					case 11:
					DocumentReference = br.ReadString();
					break;
					case 12:
					DocumentType = (DocumentTypeEnum)br.ReadInt32();
					break;
					case 13:
					DocumentUID = br.ReadString();
					break;
					case 15:
					LoggingDateTime = new System.DateTime(br.ReadInt64());
					break;
					case 17:
					UserCode = br.ReadString();
					break;
					case 18:
					UserDisplayName = br.ReadString();
					break;
				}
			}
		}
		#endregion
		
		#region XmlSerialization
		#region SerializeFieldAsXmlAttribute
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if(String.Equals(fieldName,"ActionTypeLogging"))
			{
				writer.WriteAttributeString(attributeName, this.ActionTypeLogging.ToString());
				return;
			}
			if(String.Equals(fieldName,"Description"))
			{
				if(this.Description != null)
				{
					writer.WriteAttributeString(attributeName, this.Description.ToString());
					return;
				}
			}
			if(String.Equals(fieldName,"DocumentReference"))
			{
				if(this.DocumentReference != null)
				{
					writer.WriteAttributeString(attributeName, this.DocumentReference.ToString());
					return;
				}
			}
			if(String.Equals(fieldName,"DocumentType"))
			{
				if(this.DocumentType != null)
				{
					writer.WriteAttributeString(attributeName, this.DocumentType.ToString());
					return;
				}
			}
			if(String.Equals(fieldName,"DocumentUID"))
			{
				if(this.DocumentUID != null)
				{
					writer.WriteAttributeString(attributeName, this.DocumentUID.ToString());
					return;
				}
			}
			if(String.Equals(fieldName,"LoggingDateTime"))
			{
                writer.WriteAttributeString(attributeName, this.LoggingDateTime.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				return;
			}
			if(String.Equals(fieldName,"UserCode"))
			{
				if(this.UserCode != null)
				{
					writer.WriteAttributeString(attributeName, this.UserCode.ToString());
					return;
				}
			}
			if(String.Equals(fieldName,"UserDisplayName"))
			{
				if(this.UserDisplayName != null)
				{
					writer.WriteAttributeString(attributeName, this.UserDisplayName.ToString());
					return;
				}
			}
		}
		
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if(String.Equals(fieldName,"ActionTypeLogging"))
			{
				writer.WriteAttributeString(attributeName, this.ActionTypeLogging.ToString());
				return;
			}
			if(String.Equals(fieldName,"Description"))
			{
				if(this.Description != null)
				{
					writer.WriteAttributeString(attributeName, this.Description.ToString());
					return;
				}
			}
			if(String.Equals(fieldName,"DocumentReference"))
			{
				if(this.DocumentReference != null)
				{
					writer.WriteAttributeString(attributeName, this.DocumentReference.ToString());
					return;
				}
			}
			if(String.Equals(fieldName,"DocumentType"))
			{
				if(this.DocumentType != null)
				{
					writer.WriteAttributeString(attributeName, this.DocumentType.ToString());
					return;
				}
			}
			if(String.Equals(fieldName,"DocumentUID"))
			{
				if(this.DocumentUID != null)
				{
					writer.WriteAttributeString(attributeName, this.DocumentUID.ToString());
					return;
				}
			}
			if(String.Equals(fieldName,"LoggingDateTime"))
			{
                writer.WriteAttributeString(attributeName, this.LoggingDateTime.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				return;
			}
			if(String.Equals(fieldName,"UserCode"))
			{
				if(this.UserCode != null)
				{
					writer.WriteAttributeString(attributeName, this.UserCode.ToString());
					return;
				}
			}
			if(String.Equals(fieldName,"UserDisplayName"))
			{
				if(this.UserDisplayName != null)
				{
					writer.WriteAttributeString(attributeName, this.UserDisplayName.ToString());
					return;
				}
			}
		}
		
		#endregion
		#region SerializeFieldAsXmlElement
		
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if(String.Equals(fieldName,"ActionTypeLogging"))
			{
				writer.WriteElementString(elementName, this.ActionTypeLogging.ToString());
				return;
			}
			if(String.Equals(fieldName,"Description"))
			{
				if(this.Description != null)
				{
					writer.WriteElementString(elementName, this.Description.ToString());
					return;
				}
			}
			if(String.Equals(fieldName,"DocumentReference"))
			{
				if(this.DocumentReference != null)
				{
					writer.WriteElementString(elementName, this.DocumentReference.ToString());
					return;
				}
			}
			if(String.Equals(fieldName,"DocumentType"))
			{
				if(this.DocumentType != null)
				{
					writer.WriteElementString(elementName, this.DocumentType.ToString());
					return;
				}
			}
			if(String.Equals(fieldName,"DocumentUID"))
			{
				if(this.DocumentUID != null)
				{
					writer.WriteElementString(elementName, this.DocumentUID.ToString());
					return;
				}
			}
			if(String.Equals(fieldName,"LoggingDateTime"))
			{
                writer.WriteElementString(elementName, this.LoggingDateTime.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				return;
			}
			if(String.Equals(fieldName,"UserCode"))
			{
				if(this.UserCode != null)
				{
					writer.WriteElementString(elementName, this.UserCode.ToString());
					return;
				}
			}
			if(String.Equals(fieldName,"UserDisplayName"))
			{
				if(this.UserDisplayName != null)
				{
					writer.WriteElementString(elementName, this.UserDisplayName.ToString());
					return;
				}
			}
		}
		
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if(String.Equals(fieldName,"ActionTypeLogging"))
			{
				writer.WriteElementString(elementName, this.ActionTypeLogging.ToString());
				return;
			}
			if(String.Equals(fieldName,"Description"))
			{
				if(this.Description != null)
				{
					writer.WriteElementString(elementName, this.Description.ToString());
					return;
				}
			}
			if(String.Equals(fieldName,"DocumentReference"))
			{
				if(this.DocumentReference != null)
				{
					writer.WriteElementString(elementName, this.DocumentReference.ToString());
					return;
				}
			}
			if(String.Equals(fieldName,"DocumentType"))
			{
				if(this.DocumentType != null)
				{
					writer.WriteElementString(elementName, this.DocumentType.ToString());
					return;
				}
			}
			if(String.Equals(fieldName,"DocumentUID"))
			{
				if(this.DocumentUID != null)
				{
					writer.WriteElementString(elementName, this.DocumentUID.ToString());
					return;
				}
			}
			if(String.Equals(fieldName,"LoggingDateTime"))
			{
                writer.WriteElementString(elementName, this.LoggingDateTime.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				return;
			}
			if(String.Equals(fieldName,"UserCode"))
			{
				if(this.UserCode != null)
				{
					writer.WriteElementString(elementName, this.UserCode.ToString());
					return;
				}
			}
			if(String.Equals(fieldName,"UserDisplayName"))
			{
				if(this.UserDisplayName != null)
				{
					writer.WriteElementString(elementName, this.UserDisplayName.ToString());
					return;
				}
			}
		}
		#endregion
		
		#region DeserializeFieldFromXmlElement
		
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if(String.Equals(fieldName,"ActionTypeLogging"))
			{
				reader.Read();
				this.ActionTypeLogging = (ActionTypeLoggingEnum)Enum.Parse(typeof(ActionTypeLoggingEnum), reader.Value);
				reader.Read();
				return;
			}
			if(String.Equals(fieldName,"Description"))
			{
				reader.Read();
				this.Description = reader.Value;
				reader.Read();
				return;
			}
			if(String.Equals(fieldName,"DocumentReference"))
			{
				reader.Read();
				this.DocumentReference = reader.Value;
				reader.Read();
				return;
			}
			if(String.Equals(fieldName,"DocumentType"))
			{
				reader.Read();
				this.DocumentType = (DocumentTypeEnum)Enum.Parse(typeof(DocumentTypeEnum), reader.Value);
				reader.Read();
				return;
			}
			if(String.Equals(fieldName,"DocumentUID"))
			{
				reader.Read();
				this.DocumentUID = reader.Value;
				reader.Read();
				return;
			}
			if(String.Equals(fieldName,"LoggingDateTime"))
			{
				reader.Read();
				this.LoggingDateTime = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat),DateTimeKind.Utc);
				reader.Read();
				return;
			}
			if(String.Equals(fieldName,"UserCode"))
			{
				reader.Read();
				this.UserCode = reader.Value;
				reader.Read();
				return;
			}
			if(String.Equals(fieldName,"UserDisplayName"))
			{
				reader.Read();
				this.UserDisplayName = reader.Value;
				reader.Read();
				return;
			}
		}
		
		#endregion
		#endregion
		#region Method SetFieldValue - this method tries to find the field with the field name passed as parameter and sets it's value to the value passed
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if(string.Equals(fieldName, "ActionTypeLogging"))
			{
				_ActionTypeLogging = (ActionTypeLoggingEnum)Enum.Parse(typeof(ActionTypeLoggingEnum), fieldValue);
				return;
			}
			if(string.Equals(fieldName,"Description"))
			{
				_Description = fieldValue;
				return;
			}
			if(string.Equals(fieldName,"DocumentReference"))
			{
				_DocumentReference = fieldValue;
				return;
			}
			if(string.Equals(fieldName,"DocumentType"))
			{
				_DocumentType = (DocumentTypeEnum)Enum.Parse(typeof(DocumentTypeEnum), fieldValue);
				return;
			}
			if(string.Equals(fieldName,"DocumentUID"))
			{
				_DocumentUID = fieldValue;
				return;
			}
			if(string.Equals(fieldName, "LoggingDateTime"))
			{
				_LoggingDateTime = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat),DateTimeKind.Utc);
				return;
			}
			if(string.Equals(fieldName,"UserCode"))
			{
				_UserCode = fieldValue;
				return;
			}
			if(string.Equals(fieldName,"UserDisplayName"))
			{
				_UserDisplayName = fieldValue;
				return;
			}
		}
		#endregion

		#region Method SetAggregationValue - this method tries to find the agregation field with the field name passed as parameter and sets it's value to the value passed
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}
		#endregion
		
		#region Method GetAggregationsInfo - this method will fill in a list with all aggregations included in this class
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> _aggregations = new List<AggregationPropertyInformation>();
			return _aggregations;
		}
		#endregion
		#region Method MarkCompositionsNew - this will mark the entity as being new (i.e. IsNew - entity will be saved to db when calling Persist())
		public override void MarkCompositionsNew(bool deep)
		{
		}
		#endregion

		#region Method GetDefaultXmlSerializationConfiguration - this method returns the default configuration to use when using the manual xml serialization
		static object _xmlConfigLockObj = new object();
		static XmlSerializationConfig _defaultXmlConfig = null;
	
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if(_defaultXmlConfig == null)
			{
				lock(_xmlConfigLockObj)
				{
					if(_defaultXmlConfig == null)
					{
						XmlSerializationConfig config = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attributeConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elementConfig = new ElementXmlSerializationConfig();
						config.AddFieldSerialization("Id", attributeConfig);
						config.AddFieldSerialization("VersionNumber", attributeConfig);
						config.AddFieldSerialization("ActionTypeLogging", attributeConfig);
						config.AddFieldSerialization("Description", attributeConfig);
						config.AddFieldSerialization("DocumentReference", attributeConfig);
						config.AddFieldSerialization("DocumentType", attributeConfig);
						config.AddFieldSerialization("DocumentUID", attributeConfig);
						config.AddFieldSerialization("LoggingDateTime", attributeConfig);
						config.AddFieldSerialization("UserCode", attributeConfig);
						config.AddFieldSerialization("UserDisplayName", attributeConfig);
						_defaultXmlConfig = config;
					}
				}
			}
			
			return _defaultXmlConfig;
		}
		#endregion
		#endregion
		
		#region Equals
		public override bool Equals(object other)
		{
			if(other is Logging)
			{
				return this.Equals((Logging)other, null);
			}
			
			return false;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public bool Equals(Logging other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return this.Equals(other, compareOptionsList, null);
		}
		
		public bool Equals(Logging other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool bareEquals = true;

			if (compareHandler == null || compareHandler(this, other) == true)
			{
				if(other != null)
				{
					BaseEntityComparisonOptions comparisonOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					
					bool compareCode = comparisonOptions == null || comparisonOptions.CompareAllValues;

					if (bareEquals) 
					{
						if(comparisonOptions == null || comparisonOptions.ShouldCompare("ActionTypeLogging"))
						{
							bareEquals = this.ActionTypeLogging.Equals(other.ActionTypeLogging);
						}
					}
				
					if(bareEquals)
					{
						if(comparisonOptions == null || comparisonOptions.ShouldCompare("Description"))
						{
							if(other.Description == null && this.Description == null)
							{
								bareEquals = true;
							}
							else
							{
								if(this.Description != null && other.Description != null)
								{
									bareEquals = this.Description.Equals(other.Description);
								}
								else
								{
									bareEquals = false;
								}
							}
						}
					}
				
					if(bareEquals)
					{
						if(comparisonOptions == null || comparisonOptions.ShouldCompare("DocumentReference"))
						{
							if(other.DocumentReference == null && this.DocumentReference == null)
							{
								bareEquals = true;
							}
							else
							{
								if(this.DocumentReference != null && other.DocumentReference != null)
								{
									bareEquals = this.DocumentReference.Equals(other.DocumentReference);
								}
								else
								{
									bareEquals = false;
								}
							}
						}
					}
				
					if(bareEquals)
					{
						if(comparisonOptions == null || comparisonOptions.ShouldCompare("DocumentType"))
						{
							if(other.DocumentType == null && this.DocumentType == null)
							{
								bareEquals = true;
							}
							else
							{
								if(this.DocumentType != null && other.DocumentType != null)
								{
									bareEquals = this.DocumentType.Equals(other.DocumentType);
								}
								else
								{
									bareEquals = false;
								}
							}
						}
					}
				
					if(bareEquals)
					{
						if(comparisonOptions == null || comparisonOptions.ShouldCompare("DocumentUID"))
						{
							if(other.DocumentUID == null && this.DocumentUID == null)
							{
								bareEquals = true;
							}
							else
							{
								if(this.DocumentUID != null && other.DocumentUID != null)
								{
									bareEquals = this.DocumentUID.Equals(other.DocumentUID);
								}
								else
								{
									bareEquals = false;
								}
							}
						}
					}
				
					if(bareEquals)
					{
						if(compareCode)
						{
							if(comparisonOptions == null || comparisonOptions.ShouldCompare("Id"))
							{
								bareEquals = this.Id.Equals(other.Id);
							}
						}
					}
				
					if(bareEquals)
					{
						if(comparisonOptions == null || comparisonOptions.ShouldCompare("LoggingDateTime"))
						{
							bareEquals = this.LoggingDateTime.Equals(other.LoggingDateTime);
						}
					}
				
					if(bareEquals)
					{
						if(comparisonOptions == null || comparisonOptions.ShouldCompare("UserCode"))
						{
							if(other.UserCode == null && this.UserCode == null)
							{
								bareEquals = true;
							}
							else
							{
								if(this.UserCode != null && other.UserCode != null)
								{
									bareEquals = this.UserCode.Equals(other.UserCode);
								}
								else
								{
									bareEquals = false;
								}
							}
						}
					}
				
					if(bareEquals)
					{
						if(comparisonOptions == null || comparisonOptions.ShouldCompare("UserDisplayName"))
						{
							if(other.UserDisplayName == null && this.UserDisplayName == null)
							{
								bareEquals = true;
							}
							else
							{
								if(this.UserDisplayName != null && other.UserDisplayName != null)
								{
									bareEquals = this.UserDisplayName.Equals(other.UserDisplayName);
								}
								else
								{
									bareEquals = false;
								}
							}
						}
					}
				}
				else
				{
					bareEquals = false;
				}
			}
			
			return bareEquals;
		}
		#endregion
	
	#region Method GetRepository

	public override Repository GetRepository()
	{
		return LoggingGenerated.Repository;
	}
	#endregion
	
	#region AutoMergeIsPossible
	// Checks to see if this entity can be merged automatically
	public override bool AutoMergeIsPossible(BaseEntity entity)
	{
		Logging other = (Logging)entity;
		// this entity can be merged automatically if none of the properties that are set have different values
		bool result = true;
		//Get the fields that are Dirty and compare the with the serverVersion values
		if(this.DirtyProperties != null && this.DirtyProperties.Count > 0)
		{
			foreach (string fieldName in this.DirtyProperties.Keys)
			{
				switch(fieldName)
				{
					case "ActionTypeLogging" :
						if(!this.GetPersistenceValue("ActionTypeLogging").Equals(other.ActionTypeLogging))
						{
							result = false;
							goto endOfComparison;
						}
						break;
					case "Description" :
						if(!object.Equals(this.GetPersistenceValue("Description"), other.Description))
						{
							result = false;
							goto endOfComparison;
						}
						break;
					case "DocumentReference" :
						if(!object.Equals(this.GetPersistenceValue("DocumentReference"), other.DocumentReference))
						{
							result = false;
							goto endOfComparison;
						}
						break;
					case "DocumentType" :
						if(!object.Equals(this.GetPersistenceValue("DocumentType"), other.DocumentType))
						{
							result = false;
							goto endOfComparison;
						}
						break;
					case "DocumentUID" :
						if(!object.Equals(this.GetPersistenceValue("DocumentUID"), other.DocumentUID))
						{
							result = false;
							goto endOfComparison;
						}
						break;
					case "LoggingDateTime" :
						if(!this.GetPersistenceValue("LoggingDateTime").Equals(other.LoggingDateTime))
						{
							result = false;
							goto endOfComparison;
						}
						break;
					case "UserCode" :
						if(!object.Equals(this.GetPersistenceValue("UserCode"), other.UserCode))
						{
							result = false;
							goto endOfComparison;
						}
						break;
					case "UserDisplayName" :
						if(!object.Equals(this.GetPersistenceValue("UserDisplayName"), other.UserDisplayName))
						{
							result = false;
							goto endOfComparison;
						}
						break;
				}
			}
		}
endOfComparison:
		return result;
	}
	#endregion
	
	#region MergeVersions
	// Merges the database version with the client changes and creates a final version of the entity. 
	// the databaseVersion cannot be used anymore after the merge
	public override void MergeVersions(BaseEntity entity)
	{
		Logging other = (Logging)entity;
		this.ActionTypeLogging = other.ActionTypeLogging;
		this.Description = other.Description;
		this.DocumentReference = other.DocumentReference;
		this.DocumentType = other.DocumentType;
		this.DocumentUID = other.DocumentUID;
		this.LoggingDateTime = other.LoggingDateTime;
		this.UserCode = other.UserCode;
		this.UserDisplayName = other.UserDisplayName;
		this.VersionNumber = other.VersionNumber;
	}
	#endregion

	#region Method OnAfterPersist - a protected method called automatically after each insert or update of this object to the database
	protected override void OnAfterPersist()
	{
		base.OnAfterPersist();
	}
	#endregion
	#endregion
		#region Class specific methods
		#region FillInternal
		protected override void FillInternal(IDataReader dr)
		{			
			base.FillInternal(dr);
			
			if(!dr.IsDBNull(dr.GetOrdinal("ActionTypeLogging"))) _ActionTypeLogging = (ActionTypeLoggingEnum) GetInt32(dr, "ActionTypeLogging");
			if(!dr.IsDBNull(dr.GetOrdinal("Description"))) _Description = GetString(dr, "Description");
			if(!dr.IsDBNull(dr.GetOrdinal("DocumentReference"))) _DocumentReference = GetString(dr, "DocumentReference");
			if(!dr.IsDBNull(dr.GetOrdinal("DocumentType"))) _DocumentType = (DocumentTypeEnum) GetInt32(dr, "DocumentType");
			if(!dr.IsDBNull(dr.GetOrdinal("DocumentUID"))) _DocumentUID = GetString(dr, "DocumentUID");
			if(!dr.IsDBNull(dr.GetOrdinal("LoggingDateTime"))) _LoggingDateTime = GetDateTime(dr, "LoggingDateTime");
			if(!dr.IsDBNull(dr.GetOrdinal("UserCode"))) _UserCode = GetString(dr, "UserCode");
			if(!dr.IsDBNull(dr.GetOrdinal("UserDisplayName"))) _UserDisplayName = GetString(dr, "UserDisplayName");
		}
		#endregion
		#region IsIndexable
		public static bool IsIndexable
		{
			get
			{
				return false;
			}
		}
		#endregion
		#endregion
		#region Data Validations
		/// <summary>
		/// Validates the entity against DataBase schema. Checks max string represenration and not null fields.
		/// </summary>
		public virtual void Validate()
		{
		}
		#endregion
	}
}
