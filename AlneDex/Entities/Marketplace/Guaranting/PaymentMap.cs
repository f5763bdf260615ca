// Stand-in for the product's marketplace entities: a payment map, the list of financial documents (its
// Documents) that a buyer (its Owner, a company reference) sends for payment, its state, and the document
// its signers sign (FileToSign).
namespace AlneDex.Entities.Marketplace.Guaranting
{
    using System;
    using System.Data;
    using System.Globalization;
    using System.Xml;
    using AlneDex.Entities.Marketplace.References;
    using AlneDex.Entities.Marketplace.Tendering;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Documents;
    using Fenlalio.CommonLibrary.Serialization;

    public class PaymentMap : GuarantingEntity
    {
        private static PaymentMapRepository repository;

        private PaymentMapStateEnum state;
        private long? uniqueIdentifier;
        private long ownerId;
        private long? fileToSignId;
        private DateTime timestamp;
        private EntityList<FinancialDocument> documents;
        private CompanyRef owner;
        private Document fileToSign;

        public static PaymentMapRepository Repository
        {
            get
            {
                lock (typeof(PaymentMap))
                {
                    if (repository == null)
                    {
                        repository = new PaymentMapRepository();
                        repository.Initialize();
                    }
                    return repository;
                }
            }
        }

        public PaymentMapStateEnum State
        {
            get { return state; }
            set { Set("State", ref state, value); }
        }

        /// <summary>The map's number as its users know it (from the payment maps' counter).</summary>
        public long? UniqueIdentifier
        {
            get { return uniqueIdentifier; }
            set { Set("UniqueIdentifier", ref uniqueIdentifier, value); }
        }

        /// <summary>The id of the buyer's company reference that owns the map.</summary>
        public long OwnerId
        {
            get { return ownerId; }
            set { Set("OwnerId", ref ownerId, value); owner = null; }
        }

        /// <summary>The buyer's company reference that owns the map, read when first asked for.</summary>
        public CompanyRef Owner
        {
            get
            {
                if (owner == null)
                {
                    owner = CompanyRef.Repository.GetById(OwnerId);
                }
                return owner;
            }
        }

        /// <summary>The id of the stored document that the map's signers sign, if any.</summary>
        public long? FileToSignId
        {
            get { return fileToSignId; }
            set { Set("FileToSignId", ref fileToSignId, value); fileToSign = null; }
        }

        /// <summary>The document that the map's signers sign, with its signatures (null when there is none).</summary>
        public Document FileToSign
        {
            get
            {
                if (fileToSign == null && FileToSignId.HasValue)
                {
                    fileToSign = Document.Repository.GetById(FileToSignId.Value);
                }
                return fileToSign;
            }
        }

        /// <summary>Who made the map (read with the map; a new map takes it from its author).</summary>
        public BaseEntityAuditFields AuditFields { get; set; }

        /// <summary>When the map was last stored.</summary>
        public DateTime Timestamp
        {
            get { return timestamp; }
        }

        /// <summary>The documents of the map, read from the database when first asked for.</summary>
        public EntityList<FinancialDocument> Documents
        {
            get
            {
                if (documents == null && !IsNew)
                {
                    documents = FinancialDocument.Repository.GetByPaymentMap(Id);
                }
                return documents;
            }
        }

        /// <summary>
        /// Writes the map as an XML element: its fields as attributes and a child element for each of its documents (the
        /// content that its signers sign). No caller asks for another layout than this one (config).
        /// </summary>
        public void SerializeToXml(XmlWriter writer, XmlSerializationConfig config)
        {
            writer.WriteStartElement("PaymentMap");
            writer.WriteAttributeString("Id", Id.ToString(CultureInfo.InvariantCulture));
            writer.WriteAttributeString("UniqueIdentifier", UniqueIdentifier.HasValue ? UniqueIdentifier.Value.ToString(CultureInfo.InvariantCulture) : string.Empty);
            writer.WriteAttributeString("State", State.ToString());
            writer.WriteAttributeString("OwnerId", OwnerId.ToString(CultureInfo.InvariantCulture));
            foreach (FinancialDocument document in Documents ?? new EntityList<FinancialDocument>())
            {
                writer.WriteStartElement("FinancialDocument");
                writer.WriteAttributeString("Id", document.Id.ToString(CultureInfo.InvariantCulture));
                writer.WriteAttributeString("Type", document.Type.ToString());
                writer.WriteAttributeString("State", document.State.ToString());
                writer.WriteAttributeString("Amount", document.Amount.ToString(CultureInfo.InvariantCulture));
                writer.WriteAttributeString("SupplierCompanyId", document.SupplierCompanyId.HasValue ? document.SupplierCompanyId.Value.ToString(CultureInfo.InvariantCulture) : string.Empty);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            state = (PaymentMapStateEnum)GetInt32(dr, "State");
            uniqueIdentifier = GetNullableInt64(dr, "UniqueIdentifier");
            ownerId = GetNullableInt64(dr, "OwnerId") ?? 0;
            fileToSignId = GetNullableInt64(dr, "FileToSignId");
            timestamp = Convert.ToDateTime(dr.GetValue(dr.GetOrdinal("Timestamp")));
            AuditFields = new BaseEntityAuditFields
            {
                CreateAuthor = dr.IsDBNull(dr.GetOrdinal("CreateAuthor")) ? null : Convert.ToString(dr.GetValue(dr.GetOrdinal("CreateAuthor"))),
            };
        }
    }
}
