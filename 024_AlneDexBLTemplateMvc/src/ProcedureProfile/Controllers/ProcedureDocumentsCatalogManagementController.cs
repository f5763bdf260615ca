/*
 * Declares an ASP.NET MVC controller that adds no members of its own, so every action, filter and
 * helper it exposes is inherited from the generated base class it derives from.
 */
using System;using System.Linq;using System.Collections.Generic;using System.Web;using System.Web.Mvc;using AlneDex.JasperReport.Generation.Client;using Fenlalio.CommonLibrary.DocumentsManager.MetaModels;using Fenlalio.CommonLibrary.Common.MetaModels;using Fenlalio.CommonLibrary.LogWriter;using AlneDex.ProcurementProcedureProfile.Engine.Export.MetaModels;using Fenlalio.CommonLibrary.MetaModels.Common;using Fenlalio.CommonLibrary.MetaModels;using Fenlalio.CommonLibrary.MetaModels.Enums;using Fenlalio.CommonLibrary.MetaModels.Mapper;using Fenlalio.CommonLibrary.MetaModels.Messages;using Fenlalio.CommonLibrary.MetaModels.Sessions;using Fenlalio.CommonLibrary.MetaModels.Taxonomies;using Fenlalio.CommonLibrary.Metamodels.FenlalioPortal;using Fenlalio.CommonLibrary.Services.Contracts;using Fenlalio.CommonLibrary.MvcBase;using Fenlalio.CommonLibrary.MvcBase.Controllers;using Fenlalio.CommonLibrary.MvcBase.Controllers.Export;using Fenlalio.CommonLibrary.MvcBase.Filters;using Fenlalio.CommonLibrary.MvcBase.Helpers;using Fenlalio.CommonLibrary.MvcBase.Model;using Fenlalio.CommonLibrary.MvcBase.Services.Wcf;using Fenlalio.CommonLibrary.MvcBase.Utils;using Fenlalio.CommonLibrary.MvcBase.Utils.Metamodel;using AlneDex.Mvc.Basic;using AlneDex.Archive.Client.MetaModels;using Fenlalio.CommonLibrary.MvcLib;using Fenlalio.CommonLibrary.MvcLib.Controllers;using Fenlalio.CommonLibrary.MvcLib.Controllers.Export;using Fenlalio.CommonLibrary.MvcLib.Filters;using Fenlalio.CommonLibrary.MvcLib.FormExtenders;using Fenlalio.CommonLibrary.MvcLib.Helpers;using Fenlalio.CommonLibrary.MvcLib.Services.Wcf;using Fenlalio.Translator.Client;using Fenlalio.Translator.Services.Contracts;using AlneDex.ReferenceData.Mvc.Client;using Fenlalio.CommonLibrary.MvcLib.Model.FormExtenders;using Fenlalio.CommonLibrary.ChangeTracking.Client;using AlneDex.Assignments.Client;using AlneDex.Assignments.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers
{
    /// <summary>
    /// Being public and not abstract lets the default MVC controller factory find and create this
    /// type for each request; any change in routing or behaviour has to go in the base class or be
    /// added here as overrides.
    /// </summary>
    public class ProcedureDocumentsCatalogManagementController : AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated.ProcedureDocumentsCatalogManagementControllerGenerated
    {
        /// <summary>
        /// The body is empty, so creating the controller only runs the base constructor; if the
        /// only constructor took parameters, the default factory could not create the controller
        /// without a custom dependency resolver.
        /// </summary>
        public ProcedureDocumentsCatalogManagementController()
        {
        }
    }
}
