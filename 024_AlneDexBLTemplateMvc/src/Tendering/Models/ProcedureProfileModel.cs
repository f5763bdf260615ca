using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Core;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common.DataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common.DataContracts.DocumentsDataContract;
using Fenlalio.ReferenceData.Mvc.Models.ArchiveReference;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Mvc.Marketplace.ProcedureProfile.MetaModels;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Perspective;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// MVCModelBase which contains the fields which are mapped from the entity ProcedureProfile. 
    /// </summary>(ProcedureProfile)
    [Serializable]
    public class ProcedureProfileModel : Generated.ProcedureProfileModelGenerated
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="initAction"></param>
        /// <param name="initPerspective"></param>
        public ProcedureProfileModel(ProcedureProfileInitActionEnum? initAction, ProcedureProfilePerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {

        }
        
    }

    /// MVCModelValueNodeBase which contains the fields which are mapped from the entity ProcedureProfile. 
    /// </summary>(ProcedureProfileModelValueNode)
    [Serializable]
    public class ProcedureProfileModelValueNode : Generated.ProcedureProfileModelValueNodeGenerated
    {
        /// <summary>
        /// Default constructor. 
        /// </summary>
        public ProcedureProfileModelValueNode() : base()
        {
        }

        /// <summary>
        /// Default constructor. 
        /// </summary>
        public ProcedureProfileModelValueNode(ProcedureProfileModel value) : base(value)
        {
        }
    }

    /// MVCInstanceModelBase which contains the fields which are mapped from the entity ProcedureProfile. 
    /// </summary>(ProcedureProfileModelCollection)
    [Serializable]
    public class ProcedureProfileModelCollection : Generated.ProcedureProfileModelCollectionGenerated
    {
        /// <summary>
        /// Default constructor. 
        /// </summary>
        public ProcedureProfileModelCollection() : base()
        {
        }
    }

    /// MVCModelValueNodeCollectionBase which contains the fields which are mapped from the entity ProcedureProfile. 
    /// </summary>(ProcedureProfileModelValueNodeCollectionValueNode)
    [Serializable]
    public class ProcedureProfileModelValueNodeCollectionValueNode : Generated.ProcedureProfileModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Default constructor. 
        /// </summary>
        public ProcedureProfileModelValueNodeCollectionValueNode() : base(){}
    }

    /// <summary>
    /// Validator for mvcInstanceModel ProcedureProfileModel
    /// </summary>
    [Serializable]
    public class ProcedureProfileModelValidator : Generated.ProcedureProfileModelValidatorGenerated
    {
        
    }
}
