// Stand-in for the maker's framework: the base of the entities, with the transaction options that
// the entities' writes use: identity, version, the original values of changed properties, reading a
// data row, binary serialization of Id and version. The generated entities override the members that
// depend on their fields; an entity that does not (a hand-written stand-in) cannot be persisted,
// cloned or serialized by them.
namespace Fenlalio.CommonLibrary.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Threading;
    using System.Transactions;
    using System.Xml;
    using Microsoft.SqlServer.Server;
    using Fenlalio.CommonLibrary.Serialization;

    [Serializable]
    public abstract class BaseEntity
    {
        public const short GO_TO_BASE_SERIALIZATION_TOKEN = 0;
        public const short END_OF_OBJECT_SERIALIZATION_TOKEN = -1;
        public const short END_OF_SERIALIZATION_STREAM_TOKEN = -2;
        private const short ID_FIELD_TOKEN = 1;
        private const short VERSIONNUMBER_FIELD_TOKEN = 2;

        private static long lastRandomId;

        private readonly DirtyPropertyCollection dirtyProperties = new DirtyPropertyCollection();

        protected BaseEntity()
        {
            // A new entity carries a temporary negative id until the database gives it one.
            Id = GenerateRandomId();
            InternalUID = Guid.NewGuid();
            IsNew = true;
        }

        public static TransactionOptions DefaultTransactionOptions
        {
            get { return new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted, Timeout = TransactionManager.DefaultTimeout }; }
        }

        public long Id { get; set; }

        /// <summary>Identifies the entity within one request before it has an Id.</summary>
        public Guid InternalUID { get; set; }

        public int VersionNumber { get; set; }

        /// <summary>Position of the entity in the batch it is saved with.</summary>
        public int PersistOrder { get; set; }

        public bool IsNew { get; private set; }

        public DirtyPropertyCollection DirtyProperties
        {
            get { return dirtyProperties; }
        }

        public bool IsDirty
        {
            get { return IsNew || dirtyProperties.Count > 0; }
        }

        public virtual string ClassName
        {
            get { return GetType().FullName; }
        }

        public virtual string EntityName
        {
            get { return GetType().Name; }
        }

        public virtual string GetEntityUniqueCode
        {
            get { return Id.ToString(); }
        }

        public static long GenerateRandomId()
        {
            return Interlocked.Decrement(ref lastRandomId);
        }

        public void MarkNew()
        {
            IsNew = true;
        }

        /// <summary>The entity is stored already (it came back from a client with its Id): a save updates it.</summary>
        public void MarkOld()
        {
            IsNew = false;
        }

        /// <summary>Called by the repository once the row is stored: the entity is clean again.</summary>
        public void MarkPersisted()
        {
            IsNew = false;
            dirtyProperties.Clear();
        }

        private NotSupportedException NotGenerated(string member)
        {
            return new NotSupportedException(GetType().FullName + " has no generated " + member + ".");
        }

        protected bool CompareProperty(object currentValue, object newValue)
        {
            return Equals(currentValue, newValue);
        }

        /// <summary>Keeps the value a property had before its first change.</summary>
        protected void AddPersistenceValue(string propertyName, object originalValue)
        {
            dirtyProperties.Add(propertyName, originalValue);
        }

        public object GetPersistenceValue(string propertyName)
        {
            return dirtyProperties.GetOriginalValue(propertyName);
        }

        /// <summary>Lets the entity adjust a table-valued parameter row after its columns are set.</summary>
        public virtual void PrepareDataRecord(SqlDataRecord record)
        {
        }

        public virtual void Persist()
        {
            throw NotGenerated("Persist");
        }

        public virtual void Delete()
        {
            throw NotGenerated("Delete");
        }

        public virtual object Clone()
        {
            throw NotGenerated("Clone");
        }

        public virtual Repository GetRepository()
        {
            throw NotGenerated("GetRepository");
        }

        public virtual int GetSerializationTypeCode()
        {
            throw NotGenerated("GetSerializationTypeCode");
        }

        public virtual string GetXmlSerializationElementName()
        {
            throw NotGenerated("GetXmlSerializationElementName");
        }

        public virtual XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            throw NotGenerated("GetDefaultXmlSerializationConfiguration");
        }

        public virtual void SetFieldValue(string fieldName, string fieldValue)
        {
            throw NotGenerated("SetFieldValue");
        }

        public virtual void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw NotGenerated("SetAggregationValue");
        }

        public virtual List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            throw NotGenerated("GetAggregationsInfo");
        }

        public virtual void MarkCompositionsNew(bool deep)
        {
            throw NotGenerated("MarkCompositionsNew");
        }

        public virtual bool AutoMergeIsPossible(BaseEntity entity)
        {
            throw NotGenerated("AutoMergeIsPossible");
        }

        public virtual void MergeVersions(BaseEntity entity)
        {
            throw NotGenerated("MergeVersions");
        }

        protected virtual void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            throw NotGenerated("SerializeFieldAsXmlAttribute");
        }

        protected virtual void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            throw NotGenerated("SerializeFieldAsXmlAttributeExtended");
        }

        protected virtual void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            throw NotGenerated("SerializeFieldAsXmlElement");
        }

        protected virtual void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            throw NotGenerated("SerializeFieldAsXmlElementExtended");
        }

        protected virtual void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            throw NotGenerated("DeserializeFieldFromXmlElement");
        }

        /// <summary>Writes the base fields after the entity's own, then closes the object.</summary>
        protected virtual void SerializeFields(BinaryWriter bw)
        {
            bw.Write(ID_FIELD_TOKEN);
            bw.Write(Id);
            bw.Write(VERSIONNUMBER_FIELD_TOKEN);
            bw.Write(VersionNumber);
            bw.Write(END_OF_OBJECT_SERIALIZATION_TOKEN);
        }

        protected virtual void DeserializeFieldsFromBinary(BinaryReader br)
        {
            for (short token = br.ReadInt16(); token != END_OF_OBJECT_SERIALIZATION_TOKEN && token != END_OF_SERIALIZATION_STREAM_TOKEN; token = br.ReadInt16())
            {
                if (token == ID_FIELD_TOKEN) Id = br.ReadInt64();
                else if (token == VERSIONNUMBER_FIELD_TOKEN) VersionNumber = br.ReadInt32();
            }
        }

        protected virtual void OnAfterPersist()
        {
        }

        /// <summary>Fills the entity from the current row of a reader; the row is the stored state.</summary>
        public void Fill(IDataReader dr)
        {
            FillInternal(dr);
            MarkPersisted();
        }

        protected virtual void FillInternal(IDataReader dr)
        {
            Id = GetInt64(dr, "Id");
            VersionNumber = GetInt32(dr, "VersionNumber");
        }

        protected static string GetString(IDataReader dr, string column)
        {
            return dr.GetString(dr.GetOrdinal(column));
        }

        protected static int GetInt32(IDataReader dr, string column)
        {
            return Convert.ToInt32(dr.GetValue(dr.GetOrdinal(column)));
        }

        protected static long GetInt64(IDataReader dr, string column)
        {
            return Convert.ToInt64(dr.GetValue(dr.GetOrdinal(column)));
        }

        protected static DateTime GetDateTime(IDataReader dr, string column)
        {
            return dr.GetDateTime(dr.GetOrdinal(column));
        }

        /// <summary>Copies at most the room left in the buffer; a null buffer asks for the whole length.</summary>
        protected static long GetBytes(IDataReader dr, string column, long fieldOffset, byte[] buffer, int bufferOffset, int length)
        {
            int ordinal = dr.GetOrdinal(column);
            if (buffer == null)
            {
                return dr.GetBytes(ordinal, 0, null, 0, 0);
            }
            long left = dr.GetBytes(ordinal, 0, null, 0, 0) - fieldOffset;
            int count = (int)Math.Min(Math.Min(length, buffer.Length - bufferOffset), left);
            return count <= 0 ? 0 : dr.GetBytes(ordinal, fieldOffset, buffer, bufferOffset, count);
        }
    }
}
