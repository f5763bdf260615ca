/*
 * Declares a subclass of the generated creator class whose only member is a constructor that hands
 * the parent ProcedureInboxEditModel to the base, so every other member it has is inherited from
 * ProcedureInboxEditChangeReplyAssessmentModelCreatorGenerated.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.EventArgs;
using Fenlalio.CommonLibrary.MvcLib.StorageItem;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.GridView;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.GridView.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.MvcBase.Commands.Core;
using Fenlalio.CommonLibrary.MvcBase.Common.Criteria;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.VersionConflict;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Converters;
using Fenlalio.CommonLibrary.MvcBase.InformationLog;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.PDFrm.Controllers;
using Fenlalio.CommonLibrary.PDFrm.HtmlControllerElements;
using Fenlalio.CommonLibrary.PDFrm.TreeModel;
using Fenlalio.CommonLibrary.PDFrm.DataSheets;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Base;
using Fenlalio.CommonLibrary.EntitiesBase.Schema;
using Fenlalio.CommonLibrary.Service;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.Common.Subscription;
using AlneDex.BLTemplate.Services.Contracts.PublicContracts;
using AlneDex.BLTemplate.Services.Contracts.PublicContracts.Common;
using AlneDex.ReferenceData.Mvc.Client.Controllers;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.ReferenceData.Mvc.Client.Common.Criteria;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Common;
using AlneDex.Mvc.Marketplace.Tendering.Common;
using AlneDex.Mvc.Marketplace.Tendering.Common.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Common.Services.ServiceNotifications;
using AlneDex.Mvc.Marketplace.Tendering.Services;
using AlneDex.Mvc.Marketplace.Tendering.Services.ClosureReport;
using AlneDex.Services.Marketplace.Contracts.PublicContracts.Common;
using AlneDex.Services.Marketplace.Contracts.PublicContracts;
using AlneDex.Mvc.ListManager.Helpers;
using AlneDex.Mvc.ListManager.Models;
using AlneDex.Mvc.ListManager.Providers;
using Fenlalio.CommonLibrary.Common.Notification;
using AlneDex.Mvc.InternalNote.Providers.Common;
using AlneDex.Mvc.InternalNote.Providers;
using AlneDex.Archive.Client.Security;
using AlneDex.Services.Marketplace.Contracts.PublicContracts.BrowserActions;
using AlneDex.BLTemplate.Mvc.Models.ViewFile.MarketplaceCommon;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.ServiceImplementation;
using AlneDex.BLTemplate.Services.Contracts.ServiceImplementation.Databank;
using AlneDex.BLTemplate.Services.Contracts.ServiceImplementation.Initializers;
using Fenlalio.CommonLibrary.MvcBase.Logic.Actions.BusinessRules.Abstractions;
using Fenlalio.CommonLibrary.MvcBase.Logic.Actions.BusinessRules.Core;
using Fenlalio.CommonLibrary.MvcBase.Logic.Actions.BusinessRules.Elements;
using Fenlalio.CommonLibrary.MvcBase.Logic.Actions.InformationLog;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    /// <summary>
    /// Adds no fields, properties or overrides, so an instance behaves exactly as the generated
    /// base does once constructed.
    /// </summary>
    public class ProcedureInboxEditChangeReplyAssessmentModelCreator : ProcedureInboxEditChangeReplyAssessmentModelCreatorGenerated {
        /// <summary>
        /// The parent model is passed unchanged to the base constructor with no check here, so a
        /// null argument reaches the base as null, and any validation or storage of it is up to the
        /// base class.
        /// </summary>
        public ProcedureInboxEditChangeReplyAssessmentModelCreator(ProcedureInboxEditModel parentModel) : base(parentModel) {
        }
    }
}
