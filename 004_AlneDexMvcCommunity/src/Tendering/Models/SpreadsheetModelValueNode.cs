/*
 * Concrete value node holding one SpreadsheetModel. Both public constructors pass straight to
 * SpreadsheetModelValueNodeGenerated, one creating an empty node and one wrapping the given model,
 * and the class adds no behaviour.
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
    public class SpreadsheetModelValueNode : SpreadsheetModelValueNodeGenerated {

        public SpreadsheetModelValueNode() : base() {
        }

        public SpreadsheetModelValueNode(SpreadsheetModel value) : base(value) {
        }
    }
}
