//------------------------------------------------------------------------------
// <generated>
//     This file is used in conjunction with the T4 templates. If a partial class is
//     already defined in the Mvc project it will be used, otherwise Visual Studio
//     will create a new empty partial class for each template in order for you to
//     quickly add overrides.
// </generated>
//------------------------------------------------------------------------------

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.DataSheetManager.TenderingSupport.Controllers;
    using AlneDex.DataSheetManager.TenderingSupport.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Constraints;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.BI.MvcLib.Controllers;
    using System.Transactions;
    using Fenlalio.CommonLibrary.MvcLib.Authentication;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
    using AlneDex.Mvc.Marketplace;
    using Newtonsoft.Json;
    using System.Collections.Concurrent;
    using AlneDex.BLTemplate.Services.Contracts.Marketplace;
    using AlneDex.DataSheetManager;
    
    
    /// <summary>
    /// Partial-class hook for this creator. It adds no behaviour of its own, so LoadModel runs
    /// exactly as in the generated base. Business logic for the embedded notes editor belongs here,
    /// because the base file is overwritten on regeneration. Override LoadModel or InitIncludeModel
    /// to change how the notes question is shown, keeping the base order of binding, key write-back
    /// and element initialization.
    /// </summary>
    public class ReplyEnvelopeReplyNotesModelCreator : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ReplyEnvelopeReplyNotesModelCreatorGenerated
    {
        /// <summary>
        /// This only forwards the parent envelope model, which the base stores in ParentModel.
        /// LoadModel reads ParentModel's CurrentEnvelope, ReplyNotes and key values, so the parent
        /// must be fully loaded before the include is rendered.
        /// </summary>
        public ReplyEnvelopeReplyNotesModelCreator(AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel parentModel)
            : base(parentModel)
        {
        }
    }
}
