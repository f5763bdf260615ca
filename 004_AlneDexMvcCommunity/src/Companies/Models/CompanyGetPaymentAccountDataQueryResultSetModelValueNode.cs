using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// CompanyGetPaymentAccountDataQueryResultSetModelValueNode
    /// </summary>
    [Serializable()]
    public partial class CompanyGetPaymentAccountDataQueryResultSetModelValueNode : Generated.CompanyGetPaymentAccountDataQueryResultSetModelValueNodeGenerated
    {
        #region Constructors

        /// <summary>
        /// Instantiates a <see cref="CompanyGetPaymentAccountDataQueryResultSetModelValueNode">CompanyGetPaymentAccountDataQueryResultSetModelValueNode</see>
        /// </summary>
        public CompanyGetPaymentAccountDataQueryResultSetModelValueNode() : base()
        {
        }

        /// <summary>
        /// Instantiates a <see cref="CompanyGetPaymentAccountDataQueryResultSetModelValueNode">CompanyGetPaymentAccountDataQueryResultSetModelValueNode</see>
        /// </summary>
        /// <param name="value">value</param>
        public CompanyGetPaymentAccountDataQueryResultSetModelValueNode(CompanyGetPaymentAccountDataQueryResultSetModel value) : base(value)
        {
        }
         
         #endregion // Constructors
    }
}
