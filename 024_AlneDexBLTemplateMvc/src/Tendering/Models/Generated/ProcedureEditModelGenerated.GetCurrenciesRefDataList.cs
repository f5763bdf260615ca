using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    public abstract partial class ProcedureEditModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// This method is for getting the active currencies ref data
        /// </summary>
        public virtual CurrencyRefDataModelValueNodeCollectionValueNode GetCurrenciesRefDataList()
        {
            // Each call builds a new wrapper node around the cache's active currency list, so
            // callers can change the node without affecting other requests; only currencies the
            // cache treats as active are offered.
            return new CurrencyRefDataModelValueNodeCollectionValueNode
            {
                Value = CurrencyRefDataCache.Instance.GetAllActiveAsNodeList()
            };
        }

        /// <summary>
        /// This method is for getting languages ref data
        /// </summary>
        public virtual LanguageRefDataModelValueNodeCollectionValueNode GetLanguagesRefDataList()
        {
            // Unlike currencies, languages are not filtered by an active flag here, so every
            // cached language is listed for selection.
            return new LanguageRefDataModelValueNodeCollectionValueNode
            {
                Value = LanguageRefDataCache.Instance.GetAllAsNodeList()
            };
        }
    }
}
