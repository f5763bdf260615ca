/*
 * Defines five business transactions over the Logging and FenlalioCertificate repositories. Each
 * is split into an abstract class and a concrete subclass. The abstract class fixes the default
 * transaction name, the Input and Output properties and credit reporting. The concrete subclass
 * adds a constructor that takes a parent transaction and, in three cases, the ExecuteInternal
 * body. The two CUD transactions put creates, updates and deleted ids into one repository Save and
 * echo the saved entities back in Output. GenerateCertificate and GenerateCertificateFromRequest
 * call the EldeDex service client, read the returned certificate through X509Certificate2, and
 * write a FenlalioCertificate row and a Logging row inside one TransactionScope, while
 * GetCertificateData queries stored certificates and then logs the request; these three catch
 * every exception inside their try block into Output.Error instead of throwing, so callers learn
 * the outcome from Output.
 */
using System;
using AlneDex.Entities.EldeDex.Eldedex;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Reflection;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.ExceptionHandling;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Query;
using AlneDex.Entities.EldeDex.Eldedex;


namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions
{
    
    /// <summary>
    /// Business Transaction Logging of type CUD.
    /// </summary>
    public abstract class CUDLoggingBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed transaction name "EldeDex.Eldedex.CUDLogging" and passes false for the
        /// billable flag; the second constructor lets the caller choose both.
        /// </summary>
        public CUDLoggingBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
                    : base("EldeDex.Eldedex.CUDLogging", applicationInfo, sessionInfo, processInfo, false)
        {
          // SetEventInfo also runs in every CUDLoggingBusinessTransaction constructor body, so
          // building the concrete class calls it twice, once from each level.
          SetEventInfo();
        }

        /// <summary>
        /// Passes the caller's name and billable flag straight to the base; CreditQueueManagement
        /// later derives the event name from the transaction's Name.
        /// </summary>
        public CUDLoggingBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
                    : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
          SetEventInfo();
        }


        #region Input and Output

        /// <summary>
        /// Must be set before execution, because ExecuteInternal reads Input without a null check.
        /// </summary>
        public CUDLoggingBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// Assigned only after the Save in ExecuteInternal returns, so if Save throws it still
        /// holds null or the value from an earlier run.
        /// </summary>
        public CUDLoggingBusinessTransactionOuput Output { get; set; }

        #endregion

        #region Overrides

        /// <summary>
        /// Creates and updates go into one EntityList and delete ids go into its RemovedIds, so a
        /// single repository Save handles all three kinds of change. Example: two entities to
        /// create, one to update and three ids to delete give a list of three entities carrying
        /// three removed ids, saved in one call.
        /// </summary>
        protected override void ExecuteInternal()
        {
            EntityList<Logging> entitiesForSave = new EntityList<Logging>();
            // A null list and an empty list are treated alike and skipped; if all three are null
            // or empty, Save still runs with an empty list.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                entitiesForSave.AddRange(Input.EntitiesToCreate);
            }

            // Updated entities join the same list as created ones, and this method passes no
            // marker telling the two groups apart.
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                entitiesForSave.AddRange(Input.EntitiesToUpdate);
            }

            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                // Deletes are passed only as ids. They are not echoed in Output.
                entitiesForSave.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            // No exception is caught here, so a failing Save reaches the caller and the Output
            // assignment below never happens for this run.
            LoggingGenerated.Repository.Save(entitiesForSave);

            // The output lists mirror the input lists; nothing is read back from the repository.
            Output = new CUDLoggingBusinessTransactionOuput();
            // CreatedEntities and UpdatedEntities stay null, not empty, when the matching input
            // list is null or empty, so readers must null-check them. Example: one entity to
            // create and none to update yields CreatedEntities with one item and UpdatedEntities
            // null.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<Logging>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<Logging>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

        /// <summary>
        /// Reports this run to the credit helper with the event name formed from Name plus "Event";
        /// for the default name that gives "EldeDex.Eldedex.CUDLoggingEvent". The detail argument
        /// is CreditInfoDetail, or the run's UniqueId text when CreditInfoDetail is null, empty or
        /// whitespace only.
        /// </summary>
        protected override void CreditQueueManagement()
        {
          Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(),
            this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }

        #endregion
    }

    
    /// <summary>
    /// Business Transaction Logging of type CUD.
    /// </summary>
    public class CUDLoggingBusinessTransaction : CUDLoggingBusinessTransactionGenerated
    {
        /// <summary>
        /// Chains to the base constructor that applies the default name and the non-billable
        /// setting.
        /// </summary>
        public CUDLoggingBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) :
                    base(applicationInfo, sessionInfo, processInfo)
        {
          SetEventInfo();
        }
        /// <summary>
        /// Copies ApplicationInfo, SessionInfo and ProcessInfo from the parent, so the child runs
        /// in the same context. The parent's name and billable flag are not carried over; the
        /// defaults apply. A null parent throws NullReferenceException while the base arguments are
        /// evaluated.
        /// </summary>
        public CUDLoggingBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) :
          base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
          SetEventInfo();
        }
        /// <summary>
        /// Forwards a custom name and billable flag to the base.
        /// </summary>
        public CUDLoggingBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) :
                    base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
          SetEventInfo();
        }
    }

    
    /// <summary>
    /// Business Transaction Logging Input.
    /// </summary>
    public class CUDLoggingBusinessTransactionInputGenerated
    {
        /// <summary>
        /// ExecuteInternal adds nothing for a null or empty list; otherwise these entities are
        /// saved and returned in Output.CreatedEntities.
        /// </summary>
        public CustomList<Logging> EntitiesToCreate { get; set; }
        public CustomList<Logging> EntitiesToUpdate { get; set; }
        /// <summary>
        /// Ids of rows to delete; they go into RemovedIds of the saved list and do not appear in
        /// the output.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
    }

    
    /// <summary>
    /// Business Transaction Logging Input.
    /// </summary>
    public class CUDLoggingBusinessTransactionInput : CUDLoggingBusinessTransactionInputGenerated { }

    
    /// <summary>
    /// Business Transaction Logging Output.
    /// </summary>
    public class CUDLoggingBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// Null when the run created nothing; otherwise it holds the entities that were passed in
        /// Input.EntitiesToCreate.
        /// </summary>
        public CustomList<Logging> CreatedEntities { get; set; }
        public CustomList<Logging> UpdatedEntities { get; set; }
    }

    
    /// <summary>
    /// Business Transaction Logging Output.
    /// </summary>
    public class CUDLoggingBusinessTransactionOuput : CUDLoggingBusinessTransactionOuputGenerated { }

    
    /// <summary>
    /// Business Transaction FenlalioCertificate of type CUD.
    /// </summary>
    public abstract class CUDFenlalioCertificateBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Same pattern as CUDLogging, with the default name
        /// "EldeDex.Eldedex.CUDFenlalioCertificate" and no billing.
        /// </summary>
        public CUDFenlalioCertificateBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
                    : base("EldeDex.Eldedex.CUDFenlalioCertificate", applicationInfo, sessionInfo, processInfo, false)
        {
          SetEventInfo();
        }

        public CUDFenlalioCertificateBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
                    : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
          SetEventInfo();
        }


        #region Input and Output

        /// <summary>
        /// Must be set before execution; ExecuteInternal reads it without a null check.
        /// </summary>
        public CUDFenlalioCertificateBusinessTransactionInput Input { get; set; }
        public CUDFenlalioCertificateBusinessTransactionOuput Output { get; set; }

        #endregion

        #region Overrides

        /// <summary>
        /// Applies the same batching as the CUD Logging transaction to FenlalioCertificate rows:
        /// created and updated entities plus removed ids go into one list and one Save call.
        /// </summary>
        protected override void ExecuteInternal()
        {
            EntityList<FenlalioCertificate> entitiesForSave = new EntityList<FenlalioCertificate>();
            // Null and empty lists are skipped alike; an empty list still reaches Save when all
            // three are empty.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                entitiesForSave.AddRange(Input.EntitiesToCreate);
            }

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                entitiesForSave.AddRange(Input.EntitiesToUpdate);
            }

            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                // Only ids are passed for deletion, and they are not reported back in Output.
                entitiesForSave.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            // No exception is caught, so a Save failure propagates and Output is not replaced for
            // this run.
            FenlalioCertificateGenerated.Repository.Save(entitiesForSave);

            Output = new CUDFenlalioCertificateBusinessTransactionOuput();
            // Output lists stay null when the matching input list is null or empty.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<FenlalioCertificate>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<FenlalioCertificate>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

        /// <summary>
        /// Event name is Name plus "Event"; the detail falls back to the UniqueId text when
        /// CreditInfoDetail is blank.
        /// </summary>
        protected override void CreditQueueManagement()
        {
          Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(),
            this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }

        #endregion
    }

    
    /// <summary>
    /// Business Transaction FenlalioCertificate of type CUD.
    /// </summary>
    public class CUDFenlalioCertificateBusinessTransaction : CUDFenlalioCertificateBusinessTransactionGenerated
    {
        public CUDFenlalioCertificateBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) :
                    base(applicationInfo, sessionInfo, processInfo)
        {
          SetEventInfo();
        }
        /// <summary>
        /// Copies the parent's application, session and process info but uses the default name and
        /// the non-billable flag.
        /// </summary>
        public CUDFenlalioCertificateBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) :
          base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
          SetEventInfo();
        }
        public CUDFenlalioCertificateBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) :
                    base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
          SetEventInfo();
        }
    }

    
    /// <summary>
    /// Business Transaction FenlalioCertificate Input.
    /// </summary>
    public class CUDFenlalioCertificateBusinessTransactionInputGenerated
    {
        public CustomList<FenlalioCertificate> EntitiesToCreate { get; set; }
        public CustomList<FenlalioCertificate> EntitiesToUpdate { get; set; }
        /// <summary>
        /// Ids of certificate rows to remove through RemovedIds.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
    }

    
    /// <summary>
    /// Business Transaction FenlalioCertificate Input.
    /// </summary>
    public class CUDFenlalioCertificateBusinessTransactionInput : CUDFenlalioCertificateBusinessTransactionInputGenerated { }

    
    /// <summary>
    /// Business Transaction FenlalioCertificate Output.
    /// </summary>
    public class CUDFenlalioCertificateBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        public CustomList<FenlalioCertificate> CreatedEntities { get; set; }
        public CustomList<FenlalioCertificate> UpdatedEntities { get; set; }
    }

    
    /// <summary>
    /// Business Transaction FenlalioCertificate Output.
    /// </summary>
    public class CUDFenlalioCertificateBusinessTransactionOuput : CUDFenlalioCertificateBusinessTransactionOuputGenerated { }

    
    /// <summary>
    /// Business Transaction GenerateCertificate.
    /// </summary>
    public abstract class GenerateCertificateBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Default name "EldeDex.Eldedex.GenerateCertificate", not billable.
        /// </summary>
        public GenerateCertificateBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
                    : base("EldeDex.Eldedex.GenerateCertificate", applicationInfo, sessionInfo, processInfo, false)
        {
          SetEventInfo();
        }

        public GenerateCertificateBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
                    : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
          SetEventInfo();
        }


        #region Input and Output

        /// <summary>
        /// Every field is read by ExecuteInternal; PPI only feeds the process info, the others go
        /// to the service call or to the stored rows.
        /// </summary>
        public GenerateCertificateBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// Assigned before the try block in ExecuteInternal, so it is non-null after any run that
        /// gets that far, including a failing one.
        /// </summary>
        public GenerateCertificateBusinessTransactionOuput Output { get; set; }

        #endregion

        #region Overrides

        /// <summary>
        /// Event name is Name plus "Event"; the detail falls back to the run's UniqueId text when
        /// CreditInfoDetail is blank.
        /// </summary>
        protected override void CreditQueueManagement()
        {
          Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(),
            this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }

        #endregion
    }

    
    /// <summary>
    /// Business Transaction GenerateCertificate.
    /// </summary>
    public class GenerateCertificateBusinessTransaction : GenerateCertificateBusinessTransactionGenerated
    {
        public GenerateCertificateBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) :
                    base(applicationInfo, sessionInfo, processInfo)
        {
          SetEventInfo();
        }
        /// <summary>
        /// Reuses the parent's application, session and process info with this transaction's
        /// default name and non-billable flag.
        /// </summary>
        public GenerateCertificateBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) :
          base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
          SetEventInfo();
        }
        public GenerateCertificateBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) :
                    base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
          SetEventInfo();
        }
        /// <summary>
        /// Creates Output with Generated false, asks the service for a certificate and, if it
        /// reports success, reads the returned bytes into a FenlalioCertificate. After the client
        /// is disposed it writes a log row and the certificate in one transaction. Any exception
        /// inside the try lands in Output.Error, so callers judge the result only from Generated
        /// and Error.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new GenerateCertificateBusinessTransactionOuput();
            // Set explicitly so that a service refusal or any caught exception leaves the output
            // reporting false.
            Output.Generated = false;
            // Filled and stored only when the service reports success; otherwise this object is
            // dropped.
            FenlalioCertificate certificate = new FenlalioCertificate();
            bool generateCertificateResult = false;

            try
            {
                // The client is disposed before the database writes, so the writes below run after
                // the service conversation has ended.
                using (var serviceClient = new AlneDex.Community.EldeDex.EldeDexServiceClient())
                {
                    // Records process info on the current context, with PPI, DocumentUID and the
                    // fixed type name "AlneDex.Entities.Marketplace.Tendering.ProcedureRequest".
                    // It runs before the service call, so an exception here skips the call.
                    Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventHelper.FillBusinessTransactionProcessInfo(
                        Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext,
                        Input.PPI,
                        null,
                        Input.DocumentUID,
                        "AlneDex.Entities.Marketplace.Tendering.ProcedureRequest",
                        null);

                    // The service receives company name, country code, organization and
                    // DocumentUID; its reply supplies Result, the certificate bytes, a password
                    // and an id.
                    var generated = serviceClient.GenerateCertificate(Input.CompanyName, Input.CountryCode, Input.Organization, Input.DocumentUID);
                    // The reply is read without a null check; a null reply throws at this point,
                    // and the catch records the exception in Output.Error.
                    generateCertificateResult = generated.Result;

                    // When the service returns a false Result, nothing is filled or written.
                    // Generated stays false and Error stays null.
                    if (generateCertificateResult)
                    {
                        // Used only to read certificate fields from the returned bytes; the bytes
                        // themselves are stored unchanged.
                        var x509 = new System.Security.Cryptography.X509Certificates.X509Certificate2();
                        // Import decodes the bytes with the returned password. Bad data or a wrong
                        // password throws CryptographicException, which the catch records, and no
                        // row is written. Exportable marks the loaded key material as exportable
                        // from this in-memory object.
                        x509.Import(generated.CertificateData, generated.Password, System.Security.Cryptography.X509Certificates.X509KeyStorageFlags.Exportable);

                        certificate.CertificateData = generated.CertificateData;
                        // Convert.ToInt32 throws when the id cannot be converted to an int or
                        // falls outside its range; the catch records that and nothing is stored.
                        certificate.CertificateId = Convert.ToInt32(generated.CertificateId);
                        certificate.Issuer = x509.Issuer;
                        // ToXmlString(false) writes only the public key parameters, so no private
                        // key material goes into PublicKey.
                        certificate.PublicKey = x509.PublicKey.Key.ToXmlString(false);
                        // SerialNumber and Thumbprint come back from X509Certificate2 as
                        // hexadecimal strings.
                        certificate.SerialNumber = x509.SerialNumber;
                        certificate.Subject = x509.Subject;
                        certificate.Thumbprint = x509.Thumbprint;
                        // NotBefore and NotAfter are given in local time, while the log row's
                        // LoggingDateTime uses UTC.
                        certificate.ValidFrom = x509.NotBefore;
                        certificate.ValidTo = x509.NotAfter;
                        // Releases the loaded certificate once its fields are copied; the
                        // remaining lines only read Input.
                        x509.Reset();
                        // The document fields link the certificate to its document, which lets
                        // GetCertificateData find it by DocumentUID and DocumentType.
                        certificate.DocumentReference = Input.DocumentReference;
                        certificate.DocumentUID = Input.DocumentUID;
                        certificate.DocumentType = Input.DocumentType;
                    }
                }

                if (generateCertificateResult)
                {
                    // Required joins an ambient transaction if there is one, otherwise it starts a
                    // new one. If either insert throws, Complete is skipped and disposing the
                    // scope rolls both back. Example: the log row is inserted, then the
                    // certificate insert fails; both are undone, Generated stays false and Error
                    // holds the failure.
                    using (var scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, Fenlalio.CommonLibrary.Entities.BaseEntity.DefaultTransactionOptions))
                    {
                        // The log row and the certificate share the scope, so their order does not
                        // change what commits together.
                        InsertLog(ActionTypeLoggingEnum.GenerateProcedureCertificate);
                        FenlalioCertificateGenerated.Repository.Insert(certificate);

                        // Complete is the last statement in the scope, so any exception from
                        // either insert leaves the scope uncompleted.
                        scope.Complete();
                    }

                    // Generated is only set after the scope has committed, so a true value means
                    // both rows were written.
                    Output.Generated = generateCertificateResult;
                }
            }
            catch (Exception ex)
            {
                // Stores the text from GetAllMessagesAndStackTrace and does not rethrow. A partly
                // filled certificate is discarded, and Generated keeps false.
                Output.Error = ex.GetAllMessagesAndStackTrace();
            }
        }

        #region Private Methods

        /// <summary>
        /// Builds one Logging row from Input's document fields, with a fixed description and the
        /// current UTC time. It is called only inside the TransactionScope of ExecuteInternal, so
        /// the row commits or rolls back together with the certificate.
        /// </summary>
        private void InsertLog(ActionTypeLoggingEnum action)
        {
            Logging logging = new Logging();
            logging.ActionTypeLogging = action;
            logging.Description = "Generate new Procedure certificate";
            logging.DocumentUID = Input.DocumentUID;
            logging.DocumentType = Input.DocumentType;
            logging.DocumentReference = Input.DocumentReference;
            logging.LoggingDateTime = DateTime.UtcNow;

            // Runs in the ambient transaction set up by the caller's TransactionScope.
            LoggingGenerated.Repository.Insert(logging);
        }

        #endregion
    }

    
    /// <summary>
    /// Business Transaction GenerateCertificate Input.
    /// </summary>
    public class GenerateCertificateBusinessTransactionInputGenerated
    {
        /// <summary>
        /// CompanyName, Organization and CountryCode are passed only to the service call.
        /// </summary>
        public string CompanyName { get; set; }
        public string Organization { get; set; }
        public string DocumentUID { get; set; }
        public string DocumentReference { get; set; }
        /// <summary>
        /// Not nullable, so an unset value is the enum's default, and that value is written to both
        /// the certificate and the log row.
        /// </summary>
        public DocumentTypeEnum DocumentType { get; set; }
        public string CountryCode { get; set; }
        /// <summary>
        /// Passed only to FillBusinessTransactionProcessInfo, never to the service.
        /// </summary>
        public string PPI { get; set; }
    }

    
    /// <summary>
    /// Business Transaction GenerateCertificate Input.
    /// </summary>
    public class GenerateCertificateBusinessTransactionInput : GenerateCertificateBusinessTransactionInputGenerated { }

    
    /// <summary>
    /// Business Transaction GenerateCertificate Output.
    /// </summary>
    public class GenerateCertificateBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// True only after the service reported success and both inserts were committed.
        /// </summary>
        public bool Generated { get; set; }
        /// <summary>
        /// Null unless an exception was caught during ExecuteInternal.
        /// </summary>
        public string Error { get; set; }
    }

    
    /// <summary>
    /// Business Transaction GenerateCertificate Output.
    /// </summary>
    public class GenerateCertificateBusinessTransactionOuput : GenerateCertificateBusinessTransactionOuputGenerated { }

    
    /// <summary>
    /// Business Transaction GenerateCertificateFromRequest.
    /// </summary>
    public abstract class GenerateCertificateFromRequestBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Default name "EldeDex.Eldedex.GenerateCertificateFromRequest", not billable.
        /// </summary>
        public GenerateCertificateFromRequestBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
                    : base("EldeDex.Eldedex.GenerateCertificateFromRequest", applicationInfo, sessionInfo, processInfo, false)
        {
          SetEventInfo();
        }

        public GenerateCertificateFromRequestBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
                    : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
          SetEventInfo();
        }


        #region Input and Output

        /// <summary>
        /// Must be set before execution; ExecuteInternal reads it without a null check.
        /// </summary>
        public GenerateCertificateFromRequestBusinessTransactionInput Input { get; set; }
        public GenerateCertificateFromRequestBusinessTransactionOuput Output { get; set; }

        #endregion

        #region Overrides

        /// <summary>
        /// Event name is Name plus "Event"; the detail falls back to the UniqueId text when
        /// CreditInfoDetail is blank.
        /// </summary>
        protected override void CreditQueueManagement()
        {
          Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(),
            this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }

        #endregion
    }

    
    /// <summary>
    /// Business Transaction GenerateCertificateFromRequest.
    /// </summary>
    public class GenerateCertificateFromRequestBusinessTransaction : GenerateCertificateFromRequestBusinessTransactionGenerated
    {
        public GenerateCertificateFromRequestBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) :
                    base(applicationInfo, sessionInfo, processInfo)
        {
          SetEventInfo();
        }
        /// <summary>
        /// Takes the parent's application, session and process info; name and billing come from the
        /// defaults.
        /// </summary>
        public GenerateCertificateFromRequestBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) :
          base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
          SetEventInfo();
        }
        public GenerateCertificateFromRequestBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) :
                    base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
          SetEventInfo();
        }
        /// <summary>
        /// Follows the same steps as GenerateCertificate, with these differences: process info is
        /// recorded before the client is created, the service gets the raw request text, a null
        /// reply counts as failure, and the stored certificate carries user fields instead of
        /// document fields.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new GenerateCertificateFromRequestBusinessTransactionOuput();
            // Starts false so that every failure path, including a null reply, reports no
            // certificate.
            Output.Generated = false;
            bool generateCertificateResult = false;
            FenlalioCertificate certificate = new FenlalioCertificate();

            try
            {
                // The detail stays null unless IsAutomatic is true, and then the fixed text below
                // is recorded.
                string detail = null;
                if (Input.IsAutomatic)
                {
                    detail = "Certificate automatically generated";
                }
                // Uses CertificateRequestIdentifier as the identifier and "CertificateRequest" as
                // the type. It runs outside the client's using block, so a failure here means no
                // client is created.
                Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventHelper.FillBusinessTransactionProcessInfo(
                    Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext,
                    null,
                    null,
                    Input.CertificateRequestIdentifier,
                    "CertificateRequest",
                    detail);

                using (var serviceClient = new AlneDex.Community.EldeDex.EldeDexServiceClient())
                {
                    // Only the request text goes to the service; the user fields are applied
                    // locally after success.
                    AlneDex.Community.EldeDex.GeneratedCertificate generated = serviceClient.GenerateCertificateFromRequest(Input.CertificateRequest);
                    // A null reply is treated like Result false: nothing is written, Generated
                    // stays false and Error stays null.
                    generateCertificateResult = generated != null ? generated.Result : false;

                    if (generateCertificateResult)
                    {
                        var x509 = new System.Security.Cryptography.X509Certificates.X509Certificate2();
                        // Decodes the returned bytes with the returned password; a failure throws,
                        // the catch records it and nothing is stored.
                        x509.Import(generated.CertificateData, generated.Password, System.Security.Cryptography.X509Certificates.X509KeyStorageFlags.Exportable);

                        certificate.CertificateData = generated.CertificateData;
                        // Throws when the id cannot be converted to an int, and the certificate is
                        // not stored.
                        certificate.CertificateId = Convert.ToInt32(generated.CertificateId);
                        certificate.Issuer = x509.Issuer;
                        certificate.PublicKey = x509.PublicKey.Key.ToXmlString(false);
                        certificate.SerialNumber = x509.SerialNumber;
                        certificate.Subject = x509.Subject;
                        certificate.Thumbprint = x509.Thumbprint;
                        certificate.ValidFrom = x509.NotBefore;
                        certificate.ValidTo = x509.NotAfter;
                        x509.Reset();
                        // Stores the request text as UTF-8 bytes. A null CertificateRequest makes
                        // GetBytes throw ArgumentNullException, which the catch records.
                        certificate.CertificateRequest = System.Text.Encoding.UTF8.GetBytes(Input.CertificateRequest);
                        // No document fields are set on this certificate, so GetCertificateData
                        // can find it by UserCode but not by DocumentUID.
                        certificate.UserDisplayName = Input.UserDisplayName;
                        certificate.UserCode = Input.UserCode;
                    }
                }

                if (generateCertificateResult)
                {
                    // Same rule as in GenerateCertificate: the log row and the certificate commit
                    // together, or both roll back when either insert throws.
                    using (var scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, Fenlalio.CommonLibrary.Entities.BaseEntity.DefaultTransactionOptions))
                    {
                        InsertLog(ActionTypeLoggingEnum.GenerateUserCertificate);
                        FenlalioCertificateGenerated.Repository.Insert(certificate);

                        scope.Complete();
                    }
                    // Reached only after the scope has disposed without an exception, that is,
                    // after Complete ran.
                    Output.Generated = generateCertificateResult;
                }
            }
            catch (Exception ex)
            {
                // Every failure becomes text in Output.Error; nothing is rethrown and Generated
                // keeps false.
                Output.Error = ex.GetAllMessagesAndStackTrace();
            }
        }

        #region Private Methods

        /// <summary>
        /// Logs the user fields from Input with a fixed description and the current UTC time, and
        /// sets DocumentType to null explicitly because this certificate has no document. It is
        /// called only inside the transaction scope.
        /// </summary>
        private void InsertLog(ActionTypeLoggingEnum action)
        {
            Logging logging = new Logging();
            logging.ActionTypeLogging = action;
            logging.Description = "Generate new User certificate";
            logging.UserCode = Input.UserCode;
            logging.UserDisplayName = Input.UserDisplayName;
            logging.LoggingDateTime = DateTime.UtcNow;
            logging.DocumentType = null;

            LoggingGenerated.Repository.Insert(logging);
        }
        #endregion
    }

    
    /// <summary>
    /// Business Transaction GenerateCertificateFromRequest Input.
    /// </summary>
    public class GenerateCertificateFromRequestBusinessTransactionInputGenerated
    {
        public string UserDisplayName { get; set; }
        public string UserCode { get; set; }
        /// <summary>
        /// Sent to the service as is, then stored as UTF-8 bytes on the certificate row.
        /// </summary>
        public string CertificateRequest { get; set; }
        /// <summary>
        /// Used only as the identifier in the process info, not sent to the service.
        /// </summary>
        public string CertificateRequestIdentifier { get; set; }
        /// <summary>
        /// Only decides whether the process info gets the automatic-generation detail.
        /// </summary>
        public bool IsAutomatic { get; set; }
    }

    
    /// <summary>
    /// Business Transaction GenerateCertificateFromRequest Input.
    /// </summary>
    public class GenerateCertificateFromRequestBusinessTransactionInput : GenerateCertificateFromRequestBusinessTransactionInputGenerated { }

    
    /// <summary>
    /// Business Transaction GenerateCertificateFromRequest Output.
    /// </summary>
    public class GenerateCertificateFromRequestBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// True only when the reply was non-null with Result true and both inserts committed.
        /// </summary>
        public bool Generated { get; set; }
        /// <summary>
        /// Null unless an exception was caught.
        /// </summary>
        public string Error { get; set; }
    }

    
    /// <summary>
    /// Business Transaction GenerateCertificateFromRequest Output.
    /// </summary>
    public class GenerateCertificateFromRequestBusinessTransactionOuput : GenerateCertificateFromRequestBusinessTransactionOuputGenerated { }

    
    /// <summary>
    /// Business Transaction GetCertificateData.
    /// </summary>
    public abstract class GetCertificateDataBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Default name "EldeDex.Eldedex.GetCertificateData", not billable.
        /// </summary>
        public GetCertificateDataBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
                    : base("EldeDex.Eldedex.GetCertificateData", applicationInfo, sessionInfo, processInfo, false)
        {
          SetEventInfo();
        }

        public GetCertificateDataBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
                    : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
          SetEventInfo();
        }


        #region Input and Output

        /// <summary>
        /// Must be set before execution; its null properties are passed to the query unchanged.
        /// </summary>
        public GetCertificateDataBusinessTransactionInput Input { get; set; }
        public GetCertificateDataBusinessTransactionOuput Output { get; set; }

        #endregion

        #region Overrides

        /// <summary>
        /// Event name is Name plus "Event"; the detail falls back to the UniqueId text when
        /// CreditInfoDetail is blank.
        /// </summary>
        protected override void CreditQueueManagement()
        {
          Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(),
            this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }

        #endregion
    }

    
    /// <summary>
    /// Business Transaction GetCertificateData.
    /// </summary>
    public class GetCertificateDataBusinessTransaction : GetCertificateDataBusinessTransactionGenerated
    {
        /// <summary>
        /// Filled from the last row the query returned and copied into the log row; they stay ""
        /// when nothing matched. They are not reset at the start of ExecuteInternal, so a later run
        /// on the same instance that matches no rows logs the values from the earlier run.
        /// </summary>
        private string documentReference = "";
        private string userDisplayName = "";
        public GetCertificateDataBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) :
                    base(applicationInfo, sessionInfo, processInfo)
        {
          SetEventInfo();
        }
        /// <summary>
        /// Takes the parent's application, session and process info with this transaction's default
        /// name and non-billable flag.
        /// </summary>
        public GetCertificateDataBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) :
          base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
          SetEventInfo();
        }
        public GetCertificateDataBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) :
                    base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
          SetEventInfo();
        }
        /// <summary>
        /// Runs the certificate query, collects each row's certificate bytes and then writes one
        /// log row. There is no TransactionScope here, and every exception inside the try ends up
        /// in Output.Error.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new GetCertificateDataBusinessTransactionOuput();
            // Created before the try so the list is non-null even when the query fails. If a
            // failure happens partway through enumeration, it keeps the rows added up to that
            // point.
            Output.CertificateData = new CustomList<byte[]>();

            try
            {
                // Each Input value is copied as given, including a null Id, UserCode, DocumentUID
                // or DocumentType; how nulls narrow the search is up to FenlalioCertificateQuery.
                FenlalioCertificateQueryQueryParameters info = new FenlalioCertificateQueryQueryParameters();
                info.DocumentUID = Input.DocumentUID;
                info.DocumentType = Input.DocumentType;
                info.Id = Input.Id;
                info.UserCode = Input.UserCode;

                foreach (var item in FenlalioCertificateGenerated.Repository.FenlalioCertificateQuery(info))
                {
                    // Overwritten for every row, so the last row wins. Example: with two matching
                    // rows whose references are R1 and then R2, the log records R2.
                    documentReference = item.DocumentReference;
                    userDisplayName = item.UserDisplayName;
                    // Adds one byte array per matching row, in the order the query returns them.
                    Output.CertificateData.Add(item.CertificateData);
                }

                // Runs even when no rows matched, but only if the query succeeded. If the log
                // insert fails, Output.Error is set while CertificateData keeps the collected
                // results.
                InsertLog(ActionTypeLoggingEnum.RequestCertificateData);

            }
            catch (Exception ex)
            {
                // Records the failure text without rethrowing, so callers must check Error as well
                // as CertificateData.
                Output.Error = ex.GetAllMessagesAndStackTrace();
            }
        }

        #region Private Methods

        /// <summary>
        /// Takes DocumentUID, DocumentType and UserCode from Input, but takes DocumentReference and
        /// UserDisplayName from the last matched row through the instance fields, so it must run
        /// after the query loop.
        /// </summary>
        private void InsertLog(ActionTypeLoggingEnum action)
        {
            Logging logging = new Logging();
            logging.ActionTypeLogging = action;
            logging.Description = "Get Certificate Data";
            logging.DocumentUID = Input.DocumentUID;
            logging.DocumentType = Input.DocumentType;
            logging.UserCode = Input.UserCode;
            // Holds "" when the query matched nothing, or the value left over from an earlier run
            // on the same instance.
            logging.UserDisplayName = userDisplayName;
            logging.DocumentReference = documentReference;
            logging.LoggingDateTime = DateTime.UtcNow;

            LoggingGenerated.Repository.Insert(logging);
        }
        #endregion
    }

    
    /// <summary>
    /// Business Transaction GetCertificateData Input.
    /// </summary>
    public class GetCertificateDataBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Nullable; a null Id is passed to the query as null.
        /// </summary>
        public Nullable<long> Id { get; set; }
        public string UserCode { get; set; }
        public string DocumentUID { get; set; }
        /// <summary>
        /// Nullable, unlike DocumentType in the GenerateCertificate input, and it is written to the
        /// log row exactly as given, including null.
        /// </summary>
        public Nullable<DocumentTypeEnum> DocumentType { get; set; }
    }

    
    /// <summary>
    /// Business Transaction GetCertificateData Input.
    /// </summary>
    public class GetCertificateDataBusinessTransactionInput : GetCertificateDataBusinessTransactionInputGenerated { }

    
}
