/*
 * Supplies the concrete, instantiable counterparts of the abstract generated bases: the model, its
 * value node and the two collection types. None adds members, so child node setup, dirty tracking
 * and validator installation all come from the generated model constructor. The model constructor
 * passes both nullable arguments straight through, so null still selects the Index action and
 * Default perspective. The generated generic bases name these concrete types, so each generated
 * abstract class and its subclass here must stay paired.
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
    public class ProcedureTypeValidationCatalogManagementModel : ProcedureTypeValidationCatalogManagementModelGenerated {
        /// <summary>
        /// Forwarding both arguments unchanged keeps the base's null-means-fallback handling in
        /// effect.
        /// </summary>
        public ProcedureTypeValidationCatalogManagementModel(ProcedureTypeValidationCatalogManagementInitActionEnum? initAction, ProcedureTypeValidationCatalogManagementPerspectiveEnum? initPerspective) 
                        : base(initAction, initPerspective) {
        }
    }

    [Serializable]
    public class ProcedureTypeValidationCatalogManagementModelValueNode : ProcedureTypeValidationCatalogManagementModelValueNodeGenerated {
        public ProcedureTypeValidationCatalogManagementModelValueNode() {
        }

        /// <summary>
        /// Hands the model to the generated base, which passes it on to the value node base.
        /// </summary>
        public ProcedureTypeValidationCatalogManagementModelValueNode(ProcedureTypeValidationCatalogManagementModel value) : base(value) {
        }
    }

    [Serializable]
    public class ProcedureTypeValidationCatalogManagementModelCollection : ProcedureTypeValidationCatalogManagementModelCollectionGenerated {
    }

    [Serializable]
    public class ProcedureTypeValidationCatalogManagementModelValueNodeCollectionValueNode : ProcedureTypeValidationCatalogManagementModelValueNodeCollectionValueNodeGenerated {
    }
}
