// Stand-in for the maker's framework: the exception of an action that the user may not take on an entity (its callers refuse the
// action with it).
namespace Fenlalio.CommonLibrary.Exceptions
{
    using System;
    using System.Security;

    [Serializable]
    public class ProcedureSecurityException : SecurityException
    {
        public ProcedureSecurityException(string userCode, string entityName, string actionName)
            : base("The user " + userCode + " may not " + actionName + " the " + entityName + ".")
        {
            this.UserCode = userCode;
            this.EntityName = entityName;
            this.ActionName = actionName;
        }

        public string UserCode { get; private set; }

        public string EntityName { get; private set; }

        public string ActionName { get; private set; }
    }
}
