/*
 * Abstract base for a value node that wraps a single SpreadsheetModel. Its two constructors
 * forward to the library base, one leaving the node empty and one taking the model to hold.
 * SpreadsheetModelValueNode is the concrete subclass.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using System;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.MvcLib.STS;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.Collections;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class SpreadsheetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<SpreadsheetModel>
    {
        
        
        public SpreadsheetModelValueNodeGenerated() : base()
        {
        }

        public SpreadsheetModelValueNodeGenerated(SpreadsheetModel value) : base(value)
        {
        }
    }
}
