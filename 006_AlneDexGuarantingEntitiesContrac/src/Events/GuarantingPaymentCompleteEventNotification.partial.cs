/*
 * Supplies buyer, supplier and contract data for a guaranting event tied to an
 * ImportPaymentMapFromDORNEFENBusinessTransaction. The seven-argument constructor stores a buyer
 * code, a supplier code and an optional financial dossier id. Each related record is loaded lazily
 * by a private property the first time an override reads it, then cached in a field, and a lookup
 * that returns null throws EventException. With a dossier id, the procurement contract drives the
 * timestamp data, reference, description and unique identifier; without one, these fall back to
 * the buyer's active guaranting contract and the buyer's name. The buyer comes from the CompanyRef
 * repository, while the supplier comes from the companies service.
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
    public class GuarantingAntecipationAvailableEventNotification : GuarantingAntecipationAvailableEventNotificationGenerated
    {
        private GetCompanyEventDataByCodeQueryResultSetDataContract _supplier;
        private CompanyRef _buyer;
        private FinancialDossier _financialDossier;
        private ProcurementContract _procurementContract;
        private BuyerGuarantingContract _buyerGuarantingContract;
        private GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetDataContract _contractNotice;
        private string _buyerCode;
        private string _supplierCode;
        private long? _financialDossierId;

        /// <summary>
        /// Leaves both codes and the dossier id unset. As a result, FinancialDossier,
        /// ProcurementContract and ContractNotice return null, and the timestamp overrides take
        /// their guaranting-contract branch.
        /// </summary>
        public GuarantingAntecipationAvailableEventNotification(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, ImportPaymentMapFromDORNEFENBusinessTransaction bt) : base(applicationInfo, sessionInfo, processInfo, bt)
        {}

        /// <summary>
        /// A null p_financialDossierId makes every dossier-based property return null, which
        /// selects the fallback to the buyer's active guaranting contract.
        /// </summary>
        public GuarantingAntecipationAvailableEventNotification(string p_buyerCode, string p_supplierCode, long? p_financialDossierId, ApplicationInfo p_applicationInfo, SessionInfo p_sessionInfo, ProcessInfo p_processInfo, ImportPaymentMapFromDORNEFENBusinessTransaction p_businessTransaction) : base(p_applicationInfo, p_sessionInfo, p_processInfo, p_businessTransaction)
        {
            this._buyerCode = p_buyerCode;
            this._supplierCode = p_supplierCode;
            this._financialDossierId = p_financialDossierId;
        }

        /// <summary>
        /// Loads only when a dossier is available, and returns null on each read while there is
        /// none. A found contract is cached. A dossier whose ProcurementContractUniqueIdentifier
        /// matches no contract throws EventException, quoting that identifier.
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
        /// Queries the repository only when an id was given. A given id that finds no dossier
        /// throws instead of returning null, so a null result from this property always means no id
        /// was supplied.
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
        /// Looked up by the stored buyer code. A null result throws, so the cached value is never
        /// null once set.
        /// </summary>
        private CompanyRef Buyer
        {
            get
            {
                if (this._buyer == null)
                {
                    this._buyer = CompanyRef.Repository.GetCompanyRefByCode(this._buyerCode);
                    if (this._buyer == null)
                    {
                        throw new EventException(string.Format("Could not load buyer with code '{0}'", this._buyerCode));
                    }
                }

                return this._buyer;
            }
        }

        /// <summary>
        /// Fetched through the companies service rather than a repository. The using block disposes
        /// the proxy before the result is checked. Only a non-null result is cached; a failed
        /// lookup throws and leaves the field null, so a later read calls the service again.
        /// </summary>
        private GetCompanyEventDataByCodeQueryResultSetDataContract Supplier
        {
            get
            {
                if (this._supplier == null)
                {

                    using (CompaniesServiceClient proxy = new CompaniesServiceClient())
                    {
                        GetCompanyEventDataByCodeRequestMessage request = new GetCompanyEventDataByCodeRequestMessage(BT);
                        request.CompanyCode = _supplierCode;
                        GetCompanyEventDataByCodeResponseMessage response = proxy.GetCompanyEventDataByCode(request);
                        this._supplier = response.QueryResult;
                    }

                    if (this._supplier == null)
                    {
                        throw new EventException(string.Format("Could not load supplier with code '{0}'", this._supplierCode));
                    }
                }

                return this._supplier;
            }
        }

        /// <summary>
        /// Reading Buyer.Code forces the buyer to load first, so a missing buyer throws before the
        /// contract lookup. The error message also uses Buyer.Name.
        /// </summary>
        private BuyerGuarantingContract BuyerGuarantingContract
        {
            get
            {
                if (this._buyerGuarantingContract == null)
                {
                    this._buyerGuarantingContract =
                        BuyerGuarantingContract.Repository.GetActiveBuyerGuarantingContractByCompanyCode(this.Buyer.Code);
                    if (this._buyerGuarantingContract == null)
                    {
                        throw new EventException(string.Format("Could not load buyer guaranting contract for buyer with Name '{0}'", this.Buyer.Name));
                    }
                }

                return this._buyerGuarantingContract;
            }
        }

        /// <summary>
        /// The conditions short-circuit in order. Without a dossier id, ProcurementContract is
        /// never touched. A blank RequestUniqueIdentifier also skips the service call. In both
        /// cases null is returned, and getMarket falls back to the supplier's main market code.
        /// Once a notice is cached, the service is not called again.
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
                        // FirstOrDefault() yields null on an empty item list, which the null check
                        // below turns into an EventException.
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
        /// Writes the procurement contract as XML, or the buyer's active guaranting contract when
        /// there is no procurement contract. ToArray copies the bytes out while the stream is still
        /// open.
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
        /// was serialized: the procurement contract's Reference, or otherwise the guaranting
        /// contract's ExternalReference.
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
        /// Without a procurement contract, the description is built from the buyer's name. For
        /// example, a buyer named "Alpha" gives "Guaranting Alpha".
        /// </summary>
        protected override string GetTimeStampDocDescription()
        {
            if (this.ProcurementContract == null)
            {
                return string.Format("Guaranting {0}", this.Buyer.Name);
            }

            return this.ProcurementContract.Description;
        }

        protected override string GetProviderName()
        {
            return "FenlalioTSA";
        }

        protected override string getBuyerName()
        {
            return this.Buyer.Name;
        }

        /// <summary>
        /// Returns an empty string when there is no procurement contract. A non-null
        /// ProcurementContract can only come from a loaded FinancialDossier, so the dossier read
        /// here is never null.
        /// </summary>
        protected override string getUniqueIdentifier()
        {
            if (this.ProcurementContract == null)
            {
                return string.Empty;
            }

            return this.FinancialDossier.ProcurementContractUniqueIdentifier.ToString();
        }

        protected override string getSupplierCode()
        {
            return this._supplierCode;
        }

        protected override string getMarketplace()
        {
            return this.Supplier.MarketplaceCode;
        }

        /// <summary>
        /// A null, empty or whitespace-only language code becomes "EN"; any other value is returned
        /// unchanged.
        /// </summary>
        protected override string getLanguage()
        {
            if (string.IsNullOrWhiteSpace(this.Supplier.LanguageCode))
            {
                return "EN";
            }

            return this.Supplier.LanguageCode;
        }

        /// <summary>
        /// Uses the contract notice's market when a notice was found, and otherwise the supplier's
        /// main market code.
        /// </summary>
        protected override string getMarket()
        {
            if (this.ContractNotice != null)
            {
                return this.ContractNotice.Market;
            }

            return this.Supplier.MainMarketCode;
        }
    }
}
