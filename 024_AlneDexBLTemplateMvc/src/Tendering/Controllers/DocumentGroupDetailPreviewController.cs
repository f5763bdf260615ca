/*
 * Supplies the concrete controller for the document group detail preview page. It derives from the
 * abstract DocumentGroupDetailPreviewControllerGenerated and adds nothing, so every action,
 * element builder and model step runs as that base defines it. Because the base is abstract, this
 * class is the one the MVC framework can instantiate for a request. Custom behavior belongs here
 * as overrides of the base's virtual members, such as the Initialize*Element builders, FillModel,
 * IndexInternal or the placeholder hooks. The imported namespaces bring in the framework,
 * reference-data and marketplace types such overrides would use.
 */
#region Used Namespaces

using System.Data.SqlClient;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.SpecificTypes;
using Fenlalio.CommonLibrary.Common.SpecificTypes.Enums;
using Fenlalio.CommonLibrary.EntitiesBase.BEntityBases;
using Fenlalio.CommonLibrary.EntitiesBase.BEntityBases.CoreEntityBaseFields;
using Fenlalio.CommonLibrary.EntitiesBase.BEntityBases.CoreEntityBaseFields.EntityDocumentUtilities;
using Fenlalio.CommonLibrary.EntitiesBase.BEntityBases.CoreEntityUtilities;
using Fenlalio.CommonLibrary.EntitiesBase.BEntityBases.Generic;
using Fenlalio.CommonLibrary.EntitiesBase.EntityBaseFields;
using Fenlalio.CommonLibrary.EntitiesBase.EntityBaseFields.EntityDocumentUtilities;
using Fenlalio.CommonLibrary.EntitiesBase.EntityBaseFields.EntityUtilities;
using Fenlalio.CommonLibrary.EntitiesBase.EntityBaseFields.Generic;
using Fenlalio.CommonLibrary.EntitiesBase.Enums;
using Fenlalio.CommonLibrary.EntitiesBase.MultiLanguage;
using Fenlalio.CommonLibrary.EntitiesBase.RelationEntityBases;
using Fenlalio.CommonLibrary.EntitiesBase.RelationEntityBases.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Services.Standard;
using Fenlalio.CommonLibrary.MvcBase.ServiceUtilities;
using Fenlalio.CommonLibrary.MvcBase.UIItemCreation;
using Fenlalio.CommonLibrary.MvcBase.UIItemCreation.Entities;
using Fenlalio.CommonLibrary.MvcBase.UIItemCreation.Entities.Fields;
using Fenlalio.CommonLibrary.MvcBase.Validations;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataSets;
using Fenlalio.CommonLibrary.MvcLib.Documents.Index;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.External;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Views;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Client.Containers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;

using FenlalioProcess.MasterDomaine;
using FenlalioProcess.Person;
using FenlalioProcess.ProcurementProcedureProfile;

using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;

using AlneDex.BLTemplate.Services.Contracts.Tendering;

using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.Engagement;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Common.Services.Contracts;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Payments;
using AlneDex.BLTemplate.Mvc.Engagement;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Engagement.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.SOA.Services.Contracts;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Documents;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// The empty body means Index, InitModelInternal, FillModel and the element tree come unchanged
    /// from the base, and an override added here replaces the base version for this page. An
    /// override of a lazy Initialize*Element method should keep its null check so repeated calls
    /// still reuse the cached element.
    /// </summary>
    public class DocumentGroupDetailPreviewController : Generated.DocumentGroupDetailPreviewControllerGenerated
    {
	}
}
