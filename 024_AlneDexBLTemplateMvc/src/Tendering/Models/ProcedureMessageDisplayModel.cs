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
    /// MVCModelBase which contains the fields which are mapped from the entity Message. 
    /// </summary>(Message)
    [Serializable]
    public class ProcedureMessageDisplayModel : Generated.ProcedureMessageDisplayModelGenerated
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="initAction"></param>
        /// <param name="initPerspective"></param>
        public ProcedureMessageDisplayModel(ProcedureMessageDisplayInitActionEnum? initAction, ProcedureMessageDisplayPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {

        }
        
    }

    /// MVCModelValueNodeBase which contains the fields which are mapped from the entity Message. 
    /// </summary>(ProcedureMessageDisplayModelValueNode)
    [Serializable]
    public class ProcedureMessageDisplayModelValueNode : Generated.ProcedureMessageDisplayModelValueNodeGenerated
    {
        /// <summary>
        /// Default constructor. 
        /// </summary>
        public ProcedureMessageDisplayModelValueNode() : base()
        {
        }

        /// <summary>
        /// Default constructor. 
        /// </summary>
        public ProcedureMessageDisplayModelValueNode(ProcedureMessageDisplayModel value) : base(value)
        {
        }
    }

    /// MVCInstanceModelBase which contains the fields which are mapped from the entity Message. 
    /// </summary>(ProcedureMessageDisplayModelCollection)
    [Serializable]
    public class ProcedureMessageDisplayModelCollection : Generated.ProcedureMessageDisplayModelCollectionGenerated
    {
        /// <summary>
        /// Default constructor. 
        /// </summary>
        public ProcedureMessageDisplayModelCollection() : base()
        {
        }
    }

    /// MVCModelValueNodeCollectionBase which contains the fields which are mapped from the entity Message. 
    /// </summary>(ProcedureMessageDisplayModelValueNodeCollectionValueNode)
    [Serializable]
    public class ProcedureMessageDisplayModelValueNodeCollectionValueNode : Generated.ProcedureMessageDisplayModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Default constructor. 
        /// </summary>
        public ProcedureMessageDisplayModelValueNodeCollectionValueNode() : base(){}
    }

    /// <summary>
    /// Validator for mvcInstanceModel ProcedureMessageDisplayModel
    /// </summary>
    [Serializable]
    public class ProcedureMessageDisplayModelValidator : Generated.ProcedureMessageDisplayModelValidatorGenerated
    {
        
    }
}
