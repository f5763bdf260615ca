using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Common.Controllers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Reports;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Filter;
using Fenlalio.CommonLibrary.SOA.Paging;
using Fenlalio.CommonLibrary.SOA.Sorting;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using Fenlalio.CommonLibrary.Exceptions.Error;
using Fenlalio.CommonLibrary.SOA.Querying;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// Represents a collection of fw agreement point item models.
    /// </summary>
    [Serializable]
    public class FrameworkAgreementPointItemModelCollection : FrameworkAgreementPointItemModelCollectionGenerated
    {
        /// <summary>
        /// Creates a new collection.
        /// </summary>
        public FrameworkAgreementPointItemModelCollection()
        {
        }
    }
}
