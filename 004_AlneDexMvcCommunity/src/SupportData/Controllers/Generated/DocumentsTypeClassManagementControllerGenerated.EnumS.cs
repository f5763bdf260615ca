/*
 * Declares the abstract generated base of the document-type-class management controller, binding
 * the community management base class to DocumentsTypeClassManagementModel as its model type. It
 * holds an empty region for element members and a protected enum of perspective folder values that
 * this class and its subclasses can use.
 */
using System;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Events;
using Fenlalio.CommonLibrary.MvcLib.Bootstrap;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.GridOperations;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.SupportData.Models;
using Fenlalio.CommonLibrary.MvcLib.Extensions.Context;
using Fenlalio.CommonLibrary.MvcLib.Extensions.AppContext;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.Common.Validators;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Community.Controllers.Generated;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    public abstract partial class DocumentsTypeClassManagementControllerGenerated : CommunityManagementControllerBase<DocumentsTypeClassManagementModel>
    {
        #region Member(s) - Element(s)

        #endregion

        #region Enum(s)

        /// <summary>
        /// Three values, Back, CreateTopButton and ClosePopUp, with default underlying numbers 0, 1
        /// and 2; being protected, only this class and its subclasses can name the enum.
        /// </summary>
        protected enum PerpectiveFoldersEnum { Back, CreateTopButton, ClosePopUp }
        #endregion
    }

}
