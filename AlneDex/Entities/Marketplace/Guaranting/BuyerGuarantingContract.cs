// Stand-in for the product's marketplace entities: a buyer's guaranting contract, with its state, the buyer's company
// reference that owns it, the financial entity that guarantees it, its plafond and its reference there (the balance of the contract is a
// GuarantingBalance that names it).
namespace AlneDex.Entities.Marketplace.Guaranting
{
    using System.Data;
    using System.Globalization;
    using System.IO;
    using System.Xml;
    using Fenlalio.CommonLibrary.Entities;

    public class BuyerGuarantingContract : BuyerGuarantingContractGenerated
    {
        private GuarantingContractStateEnum state;
        private long ownerId;
        private string plafondCurrencyCode;
        private GuarantingBalance balance;
        private long financialEntityId;
        private decimal plafond;
        private string externalReference;

        public GuarantingContractStateEnum State
        {
            get { return state; }
            set { Set("State", ref state, value); }
        }

        /// <summary>The id of the buyer's company reference (CompanyRef) that holds the contract.</summary>
        public long OwnerId
        {
            get { return ownerId; }
            set { Set("OwnerId", ref ownerId, value); }
        }

        /// <summary>The currency of the contract's plafond (e.g. EUR).</summary>
        public string PlafondCurrencyCode
        {
            get { return plafondCurrencyCode; }
            set { Set("PlafondCurrencyCode", ref plafondCurrencyCode, value); }
        }

        /// <summary>The id of the financial entity's company reference (CompanyRef) that guarantees the contract.</summary>
        public long FinancialEntityId
        {
            get { return financialEntityId; }
            set { Set("FinancialEntityId", ref financialEntityId, value); }
        }

        /// <summary>The amount the financial entity guarantees to the buyer under the contract.</summary>
        public decimal Plafond
        {
            get { return plafond; }
            set { Set("Plafond", ref plafond, value); }
        }

        /// <summary>The contract's reference at its financial entity.</summary>
        public string ExternalReference
        {
            get { return externalReference; }
            set { Set("ExternalReference", ref externalReference, value); }
        }

        /// <summary>Writes the contract as an XML element with its fields as attributes (the content its events time-stamp).</summary>
        public void SerializeToXml(Stream stream)
        {
            using (XmlWriter writer = XmlWriter.Create(stream))
            {
                writer.WriteStartElement("BuyerGuarantingContract");
                writer.WriteAttributeString("Id", Id.ToString(CultureInfo.InvariantCulture));
                writer.WriteAttributeString("State", State.ToString());
                writer.WriteAttributeString("OwnerId", OwnerId.ToString(CultureInfo.InvariantCulture));
                writer.WriteAttributeString("FinancialEntityId", FinancialEntityId.ToString(CultureInfo.InvariantCulture));
                writer.WriteAttributeString("Plafond", Plafond.ToString(CultureInfo.InvariantCulture));
                writer.WriteAttributeString("PlafondCurrencyCode", PlafondCurrencyCode ?? string.Empty);
                writer.WriteAttributeString("ExternalReference", ExternalReference ?? string.Empty);
                writer.WriteEndElement();
            }
        }

        /// <summary>The amount of the buyer's invoices that belong to no financial dossier (not kept).</summary>
        public decimal AmountInvoicesWithoutDossier { get; set; }

        public BaseEntityAuditFields AuditFields { get; set; }

        /// <summary>The balance of the contract, read from the database when first asked for (null when it has none).</summary>
        public GuarantingBalance Balance
        {
            get
            {
                if (balance == null && !IsNew)
                {
                    balance = GuarantingBalance.Repository.GetByBuyerGuarantingContract(Id);
                }
                return balance;
            }
            set { balance = value; }
        }

        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            state = (GuarantingContractStateEnum)GetInt32(dr, "State");
            ownerId = GetNullableInt64(dr, "OwnerId") ?? 0;
            financialEntityId = GetNullableInt64(dr, "FinancialEntityId") ?? 0;
            plafond = GetDecimal(dr, "Plafond");
            externalReference = dr.IsDBNull(dr.GetOrdinal("ExternalReference")) ? null : System.Convert.ToString(dr.GetValue(dr.GetOrdinal("ExternalReference")));
            plafondCurrencyCode = dr.IsDBNull(dr.GetOrdinal("PlafondCurrencyCode")) ? null : System.Convert.ToString(dr.GetValue(dr.GetOrdinal("PlafondCurrencyCode")));
        }
    }
}
