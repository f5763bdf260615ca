/*
 * Concrete collection value node of SpreadsheetModelValueNode items. It adds no behaviour and only
 * exposes a public parameterless constructor calling the generated base, whose own constructor is
 * protected.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using System;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.MvcLib.STS;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models {
    [Serializable]
    public class SpreadsheetModelValueNodeCollectionValueNode : SpreadsheetModelValueNodeCollectionValueNodeGenerated {

        public SpreadsheetModelValueNodeCollectionValueNode() : base() {
        }
    }
}
