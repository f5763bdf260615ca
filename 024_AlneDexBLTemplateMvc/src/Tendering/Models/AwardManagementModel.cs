using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services;
using AlneDex.Services.Contracts;
using AlneDex.Mvc;
using AlneDex.Services;
using Fenlalio.CommonLibrary.Commons;
using Fenlalio.CommonLibrary.Commons.Services.Contracts;
using Fenlalio.CommonLibrary.Commons.Services;
using AlneDex.Entities;
using AlneDex.Mvc.Entities;
using AlneDex.Mvc.Entities.Tendering;
using AlneDex.Mvc.Entities.Community;
using AlneDex.Mvc.Entities.Community.Tendering;
using AlneDex.Mvc.Entities.Community.Parties;
using AlneDex.Mvc.Entities.Community.Contracting;
using AlneDex.Mvc.Entities.Marketplace;
using AlneDex.Mvc.Entities.Marketplace.Tendering;
using AlneDex.Mvc.Entities.Marketplace.Parties;
using AlneDex.Mvc.Entities.Marketplace.Contracting;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Marketplace;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Catalognomenclature;
using Fenlalio.CommonLibrary.Entities.Inbox;
using Fenlalio.CommonLibrary.Entities.Task;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.PolyPath.Client.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.LiveMeetings.Models;
using Fenlalio.CommonLibrary.MvcBase.LiveMeetings;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models;
using Fenlalio.CommonLibrary.MvcBase.Logging;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcBase.Catalognomenclature.Models;
using Fenlalio.CommonLibrary.MvcBase.Catalognomenclature;
using Fenlalio.CommonLibrary.Services.Contracts.Archive;
using AlneDex.Services.Contracts.Archive;
using AlneDex.Services.Contracts.Inbox;
using Fenlalio.CommonLibrary.MvcBase.Inbox.Models;
using Fenlalio.CommonLibrary.MvcBase.Inbox;
using Fenlalio.CommonLibrary.MvcBase.Marketplace.Models;
using Fenlalio.CommonLibrary.MvcBase.Marketplace;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Parties.Models;
using AlneDex.Mvc.Community.Parties;
using AlneDex.Mvc.Community.Contracting.Models;
using AlneDex.Mvc.Community.Contracting;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Community.Banking.Models;
using AlneDex.Mvc.Community.Banking;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Parties.Models;
using AlneDex.Mvc.Marketplace.Parties;
using AlneDex.Mvc.Marketplace.Contracting.Models;
using AlneDex.Mvc.Marketplace.Contracting;
using AlneDex.Mvc.Marketplace.Contact.Models;
using AlneDex.Mvc.Marketplace.Contact;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Marketplace.Common;
using AlneDex.Mvc.Marketplace.Banking.Models;
using AlneDex.Mvc.Marketplace.Banking;
using AlneDex.Mvc.Marketplace.SmartMailer.Models;
using AlneDex.Mvc.Marketplace.SmartMailer;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Implements the AwardManagementModel model.
    /// </summary>
    [Serializable]
    public class AwardManagementModel : AwardManagementModelGenerated
    {
        /// <summary>
        /// Initializes a new instance of the AwardManagementModel class.
        /// </summary>
        /// <param name="initAction">Initial init action value.</param>
        /// <param name="initPerspective">Initial perspective value.</param>
        public AwardManagementModel(System.Nullable<AwardManagementInitActionEnum> initAction, System.Nullable<AwardManagementPerspectiveEnum> initPerspective) : base(initAction, initPerspective)
        {
        }
    }
}
