using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Managers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.MetaData;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Utils;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Mapping;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Utils.Views;
using Fenlalio.CommonLibrary.Services.CommonContructs;
using Fenlalio.CommonLibrary.Services.CommonContructs.Contexts;
using Fenlalio.CommonLibrary.Services.CommonContructs.Criterias;
using Fenlalio.CommonLibrary.Services.CommonContructs.Results;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.CoreServices.Managers;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.ReferenceData.Mvc.Managers;
using Fenlalio.ReferenceData.Services.CommonContructs;
using Fenlalio.ReferenceData.Services.CommonContructs.Criterias;
using Fenlalio.ReferenceData.Services.CommonContructs.Results;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.CommonBusiness.Mvc.Managers.BaseManagers;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.CommonContructs.Criterias;
using AlneDex.CommonBusiness.Services.CommonContructs.Criterias.Enums;
using AlneDex.Mvc.Marketplace.Manager;
using AlneDex.commonBusiness.Services.CommonContructs.Contexts.Enums;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models {
    /// <summary>
    /// Concrete validator created by the model constructor. It adds no rules, so the base
    /// OnValidate applies and always reports the model as valid; any real checks on this screen's
    /// model would be added here.
    /// </summary>
    [Serializable]
    public class ProcedureTypeValidationCatalogManagementModelValidator : ProcedureTypeValidationCatalogManagementModelValidatorGenerated {
    }
}
