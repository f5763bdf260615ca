/*
 * Abstract, serializable tree-node base for a collection of ReplyEnvelopeModel children; it
 * declares no members, so all behaviour comes from NodeBase<ReplyEnvelopeModel>.
 */
using System;
using System.Web;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib;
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
    /// <summary>
    /// SerializableAttribute is not inherited, so each concrete subclass needs its own
    /// [Serializable] to stay binary-serializable.
    /// </summary>
    [Serializable]
    public abstract class ReplyEnvelopeModelCollectionGenerated: NodeBase<ReplyEnvelopeModel>
    {
    }
}
