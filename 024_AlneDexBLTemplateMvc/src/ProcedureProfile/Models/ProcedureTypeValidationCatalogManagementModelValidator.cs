/*
 * Supplies the concrete validator that the generated model constructor assigns to every new model.
 * It adds nothing, so it inherits the generated OnValidate, which returns true for any model.
 * Overriding OnValidate here changes the result for every model, since the model constructor
 * always uses this class.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Utils;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models {
    [Serializable]
    public class ProcedureTypeValidationCatalogManagementModelValidator : ProcedureTypeValidationCatalogManagementModelValidatorGenerated {
    }
}
