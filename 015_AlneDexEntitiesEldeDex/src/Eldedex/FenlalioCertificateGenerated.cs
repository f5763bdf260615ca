using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using System.Xml.XPath;
using System.IO;
using System.Transactions;
using System.Globalization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;

namespace AlneDex.Entities.EldeDex.Eldedex
{
    [BaseEntityMetaData(TypeCode = 2090278739, XmlElementName = "AlneDex.Entities.EldeDex.Eldedex.FenlalioCertificate")]
    [Serializable]
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class FenlalioCertificateGenerated : BaseEntity
    {
        #region Class & object constants

        ///<summary>
        ///Full entity/class name as a constant string.
        ///</summary>
        public const string CLASS_NAME = "AlneDex.Entities.EldeDex.Eldedex.FenlalioCertificate";

        ///<summary>
        ///Short entity/class name as a constant string.
        ///</summary>
        public const string ENTITY_NAME = "FenlalioCertificate";

        private const short CERTIFICATEDATA_FIELD_TOKEN = 2;
        private const short CERTIFICATEID_FIELD_TOKEN = 3;
        private const short CERTIFICATEREQUEST_FIELD_TOKEN = 4;
        private const short DOCUMENTREFERENCE_FIELD_TOKEN = 12;
        private const short DOCUMENTTYPE_FIELD_TOKEN = 13;
        private const short DOCUMENTUID_FIELD_TOKEN = 14;
        private const short ISSUER_FIELD_TOKEN = 16;
        private const short PUBLICKEY_FIELD_TOKEN = 18;
        private const short SERIALNUMBER_FIELD_TOKEN = 19;
        private const short SUBJECT_FIELD_TOKEN = 20;
        private const short THUMBPRINT_FIELD_TOKEN = 21;
        private const short USERCODE_FIELD_TOKEN = 22;
        private const short USERDISPLAYNAME_FIELD_TOKEN = 23;
        private const short VALIDFROM_FIELD_TOKEN = 24;
        private const short VALIDTO_FIELD_TOKEN = 25;

        #endregion

        #region Declarations

        private static object _xmlConfigLockObj = new object();

        private static XmlSerializationConfig _defaultXmlConfig = null;

        private static string dataBaseName = "EldeDex";

        private string _UserCode;

        private string _UserDisplayName;

        private string _DocumentReference;

        private string _DocumentUID;

        private DocumentTypeEnum? _DocumentType;

        private string _Subject;

        private string _Issuer;

        private string _SerialNumber;

        private DateTime _ValidFrom;

        private DateTime _ValidTo;

        private string _Thumbprint;

        private string _PublicKey;

        private long _CertificateId;

        private byte[] _CertificateData;

        private byte[] _CertificateRequest;
        #endregion

        protected FenlalioCertificateGenerated()
        {
        }

        #region BaseEntity overriden properties and methods

        public override string ClassName
        {
            get { return CLASS_NAME; }
        }

        public override string EntityName
        {
            get { return ENTITY_NAME; }
        }

        #region Fields

        public virtual string UserCode
        {
            get
            {
                return _UserCode;
            }
            set
            {
                if (!CompareProperty(_UserCode, value))
                {
                    AddPersistenceValue("UserCode", _UserCode);
                    _UserCode = value;

                }
            }
        }

        public virtual string UserDisplayName
        {
            get
            {
                return _UserDisplayName;
            }
            set
            {
                if (!CompareProperty(_UserDisplayName, value))
                {
                    AddPersistenceValue("UserDisplayName", _UserDisplayName);
                    _UserDisplayName = value;

                }
            }
        }

        public virtual string DocumentReference
        {
            get
            {
                return _DocumentReference;
            }
            set
            {
                if (!CompareProperty(_DocumentReference, value))
                {
                    AddPersistenceValue("DocumentReference", _DocumentReference);
                    _DocumentReference = value;

                }
            }
        }

        public virtual string DocumentUID
        {
            get
            {
                return _DocumentUID;
            }
            set
            {
                if (!CompareProperty(_DocumentUID, value))
                {
                    AddPersistenceValue("DocumentUID", _DocumentUID);
                    _DocumentUID = value;

                }
            }
        }

        public virtual DocumentTypeEnum? DocumentType
        {
            get
            {
                return _DocumentType;
            }
            set
            {
                if (!CompareProperty(_DocumentType, value))
                {
                    AddPersistenceValue("DocumentType", _DocumentType);
                    _DocumentType = value;

                }
            }
        }

        public virtual string Subject
        {
            get
            {
                return _Subject;
            }
            set
            {
                if (!CompareProperty(_Subject, value))
                {
                    AddPersistenceValue("Subject", _Subject);
                    _Subject = value;

                }
            }
        }

        public virtual string Issuer
        {
            get
            {
                return _Issuer;
            }
            set
            {
                if (!CompareProperty(_Issuer, value))
                {
                    AddPersistenceValue("Issuer", _Issuer);
                    _Issuer = value;

                }
            }
        }

        public virtual string SerialNumber
        {
            get
            {
                return _SerialNumber;
            }
            set
            {
                if (!CompareProperty(_SerialNumber, value))
                {
                    AddPersistenceValue("SerialNumber", _SerialNumber);
                    _SerialNumber = value;

                }
            }
        }

        public virtual DateTime ValidFrom
        {
            get
            {
                return _ValidFrom;
            }
            set
            {
                if (!CompareProperty(_ValidFrom, value))
                {
                    AddPersistenceValue("ValidFrom", _ValidFrom);
                    _ValidFrom = value;

                }
            }
        }

        public virtual DateTime ValidTo
        {
            get
            {
                return _ValidTo;
            }
            set
            {
                if (!CompareProperty(_ValidTo, value))
                {
                    AddPersistenceValue("ValidTo", _ValidTo);
                    _ValidTo = value;

                }
            }
        }

        public virtual string Thumbprint
        {
            get
            {
                return _Thumbprint;
            }
            set
            {
                if (!CompareProperty(_Thumbprint, value))
                {
                    AddPersistenceValue("Thumbprint", _Thumbprint);
                    _Thumbprint = value;

                }
            }
        }

        public virtual string PublicKey
        {
            get
            {
                return _PublicKey;
            }
            set
            {
                if (!CompareProperty(_PublicKey, value))
                {
                    AddPersistenceValue("PublicKey", _PublicKey);
                    _PublicKey = value;

                }
            }
        }

        public virtual long CertificateId
        {
            get
            {
                return _CertificateId;
            }
            set
            {
                if (!CompareProperty(_CertificateId, value))
                {
                    AddPersistenceValue("CertificateId", _CertificateId);
                    _CertificateId = value;

                }
            }
        }

        public virtual byte[] CertificateData
        {
            get
            {
                return _CertificateData;
            }
            set
            {
                if (!CompareProperty(_CertificateData, value))
                {
                    AddPersistenceValue("CertificateData", _CertificateData);
                    _CertificateData = value;

                }
            }
        }

        public virtual byte[] CertificateRequest
        {
            get
            {
                return _CertificateRequest;
            }
            set
            {
                if (!CompareProperty(_CertificateRequest, value))
                {
                    AddPersistenceValue("CertificateRequest", _CertificateRequest);
                    _CertificateRequest = value;

                }
            }
        }

        #endregion

        #region GetUniqueCode

        public override string GetEntityUniqueCode
        {
            get { return this.Id.ToString(); }
        }
        #endregion

        static FenlalioCertificateRepository repository;

        public static FenlalioCertificateRepository Repository
        {
            get
            {
                if (repository == null)
                    lock (typeof(FenlalioCertificate))
                    {
                        if (repository == null)
                        {
                            FenlalioCertificateRepository newRepository = new FenlalioCertificateRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                return repository;
            }
            set
            {
                repository = value;
            }
        }

        #region Overriden methods
        public override void Persist()
        {
            using (var scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Save((FenlalioCertificate)this);
                OnAfterPersist();
                scope.Complete();
            }
        }

        public override void Delete()
        {
            using (var scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete((FenlalioCertificate)this);
                OnAfterPersist();
                scope.Complete();
            }
        }

        #region Cloning METHODs

        /// <summary>
        /// Clones the instance of the 'FenlalioCertificate' class using the default clone configuration settings (EntityCloneConfiguration.DefaultConfiguration <see cref="EntityCloneConfiguration"/>).
        /// </summary>
        /// <returns>Cloned object instance.</returns>
        public override object Clone()
        {
            return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// Clones the instance of the 'FenlalioCertificate' class, optionally marking the clone as new.
        /// </summary>
        /// <returns>Cloned object instance of the class <see cref="FenlalioCertificate" />.</returns>
        public virtual FenlalioCertificate Clone(bool markAsNew)
        {
            var cloneConfig = new EntityCloneConfiguration { MarkAsNew = markAsNew };
            return Clone(cloneConfig);
        }

        /// <summary>
        /// Clones the instance of the 'FenlalioCertificate' class using the specified configuration.
        /// </summary>
        /// <param name="configuration">Defines specified configuration that should be used during instance cloning/copying procedure <see cref="EntityCloneConfiguration"/>.></param>
        /// <returns>Cloned object instance of the class <see cref="FenlalioCertificate" />.</returns>
        public virtual FenlalioCertificate Clone(EntityCloneConfiguration configuration)
        {
            FenlalioCertificate __clone = new FenlalioCertificate();
            if (configuration.CleanParents) configuration.CleanParents = false; //we must avoid setting parents to null for the _clone

            __clone.CertificateData = CertificateData;
            __clone.CertificateId = CertificateId;
            __clone.CertificateRequest = CertificateRequest;
            __clone.DocumentReference = DocumentReference;
            __clone.DocumentType = DocumentType;
            __clone.DocumentUID = DocumentUID;
            __clone.Id = Id;
            __clone.Issuer = Issuer;
            __clone.PublicKey = PublicKey;
            __clone.SerialNumber = SerialNumber;
            __clone.Subject = Subject;
            __clone.Thumbprint = Thumbprint;
            __clone.UserCode = UserCode;
            __clone.UserDisplayName = UserDisplayName;
            __clone.ValidFrom = ValidFrom;
            __clone.ValidTo = ValidTo;
            __clone.VersionNumber = VersionNumber;
            if (configuration.MarkAsNew) { __clone.MarkNew(); __clone.Id = GenerateRandomId(); }

            return __clone;
        }
        #endregion

        #region Serialization

        public override int GetSerializationTypeCode()
        {
            return 2090278739;
        }

        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        protected override void SerializeFields(BinaryWriter bw)
        {
            if (this.CertificateData != null)
            {
                bw.Write(CERTIFICATEDATA_FIELD_TOKEN);
                bw.Write(this.CertificateData.Length);
                bw.Write(this.CertificateData);
            }
            bw.Write(CERTIFICATEID_FIELD_TOKEN);
            bw.Write(this.CertificateId);
            if (this.CertificateRequest != null)
            {
                bw.Write(CERTIFICATEREQUEST_FIELD_TOKEN);
                bw.Write(this.CertificateRequest.Length);
                bw.Write(this.CertificateRequest);
            }
            if (this.DocumentReference != null)
            {
                bw.Write(DOCUMENTREFERENCE_FIELD_TOKEN);
                bw.Write(this.DocumentReference);
            }
            if (this.DocumentType != null)
            {
                bw.Write(DOCUMENTTYPE_FIELD_TOKEN);
                bw.Write((int)this.DocumentType.Value.GetHashCode());
            }
            if (this.DocumentUID != null)
            {
                bw.Write(DOCUMENTUID_FIELD_TOKEN);
                bw.Write(this.DocumentUID);
            }
            if (this.Issuer != null)
            {
                bw.Write(ISSUER_FIELD_TOKEN);
                bw.Write(this.Issuer);
            }
            if (this.PublicKey != null)
            {
                bw.Write(PUBLICKEY_FIELD_TOKEN);
                bw.Write(this.PublicKey);
            }
            if (this.SerialNumber != null)
            {
                bw.Write(SERIALNUMBER_FIELD_TOKEN);
                bw.Write(this.SerialNumber);
            }
            if (this.Subject != null)
            {
                bw.Write(SUBJECT_FIELD_TOKEN);
                bw.Write(this.Subject);
            }
            if (this.Thumbprint != null)
            {
                bw.Write(THUMBPRINT_FIELD_TOKEN);
                bw.Write(this.Thumbprint);
            }
            if (this.UserCode != null)
            {
                bw.Write(USERCODE_FIELD_TOKEN);
                bw.Write(this.UserCode);
            }
            if (this.UserDisplayName != null)
            {
                bw.Write(USERDISPLAYNAME_FIELD_TOKEN);
                bw.Write(this.UserDisplayName);
            }
            bw.Write(VALIDFROM_FIELD_TOKEN);
            bw.Write(this.ValidFrom.Ticks);
            bw.Write(VALIDTO_FIELD_TOKEN);
            bw.Write(this.ValidTo.Ticks);
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);

            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            Int16 fieldId;

            while ((fieldId = br.ReadInt16()) != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldId != END_OF_SERIALIZATION_STREAM_TOKEN)
            {
                if (fieldId == GO_TO_BASE_SERIALIZATION_TOKEN) base.DeserializeFieldsFromBinary(br);
                else if (fieldId == CERTIFICATEDATA_FIELD_TOKEN)
                {
                    int certificateDataLength = br.ReadInt32();
                    this.CertificateData = br.ReadBytes(certificateDataLength);
                }
                else if (fieldId == CERTIFICATEID_FIELD_TOKEN) this.CertificateId = br.ReadInt64();
                else if (fieldId == CERTIFICATEREQUEST_FIELD_TOKEN)
                {
                    int certificateRequestLength = br.ReadInt32();
                    this.CertificateRequest = br.ReadBytes(certificateRequestLength);
                }
                else if (fieldId == DOCUMENTREFERENCE_FIELD_TOKEN) this.DocumentReference = br.ReadString();
                else if (fieldId == DOCUMENTTYPE_FIELD_TOKEN) this.DocumentType = (DocumentTypeEnum)br.ReadInt32();
                else if (fieldId == DOCUMENTUID_FIELD_TOKEN) this.DocumentUID = br.ReadString();
                else if (fieldId == ISSUER_FIELD_TOKEN) this.Issuer = br.ReadString();
                else if (fieldId == PUBLICKEY_FIELD_TOKEN) this.PublicKey = br.ReadString();
                else if (fieldId == SERIALNUMBER_FIELD_TOKEN) this.SerialNumber = br.ReadString();
                else if (fieldId == SUBJECT_FIELD_TOKEN) this.Subject = br.ReadString();
                else if (fieldId == THUMBPRINT_FIELD_TOKEN) this.Thumbprint = br.ReadString();
                else if (fieldId == USERCODE_FIELD_TOKEN) this.UserCode = br.ReadString();
                else if (fieldId == USERDISPLAYNAME_FIELD_TOKEN) this.UserDisplayName = br.ReadString();
                else if (fieldId == VALIDFROM_FIELD_TOKEN) this.ValidFrom = new DateTime(br.ReadInt64());
                else if (fieldId == VALIDTO_FIELD_TOKEN) this.ValidTo = new DateTime(br.ReadInt64());
            }
        }

        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "CertificateData") && CertificateData != null)
            {
                writer.WriteAttributeString(attributeName, Convert.ToBase64String(_CertificateData));

            }
            else if (string.Equals(fieldName, "CertificateId"))
            {
                writer.WriteAttributeString(attributeName, _CertificateId.ToString());

            }
            else if (string.Equals(fieldName, "CertificateRequest") && CertificateRequest != null)
            {
                writer.WriteAttributeString(attributeName, Convert.ToBase64String(_CertificateRequest));

            }
            else if (string.Equals(fieldName, "DocumentReference") && DocumentReference != null)
            {
                writer.WriteAttributeString(attributeName, this.DocumentReference.ToString());

            }
            else if (string.Equals(fieldName, "DocumentType") && DocumentType != null)
            {
                writer.WriteAttributeString(attributeName, this.DocumentType.ToString());

            }
            else if (string.Equals(fieldName, "DocumentUID") && DocumentUID != null)
            {
                writer.WriteAttributeString(attributeName, this.DocumentUID.ToString());

            }
            else if (string.Equals(fieldName, "Issuer") && Issuer != null)
            {
                writer.WriteAttributeString(attributeName, this.Issuer.ToString());

            }
            else if (string.Equals(fieldName, "PublicKey") && PublicKey != null)
            {
                writer.WriteAttributeString(attributeName, this.PublicKey.ToString());

            }
            else if (string.Equals(fieldName, "SerialNumber") && SerialNumber != null)
            {
                writer.WriteAttributeString(attributeName, this.SerialNumber.ToString());

            }
            else if (string.Equals(fieldName, "Subject") && Subject != null)
            {
                writer.WriteAttributeString(attributeName, this.Subject.ToString());

            }
            else if (string.Equals(fieldName, "Thumbprint") && Thumbprint != null)
            {
                writer.WriteAttributeString(attributeName, this.Thumbprint.ToString());

            }
            else if (string.Equals(fieldName, "UserCode") && UserCode != null)
            {
                writer.WriteAttributeString(attributeName, this.UserCode.ToString());

            }
            else if (string.Equals(fieldName, "UserDisplayName") && UserDisplayName != null)
            {
                writer.WriteAttributeString(attributeName, this.UserDisplayName.ToString());

            }
            else if (string.Equals(fieldName, "ValidFrom"))
            {
                writer.WriteAttributeString(attributeName, _ValidFrom.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));

            }
            else if (string.Equals(fieldName, "ValidTo"))
            {
                writer.WriteAttributeString(attributeName, _ValidTo.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));

            }
        }

        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "CertificateData") && CertificateData != null)
            {
                writer.WriteAttributeString(attributeName, Convert.ToBase64String(_CertificateData));

            }
            else if (string.Equals(fieldName, "CertificateId"))
            {
                writer.WriteAttributeString(attributeName, _CertificateId.ToString());

            }
            else if (string.Equals(fieldName, "CertificateRequest") && CertificateRequest != null)
            {
                writer.WriteAttributeString(attributeName, Convert.ToBase64String(_CertificateRequest));

            }
            else if (string.Equals(fieldName, "DocumentReference") && DocumentReference != null)
            {
                writer.WriteAttributeString(attributeName, this.DocumentReference.ToString());

            }
            else if (string.Equals(fieldName, "DocumentType") && DocumentType != null)
            {
                writer.WriteAttributeString(attributeName, this.DocumentType.ToString());

            }
            else if (string.Equals(fieldName, "DocumentUID") && DocumentUID != null)
            {
                writer.WriteAttributeString(attributeName, this.DocumentUID.ToString());

            }
            else if (string.Equals(fieldName, "Issuer") && Issuer != null)
            {
                writer.WriteAttributeString(attributeName, this.Issuer.ToString());

            }
            else if (string.Equals(fieldName, "PublicKey") && PublicKey != null)
            {
                writer.WriteAttributeString(attributeName, this.PublicKey.ToString());

            }
            else if (string.Equals(fieldName, "SerialNumber") && SerialNumber != null)
            {
                writer.WriteAttributeString(attributeName, this.SerialNumber.ToString());

            }
            else if (string.Equals(fieldName, "Subject") && Subject != null)
            {
                writer.WriteAttributeString(attributeName, this.Subject.ToString());

            }
            else if (string.Equals(fieldName, "Thumbprint") && Thumbprint != null)
            {
                writer.WriteAttributeString(attributeName, this.Thumbprint.ToString());

            }
            else if (string.Equals(fieldName, "UserCode") && UserCode != null)
            {
                writer.WriteAttributeString(attributeName, this.UserCode.ToString());

            }
            else if (string.Equals(fieldName, "UserDisplayName") && UserDisplayName != null)
            {
                writer.WriteAttributeString(attributeName, this.UserDisplayName.ToString());

            }
            else if (string.Equals(fieldName, "ValidFrom"))
            {
                writer.WriteAttributeString(attributeName, _ValidFrom.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));

            }
            else if (string.Equals(fieldName, "ValidTo"))
            {
                writer.WriteAttributeString(attributeName, _ValidTo.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));

            }
        }

        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "CertificateData") && CertificateData != null)
            {
                writer.WriteElementString(elementName, Convert.ToBase64String(CertificateData));

            }
            else if (string.Equals(fieldName, "CertificateId"))
            {
                writer.WriteElementString(elementName, this.CertificateId.ToString());

            }
            else if (string.Equals(fieldName, "CertificateRequest") && CertificateRequest != null)
            {
                writer.WriteElementString(elementName, Convert.ToBase64String(CertificateRequest));

            }
            else if (string.Equals(fieldName, "DocumentReference") && DocumentReference != null)
            {
                writer.WriteElementString(elementName, this.DocumentReference.ToString());

            }
            else if (string.Equals(fieldName, "DocumentType") && DocumentType != null)
            {
                writer.WriteElementString(elementName, this.DocumentType.ToString());

            }
            else if (string.Equals(fieldName, "DocumentUID") && DocumentUID != null)
            {
                writer.WriteElementString(elementName, this.DocumentUID.ToString());

            }
            else if (string.Equals(fieldName, "Issuer") && Issuer != null)
            {
                writer.WriteElementString(elementName, this.Issuer.ToString());

            }
            else if (string.Equals(fieldName, "PublicKey") && PublicKey != null)
            {
                writer.WriteElementString(elementName, this.PublicKey.ToString());

            }
            else if (string.Equals(fieldName, "SerialNumber") && SerialNumber != null)
            {
                writer.WriteElementString(elementName, this.SerialNumber.ToString());

            }
            else if (string.Equals(fieldName, "Subject") && Subject != null)
            {
                writer.WriteElementString(elementName, this.Subject.ToString());

            }
            else if (string.Equals(fieldName, "Thumbprint") && Thumbprint != null)
            {
                writer.WriteElementString(elementName, this.Thumbprint.ToString());

            }
            else if (string.Equals(fieldName, "UserCode") && UserCode != null)
            {
                writer.WriteElementString(elementName, this.UserCode.ToString());

            }
            else if (string.Equals(fieldName, "UserDisplayName") && UserDisplayName != null)
            {
                writer.WriteElementString(elementName, this.UserDisplayName.ToString());

            }
            else if (string.Equals(fieldName, "ValidFrom"))
            {
                writer.WriteElementString(elementName, _ValidFrom.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));

            }
            else if (string.Equals(fieldName, "ValidTo"))
            {
                writer.WriteElementString(elementName, _ValidTo.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));

            }
        }

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "CertificateData") && CertificateData != null)
            {
                writer.WriteElementString(elementName, Convert.ToBase64String(CertificateData));

            }
            else if (string.Equals(fieldName, "CertificateId"))
            {
                writer.WriteElementString(elementName, this.CertificateId.ToString());

            }
            else if (string.Equals(fieldName, "CertificateRequest") && CertificateRequest != null)
            {
                writer.WriteElementString(elementName, Convert.ToBase64String(CertificateRequest));

            }
            else if (string.Equals(fieldName, "DocumentReference") && DocumentReference != null)
            {
                writer.WriteElementString(elementName, this.DocumentReference.ToString());

            }
            else if (string.Equals(fieldName, "DocumentType") && DocumentType != null)
            {
                writer.WriteElementString(elementName, this.DocumentType.ToString());

            }
            else if (string.Equals(fieldName, "DocumentUID") && DocumentUID != null)
            {
                writer.WriteElementString(elementName, this.DocumentUID.ToString());

            }
            else if (string.Equals(fieldName, "Issuer") && Issuer != null)
            {
                writer.WriteElementString(elementName, this.Issuer.ToString());

            }
            else if (string.Equals(fieldName, "PublicKey") && PublicKey != null)
            {
                writer.WriteElementString(elementName, this.PublicKey.ToString());

            }
            else if (string.Equals(fieldName, "SerialNumber") && SerialNumber != null)
            {
                writer.WriteElementString(elementName, this.SerialNumber.ToString());

            }
            else if (string.Equals(fieldName, "Subject") && Subject != null)
            {
                writer.WriteElementString(elementName, this.Subject.ToString());

            }
            else if (string.Equals(fieldName, "Thumbprint") && Thumbprint != null)
            {
                writer.WriteElementString(elementName, this.Thumbprint.ToString());

            }
            else if (string.Equals(fieldName, "UserCode") && UserCode != null)
            {
                writer.WriteElementString(elementName, this.UserCode.ToString());

            }
            else if (string.Equals(fieldName, "UserDisplayName") && UserDisplayName != null)
            {
                writer.WriteElementString(elementName, this.UserDisplayName.ToString());

            }
            else if (string.Equals(fieldName, "ValidFrom"))
            {
                writer.WriteElementString(elementName, _ValidFrom.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));

            }
            else if (string.Equals(fieldName, "ValidTo"))
            {
                writer.WriteElementString(elementName, _ValidTo.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));

            }
        }

        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (string.Equals(fieldName, "CertificateData"))
            {
                reader.Read();
                CertificateData = Convert.FromBase64String(reader.Value);
                reader.Read();
            }
            else if (string.Equals(fieldName, "CertificateId"))
            {

                reader.Read();
                CertificateId = Convert.ToInt64(reader.Value);
                reader.Read();
            }
            else if (string.Equals(fieldName, "CertificateRequest"))
            {
                reader.Read();
                CertificateRequest = Convert.FromBase64String(reader.Value);
                reader.Read();
            }
            else if (string.Equals(fieldName, "DocumentReference"))
            {

                reader.Read();
                DocumentReference = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "DocumentType"))
            {

                reader.Read();
                DocumentType = (DocumentTypeEnum)Enum.Parse(typeof(DocumentTypeEnum), reader.Value);
                reader.Read();
            }
            else if (string.Equals(fieldName, "DocumentUID"))
            {

                reader.Read();
                DocumentUID = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "Issuer"))
            {

                reader.Read();
                Issuer = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "PublicKey"))
            {

                reader.Read();
                PublicKey = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "SerialNumber"))
            {

                reader.Read();
                SerialNumber = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "Subject"))
            {

                reader.Read();
                Subject = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "Thumbprint"))
            {

                reader.Read();
                Thumbprint = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "UserCode"))
            {

                reader.Read();
                UserCode = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "UserDisplayName"))
            {

                reader.Read();
                UserDisplayName = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "ValidFrom"))
            {

                reader.Read();
                ValidFrom = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                reader.Read();
            }
            else if (string.Equals(fieldName, "ValidTo"))
            {

                reader.Read();
                ValidTo = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                reader.Read();
            }
        }

        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (string.Equals(fieldName, "CertificateData"))
            {
                _CertificateData = Convert.FromBase64String(fieldValue);

            }
            else if (string.Equals(fieldName, "CertificateId"))
            {
                _CertificateId = Convert.ToInt64(fieldValue);

            }
            else if (string.Equals(fieldName, "CertificateRequest"))
            {
                _CertificateRequest = Convert.FromBase64String(fieldValue);

            }
            else if (string.Equals(fieldName, "DocumentReference"))
            {
                _DocumentReference = fieldValue;

            }
            else if (string.Equals(fieldName, "DocumentType"))
            {
                _DocumentType = (DocumentTypeEnum)Enum.Parse(typeof(DocumentTypeEnum), fieldValue);

            }
            else if (string.Equals(fieldName, "DocumentUID"))
            {
                _DocumentUID = fieldValue;

            }
            else if (string.Equals(fieldName, "Issuer"))
            {
                _Issuer = fieldValue;

            }
            else if (string.Equals(fieldName, "PublicKey"))
            {
                _PublicKey = fieldValue;

            }
            else if (string.Equals(fieldName, "SerialNumber"))
            {
                _SerialNumber = fieldValue;

            }
            else if (string.Equals(fieldName, "Subject"))
            {
                _Subject = fieldValue;

            }
            else if (string.Equals(fieldName, "Thumbprint"))
            {
                _Thumbprint = fieldValue;

            }
            else if (string.Equals(fieldName, "UserCode"))
            {
                _UserCode = fieldValue;

            }
            else if (string.Equals(fieldName, "UserDisplayName"))
            {
                _UserDisplayName = fieldValue;

            }
            else if (string.Equals(fieldName, "ValidFrom"))
            {
                _ValidFrom = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);

            }
            else if (string.Equals(fieldName, "ValidTo"))
            {
                _ValidTo = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);

            }
        }

        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }

        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> result = new List<AggregationPropertyInformation>();


            return result;
        }

        public override void MarkCompositionsNew(bool deep)
        {
        }

        #region XML PARSING CONFIGURATION

        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig config = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();




                        config.AddFieldSerialization("Id", attrConfig);


                        config.AddFieldSerialization("VersionNumber", attrConfig);


                        config.AddFieldSerialization("CertificateData", attrConfig);
                        config.AddFieldSerialization("CertificateId", attrConfig);
                        config.AddFieldSerialization("CertificateRequest", attrConfig);
                        config.AddFieldSerialization("DocumentReference", attrConfig);
                        config.AddFieldSerialization("DocumentType", attrConfig);
                        config.AddFieldSerialization("DocumentUID", attrConfig);
                        config.AddFieldSerialization("Issuer", attrConfig);
                        config.AddFieldSerialization("PublicKey", attrConfig);
                        config.AddFieldSerialization("SerialNumber", attrConfig);
                        config.AddFieldSerialization("Subject", attrConfig);
                        config.AddFieldSerialization("Thumbprint", attrConfig);
                        config.AddFieldSerialization("UserCode", attrConfig);
                        config.AddFieldSerialization("UserDisplayName", attrConfig);
                        config.AddFieldSerialization("ValidFrom", attrConfig);
                        config.AddFieldSerialization("ValidTo", attrConfig);
                        _defaultXmlConfig = config;
                    }
                }
            }

            return _defaultXmlConfig;
        }
        #endregion

        public override bool Equals(object other)
        {
            return other is FenlalioCertificate ? Equals((FenlalioCertificate)other, null) : false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public bool Equals(FenlalioCertificate other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        public bool Equals(FenlalioCertificate other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool result = true;
            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions compOpt = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
                    bool compareAllAggregatedObjects = compOpt == null || compOpt.CompareAllValues;

                    if (result && (compOpt == null || compOpt.ShouldCompare("CertificateData")))
                    {
                        if (other.CertificateData == null && this.CertificateData == null) result = true;
                        else if (this.CertificateData != null && other.CertificateData != null) result = this.CertificateData.Equals(other.CertificateData);
                        else result = false;
                    }
                    if (result && (compOpt == null || compOpt.ShouldCompare("CertificateId"))) result = this.CertificateId.Equals(other.CertificateId);
                    if (result && (compOpt == null || compOpt.ShouldCompare("CertificateRequest")))
                    {
                        if (other.CertificateRequest == null && this.CertificateRequest == null) result = true;
                        else if (this.CertificateRequest != null && other.CertificateRequest != null) result = this.CertificateRequest.Equals(other.CertificateRequest);
                        else result = false;
                    }
                    if (result && (compOpt == null || compOpt.ShouldCompare("DocumentReference")))
                    {
                        if (other.DocumentReference == null && this.DocumentReference == null) result = true;
                        else if (this.DocumentReference != null && other.DocumentReference != null) result = this.DocumentReference.Equals(other.DocumentReference);
                        else result = false;
                    }
                    if (result && (compOpt == null || compOpt.ShouldCompare("DocumentType"))) result = (other.DocumentType == null && this.DocumentType == null) || (this.DocumentType != null && other.DocumentType != null && this.DocumentType.Equals(other.DocumentType));
                    if (result && (compOpt == null || compOpt.ShouldCompare("DocumentUID")))
                    {
                        if (other.DocumentUID == null && this.DocumentUID == null) result = true;
                        else if (this.DocumentUID != null && other.DocumentUID != null) result = this.DocumentUID.Equals(other.DocumentUID);
                        else result = false;
                    }
                    if (result && compareAllAggregatedObjects && (compOpt == null || compOpt.ShouldCompare("Id"))) result = this.Id.Equals(other.Id);
                    if (result && (compOpt == null || compOpt.ShouldCompare("Issuer"))) result = (this.Issuer == null && other.Issuer == null) || (this.Issuer != null && other.Issuer != null && this.Issuer.Equals(other.Issuer));
                    if (result && (compOpt == null || compOpt.ShouldCompare("PublicKey"))) result = (this.PublicKey == null && other.PublicKey == null) || (this.PublicKey != null && other.PublicKey != null && this.PublicKey.Equals(other.PublicKey));
                    if (result && (compOpt == null || compOpt.ShouldCompare("SerialNumber"))) result = (this.SerialNumber == null && other.SerialNumber == null) || (this.SerialNumber != null && other.SerialNumber != null && this.SerialNumber.Equals(other.SerialNumber));
                    if (result && (compOpt == null || compOpt.ShouldCompare("Subject"))) result = (this.Subject == null && other.Subject == null) || (this.Subject != null && other.Subject != null && this.Subject.Equals(other.Subject));
                    if (result && (compOpt == null || compOpt.ShouldCompare("Thumbprint")))
                    {
                        if (other.Thumbprint == null && this.Thumbprint == null) result = true;
                        else if (this.Thumbprint != null && other.Thumbprint != null) result = this.Thumbprint.Equals(other.Thumbprint);
                        else result = false;
                    }
                    if (result && (compOpt == null || compOpt.ShouldCompare("UserCode")))
                    {
                        if (other.UserCode == null && this.UserCode == null) result = true;
                        else if (this.UserCode != null && other.UserCode != null) result = this.UserCode.Equals(other.UserCode);
                        else result = false;
                    }
                    if (result && (compOpt == null || compOpt.ShouldCompare("UserDisplayName")))
                    {
                        if (other.UserDisplayName == null && this.UserDisplayName == null) result = true;
                        else if (this.UserDisplayName != null && other.UserDisplayName != null) result = this.UserDisplayName.Equals(other.UserDisplayName);
                        else result = false;
                    }
                    if (result && (compOpt == null || compOpt.ShouldCompare("ValidFrom"))) result = this.ValidFrom.Equals(other.ValidFrom);
                    if (result && (compOpt == null || compOpt.ShouldCompare("ValidTo"))) result = this.ValidTo.Equals(other.ValidTo);
                }
                else result = false;
            }

            return result;
        }

        public override Repository GetRepository()
        {
            return Repository;
        }


        #region AUTO MERGE

        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            FenlalioCertificate castedEntity = (FenlalioCertificate)entity;

            if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
            {
                foreach (string prop in this.DirtyProperties)
                {
                    switch (prop)
                    {
                        case "CertificateData":
                            if (!object.Equals(GetPersistenceValue("CertificateData"), castedEntity.CertificateData)) return false;
                            break;
                        case "CertificateId":
                            if (!GetPersistenceValue("CertificateId").Equals(castedEntity.CertificateId)) return false;
                            break;
                        case "CertificateRequest":
                            if (!object.Equals(GetPersistenceValue("CertificateRequest"), castedEntity.CertificateRequest)) return false;
                            break;
                        case "DocumentReference":
                            if (!object.Equals(GetPersistenceValue("DocumentReference"), castedEntity.DocumentReference)) return false;
                            break;
                        case "DocumentType":
                            if (!object.Equals(GetPersistenceValue("DocumentType"), castedEntity.DocumentType)) return false;
                            break;
                        case "DocumentUID":
                            if (!object.Equals(GetPersistenceValue("DocumentUID"), castedEntity.DocumentUID)) return false;
                            break;
                        case "Issuer":
                            if (!object.Equals(GetPersistenceValue("Issuer"), castedEntity.Issuer)) return false;
                            break;
                        case "PublicKey":
                            if (!object.Equals(GetPersistenceValue("PublicKey"), castedEntity.PublicKey)) return false;
                            break;
                        case "SerialNumber":
                            if (!object.Equals(GetPersistenceValue("SerialNumber"), castedEntity.SerialNumber)) return false;
                            break;
                        case "Subject":
                            if (!object.Equals(GetPersistenceValue("Subject"), castedEntity.Subject)) return false;
                            break;
                        case "Thumbprint":
                            if (!object.Equals(GetPersistenceValue("Thumbprint"), castedEntity.Thumbprint)) return false;
                            break;
                        case "UserCode":
                            if (!object.Equals(GetPersistenceValue("UserCode"), castedEntity.UserCode)) return false;
                            break;
                        case "UserDisplayName":
                            if (!object.Equals(GetPersistenceValue("UserDisplayName"), castedEntity.UserDisplayName)) return false;
                            break;
                        case "ValidFrom":
                            if (!GetPersistenceValue("ValidFrom").Equals(castedEntity.ValidFrom)) return false;
                            break;
                        case "ValidTo":
                            if (!GetPersistenceValue("ValidTo").Equals(castedEntity.ValidTo)) return false;
                            break;
                        default:
                            break;
                    }
                }
            }
            return true;
        }

        public override void MergeVersions(BaseEntity entity)
        {
            FenlalioCertificate castedEntity = (FenlalioCertificate)entity;

            this.CertificateData = castedEntity.CertificateData;
            this.CertificateId = castedEntity.CertificateId;
            this.CertificateRequest = castedEntity.CertificateRequest;
            this.DocumentReference = castedEntity.DocumentReference;
            this.DocumentType = castedEntity.DocumentType;
            this.DocumentUID = castedEntity.DocumentUID;
            this.Issuer = castedEntity.Issuer;
            this.PublicKey = castedEntity.PublicKey;
            this.SerialNumber = castedEntity.SerialNumber;
            this.Subject = castedEntity.Subject;
            this.Thumbprint = castedEntity.Thumbprint;
            this.UserCode = castedEntity.UserCode;
            this.UserDisplayName = castedEntity.UserDisplayName;
            this.ValidFrom = castedEntity.ValidFrom;
            this.ValidTo = castedEntity.ValidTo;
            VersionNumber = castedEntity.VersionNumber;
        }
        #endregion

        protected override void OnAfterPersist()
        {

            base.OnAfterPersist();
        }
        #endregion
        #endregion
        #endregion

        #region Load & fill


        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);

            if (!dr.IsDBNull(dr.GetOrdinal("CertificateData")))
            {
                long length = GetBytes(dr, "CertificateData", 0, null, 0, 0);

                this._CertificateData = new byte[length];

                int bufferSize = int.MaxValue;
                long currentIndex = 0;
                int dstOffset = 0;
                while (currentIndex < length)
                {
                    currentIndex += GetBytes(dr, "CertificateData", dstOffset, this._CertificateData, dstOffset, bufferSize);
                    dstOffset += bufferSize;
                }
            }
            if (!dr.IsDBNull(dr.GetOrdinal("CertificateId"))) this._CertificateId = GetInt64(dr, "CertificateId");
            if (!dr.IsDBNull(dr.GetOrdinal("CertificateRequest")))
            {
                long length = GetBytes(dr, "CertificateRequest", 0, null, 0, 0);

                this._CertificateRequest = new byte[length];

                int bufferSize = int.MaxValue;
                long currentIndex = 0;
                int dstOffset = 0;
                while (currentIndex < length)
                {
                    currentIndex += GetBytes(dr, "CertificateRequest", dstOffset, this._CertificateRequest, dstOffset, bufferSize);
                    dstOffset += bufferSize;
                }
            }
            if (!dr.IsDBNull(dr.GetOrdinal("DocumentReference"))) this._DocumentReference = GetString(dr, "DocumentReference");
            if (!dr.IsDBNull(dr.GetOrdinal("DocumentType"))) this._DocumentType = (DocumentTypeEnum)GetInt32(dr, "DocumentType");
            if (!dr.IsDBNull(dr.GetOrdinal("DocumentUID"))) this._DocumentUID = GetString(dr, "DocumentUID");
            if (!dr.IsDBNull(dr.GetOrdinal("Issuer"))) this._Issuer = GetString(dr, "Issuer");
            if (!dr.IsDBNull(dr.GetOrdinal("PublicKey"))) this._PublicKey = GetString(dr, "PublicKey");
            if (!dr.IsDBNull(dr.GetOrdinal("SerialNumber"))) this._SerialNumber = GetString(dr, "SerialNumber");
            if (!dr.IsDBNull(dr.GetOrdinal("Subject"))) this._Subject = GetString(dr, "Subject");
            if (!dr.IsDBNull(dr.GetOrdinal("Thumbprint"))) this._Thumbprint = GetString(dr, "Thumbprint");
            if (!dr.IsDBNull(dr.GetOrdinal("UserCode"))) this._UserCode = GetString(dr, "UserCode");
            if (!dr.IsDBNull(dr.GetOrdinal("UserDisplayName"))) this._UserDisplayName = GetString(dr, "UserDisplayName");
            if (!dr.IsDBNull(dr.GetOrdinal("ValidFrom"))) this._ValidFrom = GetDateTime(dr, "ValidFrom");
            if (!dr.IsDBNull(dr.GetOrdinal("ValidTo"))) this._ValidTo = GetDateTime(dr, "ValidTo");

        }
        #endregion

        #region Indexing

        public static bool IsIndexable
        {
            get { return false; }
        }
        #endregion

        #region Validation

        public virtual void Validate()
        {
        }

        #endregion
    } // end of FenlalioCertificateGenerated
}
