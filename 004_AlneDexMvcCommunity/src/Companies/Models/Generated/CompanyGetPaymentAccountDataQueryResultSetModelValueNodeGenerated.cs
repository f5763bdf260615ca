using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// CompanyGetPaymentAccountDataQueryResultSetModelValueNodeGenerated
    /// </summary>
    [Serializable()]
    public abstract partial class CompanyGetPaymentAccountDataQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<CompanyGetPaymentAccountDataQueryResultSetModel>
    {
       #region Constructors

        /// <summary>
        /// Instantiates a <see cref="CompanyGetPaymentAccountDataQueryResultSetModelValueNodeGenerated">CompanyGetPaymentAccountDataQueryResultSetModelValueNode</see>
        /// </summary>
        public CompanyGetPaymentAccountDataQueryResultSetModelValueNodeGenerated () : base()
        {
        }

        /// <summary>
        /// Instantiates a <see cref="CompanyGetPaymentAccountDataQueryResultSetModelValueNodeGenerated">CompanyGetPaymentAccountDataQueryResultSetModelValueNode</see>
        /// </summary>
        /// <param name="value">value</param>
        public CompanyGetPaymentAccountDataQueryResultSetModelValueNodeGenerated (global::AlneDex.Mvc.Community.Companies.Models.CompanyGetPaymentAccountDataQueryResultSetModel value) : base(value)
        {
        }

        #endregion // Constructors
    }
}
