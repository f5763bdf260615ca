/*
 * Raises the GuarantingAntecipationAvailable application event for an ImportPaymentMapFromDORNEFEN
 * business transaction. The constructor stores the application, session and process context
 * together with the transaction. RaiseEvent then runs in a fixed order: the InitFields hook, a
 * SHA256 Base64 hash of the time stamp data, registration of a time stamp reference under the
 * provider name, collection of six named parameters from getter methods, and finally the call to
 * the event engine. Virtual hooks let a derived or partial part supply setup, the provider name
 * and the answer to whether the event needs processing.
 */
using System.Collections.Generic;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Actions;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Entities.Users;
using Fenlalio.CommonLibrary.Entities.Fenlalioreceiver;
using AlneDex.Entities.Marketplace.Guaranting;
using AlneDex.Entities.Marketplace.Tendering;
using AlneDex.Entities.Marketplace.Tendering.Helpers;
using Fenlalio.CommonLibrary.Entities.Dictionaries;
using Fenlalio.CommonLibrary.Entities.Events;
using Fenlalio.CommonLibrary.Entities.Financial;
using Fenlalio.CommonLibrary.Entities.Log;
using Fenlalio.CommonLibrary.Entities.Scm;
using Fenlalio.CommonLibrary.Entities.Stats;
using Fenlalio.CommonLibrary.Entities.Subscriptions;
using Fenlalio.CommonLibrary.Entities.Yggdrasil;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions.Rules;
using Fenlalio.CommonLibrary.DataAccess;
using Fenlalio.CommonLibrary.BusinessRules;
using Fenlalio.CommonLibrary.Exceptions.Helpers;
using Fenlalio.CommonLibrary.Entities.Marketplace;


namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions.Events
{
    public partial class GuarantingAntecipationAvailableEventNotificationGenerated
    {
        /// <summary>
        /// Holds the named values sent with the event. It is created empty in the constructor and
        /// filled only by RaiseEvent. Dictionary.Add throws ArgumentException on a repeated key, so
        /// a second RaiseEvent on the same instance fails at the first Add.
        /// </summary>
        protected Dictionary<string, object> Parameters { get; set; }

        private Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo _appInfo;
        protected Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo AppInfo { get { return _appInfo; } }

        private Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo _sessInfo;
        protected Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo SessInfo { get { return _sessInfo; } }

        private Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo _procInfo;
        protected Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo ProcInfo { get { return _procInfo; } }

        /// <summary>
        /// This transaction supplies the client application name, type name, user code and company
        /// code for the engine call, and is itself passed to the engine.
        /// </summary>
        private ImportPaymentMapFromDORNEFENBusinessTransaction _bt;
        protected ImportPaymentMapFromDORNEFENBusinessTransaction BT { get { return _bt; } }

        /// <summary>
        /// Input and Output are shortcuts that dereference _bt, so they throw
        /// NullReferenceException when the constructor was given a null transaction.
        /// </summary>
        private ImportPaymentMapFromDORNEFENBusinessTransactionInput Input { get { return _bt.Input; } }

        private ImportPaymentMapFromDORNEFENBusinessTransactionOuput Output { get { return _bt.Output; } }

        public GuarantingAntecipationAvailableEventNotificationGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo,
            ImportPaymentMapFromDORNEFENBusinessTransaction bt)
        {
            // This is the only place Parameters is created, and it must exist before RaiseEvent
            // adds to it.
            Parameters = new Dictionary<string, object>();
            this._appInfo = applicationInfo;
            this._sessInfo = sessionInfo;
            this._procInfo = processInfo;
            this._bt = bt;
        }

        /// <summary>
        /// RaiseEvent sets this from EventHelper.GetTimeStampReference and reads it back through
        /// TimeStampReference in the same call. It stays null until RaiseEvent has run.
        /// </summary>
        private string _timeStampReference;
        protected string TimeStampReference { get { return _timeStampReference; } }

        public virtual void RaiseEvent()
        {

            // InitFields runs first so that an override can prepare fields before the time stamp
            // and parameter getters are called.
            InitFields();

            // The time stamp data is hashed with SHA256 and encoded as Base64. This hash, not the
            // raw data, goes into the time stamp reference.
            string hashData = Fenlalio.CommonLibrary.Helpers.SignatureHelper.GenerateHashBase64(this.GetTimeStampData(), Fenlalio.CommonLibrary.Helpers.SignatureHelper.HashType.SHA256);

            string timeStampDocRef = this.GetTimeStampDocReference();
            string timeStampDescription = this.GetTimeStampDocDescription();
            string providerName = this.GetProviderName();
            // Registers the time stamp as an ApplicationEvent document with receipt event Sent,
            // using the description, document reference, hash and provider name gathered above.
            // The result must be stored before the engine call, which reads it through
            // TimeStampReference.
            _timeStampReference = Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventHelper.GetTimeStampReference(this.AppInfo, this.SessInfo, this.ProcInfo
                        , null, null
                        , timeStampDescription, timeStampDocRef, Fenlalio.CommonLibrary.Entities.Fenlalioreceiver.DocumentTypeEnum.ApplicationEvent
                        , hashData, null, true, null, null
                        , providerName, Fenlalio.CommonLibrary.Entities.Fenlalioreceiver.ReceiptEventEnum.Sent
                        , null, true, null);

            // The six keys are fixed strings, each filled from its own getter in the order
            // written. A getter that throws stops the event before the engine is called, after the
            // time stamp reference has already been created.
            Parameters.Add("Buyer.Name", getBuyerName());
            Parameters.Add("UniqueIdentifier", getUniqueIdentifier());
            Parameters.Add("SupplierCode", getSupplierCode());
            Parameters.Add("Marketplace", getMarketplace());
            Parameters.Add("Language", getLanguage());
            Parameters.Add("Market", getMarket());
            

            // The event name is fixed. The client application, type name, user code and company
            // code come from BT, and the TimeStampReference set above travels with the filled
            // Parameters.
            Fenlalio.CommonLibrary.Entities.Events.EventEngine.RaiseEvent("Guaranting.Contracts.ImportPaymentMapFromDORNEFEN.GuarantingAntecipationAvailable"
                , true, BT.ClientApplicationName
                , this.BT.GetType().ToString(), this.BT.GetUserCode(), this.BT.GetCompanyCode()
                , null, Parameters
                , TimeStampReference
                , false
                , BT, null);

        }

        /// <summary>
        /// This hook is empty. An override runs here, before any hashing or parameter collection.
        /// </summary>
        protected virtual void InitFields()
        {
        }

        /// <summary>
        /// Returns true in this part. An override can decide per instance whether the event needs
        /// processing.
        /// </summary>
        public virtual bool NeedProcessEvent()
        {
            return true;
        }

        /// <summary>
        /// This name is passed to GetTimeStampReference. Override it to register the time stamp
        /// under a different provider.
        /// </summary>
        protected virtual string GetProviderName()
        {
            return "FenlalioTSA";
        }
    }
}
