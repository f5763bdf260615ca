// Stand-in for the maker's framework: a business transaction: its name, who runs it (session),
// from where (application), for which process, whether it is billable. Execute makes it the
// current context, checks and takes the credits of a billable one, then runs its logic. Unless
// ShouldCreateLog is turned off it writes a log line when it is disposed.
namespace Fenlalio.CommonLibrary.BusinessTransactions
{
    using System;
    using System.Diagnostics;

    public class BusinessTransaction : IDisposable, SOA.IRequestCaller
    {
        [ThreadStatic]
        private static BusinessTransaction currentContext;

        public BusinessTransaction(string name, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        {
            Name = name;
            ApplicationInfo = applicationInfo;
            SessionInfo = sessionInfo;
            ProcessInfo = processInfo ?? new ProcessInfo();
            IsBillable = isBillable;
            UniqueId = Guid.NewGuid();
            ShouldCreateLog = true;
        }

        /// <summary>A transaction that takes no credits.</summary>
        public BusinessTransaction(string name, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : this(name, applicationInfo, sessionInfo, processInfo, false)
        {
        }

        /// <summary>The transaction running on this thread, or null.</summary>
        public static BusinessTransaction CurrentContext
        {
            get { return currentContext; }
        }

        public string Name { get; private set; }

        public ApplicationInfo ApplicationInfo { get; private set; }

        public SessionInfo SessionInfo { get; private set; }

        public ProcessInfo ProcessInfo { get; private set; }

        public bool IsBillable { get; private set; }

        public bool ShouldCreateLog { get; set; }

        public Guid UniqueId { get; private set; }

        /// <summary>The event this transaction raises, set by SetEventInfo.</summary>
        public string EventName { get; private set; }

        /// <summary>What the credit event records; blank means the transaction's UniqueId.</summary>
        public string CreditInfoDetail { get; set; }

        /// <summary>The company the session is signed in for.</summary>
        public string LoginCompanyCode
        {
            get { return GetCompanyCode(); }
        }

        /// <summary>The application the transaction runs for.</summary>
        public string ClientApplicationName
        {
            get { return ApplicationInfo != null ? ApplicationInfo.ClientApplicationName : null; }
        }

        /// <summary>The user the session runs for.</summary>
        public string ResponsibleUser
        {
            get { return GetUserCode(); }
        }

        /// <summary>The context of the calls this transaction makes to other services: its application, user and company.</summary>
        public SOA.RequestMessageInfo GetRequestMessageInfo()
        {
            var info = new SOA.RequestMessageInfo { UserCode = GetUserCode(), CompanyCode = GetCompanyCode() };
            Common.ApplicationNamesEnum application;
            if (ApplicationInfo != null && Enum.TryParse(ApplicationInfo.ClientApplicationName, out application))
                info.ApplicationName = application;
            return info;
        }

        public string GetUserCode()
        {
            return SessionInfo != null ? SessionInfo.ResponsibleUser : null;
        }

        public string GetCompanyCode()
        {
            return SessionInfo != null ? SessionInfo.LoggedCompanyCode : null;
        }

        public string GetLanguageCode()
        {
            return SessionInfo != null ? SessionInfo.LanguageCode : null;
        }

        /// <summary>The credit rules the credits service holds.</summary>
        public CreditParameterization GetCreditParameterization()
        {
            return CreditParameterization.Current;
        }

        protected void SetEventInfo()
        {
            EventName = Name + "Event";
        }

        public void Execute()
        {
            BusinessTransaction previous = currentContext;
            currentContext = this;
            try
            {
                if (IsBillable)
                {
                    CreditQueueManagement();
                }
                ExecuteInternal();
            }
            finally
            {
                currentContext = previous;
            }
        }

        protected virtual void ExecuteInternal()
        {
        }

        /// <summary>The transaction's own notifications (a transaction that raises events overrides it); none by default.</summary>
        protected virtual void RaiseEvent()
        {
        }

        protected virtual void CreditQueueManagement()
        {
            EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), EventName, Name,
                string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }

        public void Dispose()
        {
            if (currentContext == this)
            {
                currentContext = null;
            }
            if (ShouldCreateLog)
            {
                Trace.TraceInformation("Business transaction {0} ran for {1}/{2} from {3}.", Name, GetUserCode(), GetCompanyCode(),
                    ApplicationInfo != null ? ApplicationInfo.ClientApplicationName : null);
            }
        }
    }
}
