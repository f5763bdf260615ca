/*
 * Supplies the hook values that GuarantingPaymentCompleteEventNotificationGenerated.RaiseEvent
 * reads when raising the payment-complete event. The seven-argument constructor stores a buyer
 * code, a supplier code and an optional financial dossier id. Each related record is loaded lazily
 * by a private property on first read, then cached in a field, and a lookup that returns null
 * throws EventException. The supplier comes from the CompanyRef repository, while the buyer comes
 * from the companies service. With a dossier id, the procurement contract drives the timestamp
 * data, reference, description and unique identifier; without one, these fall back to the buyer's
 * active guaranting contract and the buyer's company name.
 */
using AlneDex.Archive.Client;
using AlneDex.Entities.Marketplace.Guaranting;
using AlneDex.Entities.Marketplace.References;
using AlneDex.Entities.Marketplace.Tendering;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Tendering;
using System.IO;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Events;
using Fenlalio.CommonLibrary.EntitiesBase.CommonLog;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Utils;

namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions.Events
{
    public class GuarantingPaymentCompleteEventNotification : GuarantingPaymentCompleteEventNotificationGenerated
    {
        private CompanyRef _supplier;
        private GetCompanyEventDataByCodeQueryResultSetDataContract _buyer;
        private FinancialDossier _financialDossier;
        private ProcurementContract _procurementContract;
        private BuyerGuarantingContract _buyerGuarantingContract;
        private GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetDataContract _contractNotice;
        private string _buyerCode;
        private string _supplierCode;
        private long? _financialDossierId;

        /// <summary>
        /// Leaves both codes and the dossier id unset. The dossier-based properties then return
        /// null, and the timestamp hooks take their guaranting-contract branch.
        /// </summary>
        public GuarantingPaymentCompleteEventNotification(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, ImportPaymentMapFromDORNEFENBusinessTransaction bt) : base(applicationInfo, sessionInfo, processInfo, bt)
        { }

        /// <summary>
        /// A null p_financialDossierId makes FinancialDossier, ProcurementContract and
        /// ContractNotice return null for the whole lifetime of the instance.
        /// </summary>
        public GuarantingPaymentCompleteEventNotification(string p_buyerCode, string p_supplierCode, long? p_financialDossierId, ApplicationInfo p_applicationInfo, SessionInfo p_sessionInfo, ProcessInfo p_processInfo, ImportPaymentMapFromDORNEFENBusinessTransaction p_businessTransaction) : base(p_applicationInfo, p_sessionInfo, p_processInfo, p_businessTransaction)
        {
            this._buyerCode = p_buyerCode;
            this._supplierCode = p_supplierCode;
            this._financialDossierId = p_financialDossierId;
        }

        /// <summary>
        /// Read by getMarket, the last hook RaiseEvent calls. Checking the dossier id first avoids
        /// any repository call when there is none. A blank RequestUniqueIdentifier also returns
        /// null, so the market falls back to the buyer's main market code.
        /// </summary>
        private GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetDataContract ContractNotice
        {
            get
            {
                if (this._financialDossierId.HasValue && this.ProcurementContract != null && !string.IsNullOrWhiteSpace(this.ProcurementContract.RequestUniqueIdentifier) && this._contractNotice == null)
                {
                    using (TenderingServiceClient proxy = new TenderingServiceClient())
                    {
                        GetContractNoticeInfoRequestMessage request = new GetContractNoticeInfoRequestMessage(BT);
                        request.RequestUniqueIdentifier = ProcurementContract.RequestUniqueIdentifier;
                        GetContractNoticeInfoResponseMessage response = proxy.GetContractNoticeInfo(request);
                        // FirstOrDefault() yields null on an empty list, which the null check below
                        // turns into an EventException.
                        this._contractNotice = response.ContractNotice.Items.FirstOrDefault();
                    }

                    if (this._contractNotice == null)
                    {
                        throw new EventException(string.Format("Could not load contract notice with identifier '{0}'", this.ProcurementContract.RequestUniqueIdentifier));
                    }
                }

                return this._contractNotice;
            }
        }

        /// <summary>
        /// Returns null while there is no dossier. A found contract is cached. A dossier whose
        /// ProcurementContractUniqueIdentifier matches no contract throws EventException, quoting
        /// that identifier.
        /// </summary>
        private ProcurementContract ProcurementContract
        {
            get
            {
                if (FinancialDossier != null && this._procurementContract == null)
                {
                    this._procurementContract =
                        ProcurementContract.Repository.GetByUniqueIdentifier(FinancialDossier.ProcurementContractUniqueIdentifier);
                    if (this._procurementContract == null)
                    {
                        throw new EventException(string.Format("Could not load procurement contract with unique Identifier '{0}'", FinancialDossier.ProcurementContractUniqueIdentifier));
                    }
                }

                return this._procurementContract;
            }
        }

        /// <summary>
        /// Queries the repository only when an id was given. A given id that finds nothing throws,
        /// so a null result here always means no id was supplied.
        /// </summary>
        private FinancialDossier FinancialDossier
        {
            get
            {
                if (this._financialDossierId.HasValue && this._financialDossier == null)
                {
                    this._financialDossier = FinancialDossier.Repository.GetById(this._financialDossierId.Value);
                    if (this._financialDossier == null)
                    {
                        throw new EventException(string.Format("Could not load financial dossier with id '{0}'", this._financialDossierId.Value));
                    }
                }

                return this._financialDossier;
            }
        }

        /// <summary>
        /// Looked up by the stored supplier code. A null result throws, so the cached value is
        /// never null once set.
        /// </summary>
        private CompanyRef Supplier
        {
            get
            {
                if (this._supplier == null)
                {
                    this._supplier = CompanyRef.Repository.GetCompanyRefByCode(this._supplierCode);
                    if (this._supplier == null)
                    {
                        throw new EventException(string.Format("Could not load supplier with code '{0}'", this._supplierCode));
                    }
                }

                return this._supplier;
            }
        }

        /// <summary>
        /// Fetched through the companies service. The using block disposes the proxy before the
        /// result is checked. A null result throws instead of being cached, so a later read calls
        /// the service again.
        /// </summary>
        private GetCompanyEventDataByCodeQueryResultSetDataContract Buyer
        {
            get
            {
                if (this._buyer == null)
                {

                    using (CompaniesServiceClient proxy = new CompaniesServiceClient())
                    {
                        GetCompanyEventDataByCodeRequestMessage request = new GetCompanyEventDataByCodeRequestMessage(BT);
                        request.CompanyCode = _buyerCode;
                        GetCompanyEventDataByCodeResponseMessage response = proxy.GetCompanyEventDataByCode(request);
                        this._buyer = response.QueryResult;
                    }

                    if (this._buyer == null)
                    {
                        throw new EventException(string.Format("Could not load buyer with code '{0}'", this._buyerCode));
                    }
                }

                return this._buyer;
            }
        }

        /// <summary>
        /// Looked up directly by the stored buyer code. Buyer is loaded only to put the company
        /// name into the error message when no active contract exists.
        /// </summary>
        private BuyerGuarantingContract BuyerGuarantingContract
        {
            get
            {
                if (this._buyerGuarantingContract == null)
                {
                    this._buyerGuarantingContract =
                        BuyerGuarantingContract.Repository.GetActiveBuyerGuarantingContractByCompanyCode(this._buyerCode);
                    if (this._buyerGuarantingContract == null)
                    {
                        throw new EventException(string.Format("Could not load buyer guaranting contract for buyer with Name '{0}'", this.Buyer.CompanyName));
                    }
                }

                return this._buyerGuarantingContract;
            }
        }

        /// <summary>
        /// RaiseEvent calls this hook first, so the dossier and contract loads happen here. A
        /// missing record therefore throws before any timestamp reference is requested. The
        /// returned XML bytes are what RaiseEvent hashes with SHA-256.
        /// </summary>
        protected override byte[] GetTimeStampData()
        {
            using (MemoryStream stream = new MemoryStream())
            {
                if (this.ProcurementContract != null)
                {
                    this.ProcurementContract.SerializeToXml(stream);
                }
                else
                {
                    this.BuyerGuarantingContract.SerializeToXml(stream);
                }
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Uses the same null test as GetTimeStampData, so the reference names the document that
        /// was hashed: the procurement contract's Reference, or otherwise the guaranting contract's
        /// ExternalReference.
        /// </summary>
        protected override string GetTimeStampDocReference()
        {
            if (this.ProcurementContract == null)
            {
                return this.BuyerGuarantingContract.ExternalReference;
            }

            return this.ProcurementContract.Reference;
        }

        /// <summary>
        /// Without a procurement contract, the description is built from the buyer's company name.
        /// For example, "Alpha" gives "Guaranting Alpha".
        /// </summary>
        protected override string GetTimeStampDocDescription()
        {
            if (this.ProcurementContract == null)
            {
                return string.Format("Guaranting {0}", this.Buyer.CompanyName);
            }

            return this.ProcurementContract.Description;
        }

        protected override string GetProviderName()
        {
            return "FenlalioTSA";
        }

        /// <summary>
        /// Returns the code given to the constructor without loading the buyer. RaiseEvent stores
        /// it under "BuyerCode".
        /// </summary>
        protected override string getBuyerCode()
        {
            return this._buyerCode;
        }

        /// <summary>
        /// Returns an empty string when there is no procurement contract. A non-null
        /// ProcurementContract implies FinancialDossier is loaded, so the dossier read here is
        /// never null.
        /// </summary>
        protected override string getUniqueIdentifier()
        {
            if (this.ProcurementContract == null)
            {
                return string.Empty;
            }

            return this.FinancialDossier.ProcurementContractUniqueIdentifier.ToString();
        }

        /// <summary>
        /// Forces the supplier lookup, so a supplier code that matches no company throws at this
        /// point in RaiseEvent.
        /// </summary>
        protected override string getSupplierName()
        {
            return this.Supplier.Name;
        }

        protected override string getMarketplace()
        {
            return this.Buyer.MarketplaceCode;
        }

        /// <summary>
        /// A null, empty or whitespace-only language code becomes "EN"; any other value is returned
        /// unchanged.
        /// </summary>
        protected override string getLanguage()
        {
            if (string.IsNullOrWhiteSpace(this.Buyer.LanguageCode))
            {
                return "EN";
            }

            return this.Buyer.LanguageCode;
        }

        /// <summary>
        /// Uses the contract notice's market when a notice was found, and otherwise the buyer's
        /// main market code.
        /// </summary>
        protected override string getMarket()
        {
            if (this.ContractNotice != null)
            {
                return this.ContractNotice.Market;
            }

            return this.Buyer.MainMarketCode;
        }
    }
}
