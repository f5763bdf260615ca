/*
 * Builds and raises the payment-complete event for an
 * ImportPaymentMapFromDORNEFENBusinessTransaction. The constructor stores the application, session
 * and process info and the transaction. RaiseEvent then runs InitFields and hashes the bytes from
 * GetTimeStampData with SHA-256. It asks EventHelper for a timestamp reference built from the
 * document reference, description and provider name, fills Parameters with six named values and
 * passes everything to EventEngine.RaiseEvent. The data and parameter hooks throw
 * NotImplementedException in this class, so a derived class must override them before RaiseEvent
 * can finish.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Events;
using Fenlalio.CommonLibrary.Entities.Fenlalioreceiver;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Utils;

namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions.Events
{
    public class GuarantingPaymentCompleteEventNotificationGenerated
    {
		private ApplicationInfo _appInfo;
		private SessionInfo _sessInfo;
		private ProcessInfo _procInfo;
        private ImportPaymentMapFromDORNEFENBusinessTransaction _bt;
		private string _timeStampReference;
		/// <summary>
		/// Event parameters keyed by name. The dictionary is created empty in the constructor and
		/// filled by RaiseEvent.
		/// </summary>
		protected Dictionary <string,object> Parameters {get;set;}
		
		protected ApplicationInfo AppInfo
        {
			get
            {
				return this._appInfo;
			}
		}
		
		protected SessionInfo SessInfo
        {
			get
            {
				return this._sessInfo;
			}
		}
		
		protected ProcessInfo ProcInfo
        {
			get
            {
				return this._procInfo;
			}
		}
		
        protected ImportPaymentMapFromDORNEFENBusinessTransaction BT
        {
			get
            {
				return this._bt;
			}
		}
		
		private ImportPaymentMapFromDORNEFENBusinessTransactionInput Input 
        {
            get
            {
                return this._bt.Input;
            }
        }
		
        private ImportPaymentMapFromDORNEFENBusinessTransactionOuput Output 
        {
            get
            {
                return this._bt.Output;
            }
        }

		/// <summary>
		/// Holds the reference that RaiseEvent gets from EventHelper.GetTimeStampReference. It is
		/// null until RaiseEvent has reached that step.
		/// </summary>
		protected string TimeStampReference
        {
			get
            {
				return this._timeStampReference;
			}
		}
		
		public GuarantingPaymentCompleteEventNotificationGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, ImportPaymentMapFromDORNEFENBusinessTransaction bt)
        {
            Parameters = new Dictionary <string,object>();
			this._appInfo = applicationInfo;
			this._sessInfo = sessionInfo;
			this._procInfo = processInfo;
			this._bt = bt;
		}
		
		/// <summary>
		/// Call this at most once per instance. Parameters.Add throws ArgumentException on a
		/// duplicate key, so a second call would repeat the hashing and timestamp request and then
		/// fail at the "BuyerCode" entry.
		/// </summary>
		public virtual void RaiseEvent()
        {
                // Runs first so a derived class can prepare any state that the later hooks read.
                InitFields();

            // The hash must exist before the reference is requested, because the Base64 SHA-256
            // string is one of the arguments to GetTimeStampReference.
            string HashBase64 = SignatureHelper.GenerateHashBase64(GetTimeStampData(), SignatureHelper.HashType.SHA256);

            string DocReference = GetTimeStampDocReference();
                
            string DocDescription = GetTimeStampDocDescription();
                
            string ProviderName = GetProviderName();
                
            // The result goes into the field rather than a local because the final EventEngine
            // call reads it back through TimeStampReference.
            _timeStampReference = EventHelper.GetTimeStampReference(this.AppInfo, this.SessInfo, this.ProcInfo, null, null, DocDescription, DocReference, DocumentTypeEnum.ADIANTAMENTOPAGAMENTONECESSTEINERFUNCIONARIO, HashBase64, null, true, null, null, ProviderName, ReceiptEventEnum.SAVETOFILESYSTEM, null, true, null);
			
            // Each value comes from a hook that the derived class resolves, and each key is the
            // name the event receives. For example, "Supplier.Name" carries whatever
            // getSupplierName returns.
            Parameters.Add("BuyerCode",getBuyerCode());
            Parameters.Add("UniqueIdentifier",getUniqueIdentifier());
            Parameters.Add("Supplier.Name",getSupplierName());
            Parameters.Add("Marketplace",getMarketplace());
            Parameters.Add("Language",getLanguage());
            Parameters.Add("Market",getMarket());
            
            // Sends the event name together with the transaction's client application, type name,
            // user code and company code, the filled parameters, the timestamp reference and the
            // transaction itself.
            Fenlalio.CommonLibrary.Entities.Events.EventEngine.RaiseEvent("Guaranting.Contracts.ImportPaymentMapFromDORNEFEN.GuarantingPaymentComplete", true, BT.ClientApplicationName, BT.GetType().ToString(), BT.GetUserCode(), BT.GetCompanyCode(), null, Parameters, TimeStampReference, false, BT, null);
		}

		protected virtual void InitFields()
        {
		}

        /// <summary>
        /// Returns true in this class. A derived class can override it to report otherwise.
        /// </summary>
        public virtual bool NeedProcessEvent()
        {
		    return true;
		}
		
		/// <summary>
		/// Must be overridden. RaiseEvent calls it before any other data hook and hashes the bytes
		/// it returns.
		/// </summary>
		protected virtual byte[] GetTimeStampData()
        {
                throw new NotImplementedException();
		}

        protected virtual string GetTimeStampDocReference()
        {
            throw new NotImplementedException();
        }

        protected virtual string GetTimeStampDocDescription()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Default provider name passed to GetTimeStampReference. A derived class can override it.
        /// </summary>
        protected virtual string GetProviderName()
        {
            return "FenlalioTSA"; 
        }

        protected virtual string getBuyerCode()
        {
            throw new NotImplementedException();
        }

        protected virtual string getUniqueIdentifier()
        {
            throw new NotImplementedException();
        }

        protected virtual string getSupplierName()
        {
            throw new NotImplementedException();
        }

        protected virtual string getMarketplace()
        {
            throw new NotImplementedException();
        }

        protected virtual string getLanguage()
        {
            throw new NotImplementedException();
        }

        protected virtual string getMarket()
        {
            throw new NotImplementedException();
        }
    }
}
