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
    using AlneDex.BLTemplate.Mvc.Tendering.Localization;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Localization.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Widgets.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.LoopDataSheetFilters;
    using Fenlalio.CommonLibrary.MvcLib.Constraints;
    using Fenlalio.CommonLibrary.DataModelExpressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MVCLib.Constraints;
    using AlneDex.BLTemplate.Services.Contracts.ProcessOperations.Query;
    using AlneDex.BLTemplate.Services.Contracts.ProcessOperations.Command;
    using AlneDex.BLTemplate.Services.Contracts.HierarchicalTerm.Query;
    using Fenlalio.CommonLibrary.DataModelExpressions.DataSheetTable;
    using Fenlalio.CommonLibrary.DataModelExpressions.DataSheetMetaData;
    using Fenlalio.CommonLibrary.MvcLib.Expressions.OperatorValueExpressions;
    using Fenlalio.BI.MvcLib.Controllers;
    using Fenlalio.CommonBusiness.MetaModel;
    using System.Transactions;
    using Fenlalio.CommonBusiness.MetaModel.ControlStatus;
    using Fenlalio.CommonLibrary.EntitiesBase.AdvertisingManager.ServiceContracts;
    using Fenlalio.CommonLibrary.EntitiesBase.CompanyManager.ServiceContracts;
    using Fenlalio.CommonLibrary.WorkflowManager.Enum;
    using Fenlalio.CommonLibrary.MvcLib.Authentication;
    using Fenlalio.CommonLibrary.EntitiesBase.CompanyManager.Constraints;
    using Fenlalio.CommonLibrary.EntitiesBase.Translation.ServiceContracts;
    using Fenlalio.CommonLibrary.EntitiesBase.Translation.Constraints;
    using Fenlalio.CommonLibrary.EntitiesBase.Configuration.ServiceContracts;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.EntitiesBase.Configuration;
    using Fenlalio.ReferenceData.Mvc.Localization;
    using Fenlalio.CommonLibrary.MvcLib.AppSettingsModuleSettings;
    using Fenlalio.CommonLibrary.MvcLib.UIModelBinding;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Constraints;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
    using AlneDex.Mvc.Marketplace.Landing.Controllers;
    using AlneDex.BLTemplate.Services.Contracts.Question;
    using AlneDex.BLTemplate.Services.Contracts.Question.Query;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Constraints.Generated;
    using AlneDex.BLTemplate.Services.Contracts.Questionnaire.Command;
    using Fenlalio.CommonLibrary.WorkflowManager.ServiceContracts;
    using AlneDex.Mvc.Marketplace;
    using Fenlalio.Translator.MvcShared.ViewHelpers;
    using Fenlalio.CommonLibrary.EntitiesBase.AdvertisingManager.Constraints;
    using Newtonsoft.Json;
    using System.Collections.Concurrent;
    using Fenlalio.CommonLibrary.DocumentsEngine.Models.Splitter;
    using Fenlalio.CommonLibrary.EntitiesBase.AdvertisingManager.Domain;
    using AlneDex.BLTemplate.Services.Contracts.Marketplace;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.ElementControllers;
    using AlneDex.Mvc.Marketplace.Landing.Controllers;
    using AlneDex.Mvc.Marketplace.Landing.Models;
    using AlneDex.DataSheetManager;
    using Fenlalio.DataSheetLib.Constraints.Generated;
    using AlneDex.BLTemplate.Services.Contracts.Audit.Command;
    using AlneDex.Mvc.Marketplace.Registration.Controllers;
    
    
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
