/*
 * Abstract value node that holds one ReplyEnvelopeModel, so an envelope can sit inside a
 * value-node collection; both constructors only forward to MVCEntityModelValueNodeBase.
 */
using System;
using System.Web;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Models;
using Fenlalio.ReferenceData.Mvc.Models;
using ActionResult=Fenlalio.CommonLibrary.MvcLib.ActionResult;
using ArgumentException=System.ArgumentException;
using DateTime=System.DateTime;
using Exception=System.Exception;
using InvalidOperationException=System.InvalidOperationException;
using NotImplementedException=System.NotImplementedException;
using NotSupportedException=System.NotSupportedException;
using String=System.String;
using Uri=System.Uri;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class ReplyEnvelopeModelValueNodeGenerated: MVCEntityModelValueNodeBase<ReplyEnvelopeModel>
    {
        
        /// <summary>
        /// Leaves the value as the base parameterless constructor sets it, for callers that assign
        /// the model later.
        /// </summary>
        public ReplyEnvelopeModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// Passes the given model straight to the base constructor; what happens on null is decided
        /// there.
        /// </summary>
        public ReplyEnvelopeModelValueNodeGenerated(ReplyEnvelopeModel value) 
			: base(value)
        {
        }
    }
}
