using System;
using System.Linq;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Conventions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validator.Messages;
using AlneDex.Mvc.Community.ReferenceData.Enums;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Community.ReferenceData.Models.Generated;

namespace AlneDex.Mvc.Community.ReferenceData.Models
{
    /// 
    /// <summary>
    /// 
    /// Class model for 'ReferenceDataManagementModel'
    /// generated for 'ReferenceDataManagementModel'
    /// 
    /// </summary>
    /// 
    [Serializable()]
    public class ReferenceDataManagementModel : ReferenceDataManagementModelGenerated
    {

        /// <summary>
        /// 
        /// Constructor used for initialization of ReferenceDataManagementModel
        /// by using default constructor
        /// to provide initAction and init perspective values.
        /// generated for 'ReferenceDataManagementModel'
        /// 
        /// </summary>
        /// 
        /// <param name="initPerspective">
        /// initPerspective of ReferenceDataManagementModel
        /// </param>
        /// 
        /// <param name="initAction">
        /// initAction of ReferenceDataManagementModel
        /// </param>
        /// 
        public ReferenceDataManagementModel(ReferenceDataManagementInitActionEnum? initAction, ReferenceDataManagementPerspectiveEnum? initPerspective) :
            base(initAction, initPerspective)
        {
        }
    }
    /// 
    /// <summary>
    /// 
    /// Class model for 'ReferenceDataManagementModelValueNode'
    /// generated for 'ReferenceDataManagementModel'
    /// 
    /// </summary>
    /// 
    [Serializable()]
    public class ReferenceDataManagementModelValueNode : ReferenceDataManagementModelValueNodeGenerated
    {

        /// <summary>
        /// 
        /// Constructor used for initialization of ReferenceDataManagementModel
        /// by using dynamic instance creation (creates empty object - without defining current node)
        /// generated for 'ReferenceDataManagementModelValueNode'
        /// 
        /// </summary>
        /// 
        public ReferenceDataManagementModelValueNode()
        {
        }
        /// <summary>
        /// 
        /// Constructor used for initialization of ReferenceDataManagementModel
        /// by using dynamic instance creation (creates object from given value - without defining current node)
        /// generated for 'ReferenceDataManagementModelValueNode'
        /// 
        /// </summary>
        /// 
        /// <param name="value">
        /// an instance of ReferenceDataManagementModel
        /// </param>
        /// 
        /// <exception cref="ArgumentException">
        ///  Thrown whenever given argument does not have expected value.
        /// </exception>
        /// 
        public ReferenceDataManagementModelValueNode(ReferenceDataManagementModel value) :
            base(value)
        {
        }
    }
    /// 
    /// <summary>
    /// 
    /// Class model for 'ReferenceDataManagementModelCollection'
    /// generated for 'ReferenceDataManagementModel'
    /// 
    /// </summary>
    /// 
    [Serializable()]
    public class ReferenceDataManagementModelCollection : ReferenceDataManagementModelCollectionGenerated
    {
        public ReferenceDataManagementModelCollection()
        {
        }
    }
    /// 
    /// <summary>
    /// 
    /// Class model for 'ReferenceDataManagementModelValueNodeCollectionValueNode'
    /// generated for 'ReferenceDataManagementModelValueNodeCollectionValueNode'
    /// 
    /// </summary>
    /// 
    [Serializable()]
    public class ReferenceDataManagementModelValueNodeCollectionValueNode : ReferenceDataManagementModelValueNodeCollectionValueNodeGenerated
    {
        public ReferenceDataManagementModelValueNodeCollectionValueNode()
        {
        }
    }
    /// 
    /// <summary>
    /// 
    /// Class model for 'ReferenceDataManagementModelValidator'
    /// generated for 'ReferenceDataManagementModelValidator'
    /// 
    /// </summary>
    /// 
    [Serializable()]
    public class ReferenceDataManagementModelValidator : ReferenceDataManagementModelValidatorGenerated
    {
        public ReferenceDataManagementModelValidator()
        {
        }
    }
}
