using System;
using System.Linq;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcLib.Conventions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validator.Messages;
using AlneDex.Mvc.Community.ReferenceData.Enums;
using Fenlalio.CommonLibrary.MvcLib.Models.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Community.ReferenceData.Models.Generated;

namespace AlneDex.Mvc.Community.ReferenceData.Models
{
    /// <summary>
    /// 
    /// Class model for 'ReferenceDataEditModel'
    /// generated for 'ReferenceDataEditModel'
    /// 
    /// </summary>
    /// 
    [Serializable()]
    public class ReferenceDataEditModel : ReferenceDataEditModelGenerated
    {

        /// <summary>
        /// 
        /// Constructor used for initialization of ReferenceDataEditModel
        /// by using default constructor
        /// to provide initAction and init perspective values.
        /// generated for 'ReferenceDataEditModel'
        /// 
        /// </summary>
        /// 
        /// <param name="initPerspective">
        /// initPerspective of ReferenceDataEditModel
        /// </param>
        /// 
        /// <param name="initAction">
        /// initAction of ReferenceDataEditModel
        /// </param>
        /// 
        public ReferenceDataEditModel(ReferenceDataEditInitActionEnum? initAction, ReferenceDataEditPerspectiveEnum? initPerspective) :
            base(initAction, initPerspective)
        {
        }
    }
    /// 
    /// <summary>
    /// 
    /// Class model for 'ReferenceDataEditModelValueNode'
    /// generated for 'ReferenceDataEditModel'
    /// 
    /// </summary>
    /// 
    [Serializable()]
    public class ReferenceDataEditModelValueNode : ReferenceDataEditModelValueNodeGenerated
    {

        /// <summary>
        /// 
        /// Constructor used for initialization of ReferenceDataEditModel
        /// by using dynamic instance creation (creates empty object - without defining current node)
        /// generated for 'ReferenceDataEditModelValueNode'
        /// 
        /// </summary>
        /// 
        public ReferenceDataEditModelValueNode()
        {
        }
        /// <summary>
        /// 
        /// Constructor used for initialization of ReferenceDataEditModel
        /// by using dynamic instance creation (creates object from given value - without defining current node)
        /// generated for 'ReferenceDataEditModelValueNode'
        /// 
        /// </summary>
        /// 
        /// <param name="value">
        /// an instance of ReferenceDataEditModel
        /// </param>
        /// 
        /// <exception cref="ArgumentException">
        ///  Thrown whenever given argument does not have expected value.
        /// </exception>
        /// 
        public ReferenceDataEditModelValueNode(ReferenceDataEditModel value) :
            base(value)
        {
        }
    }
    /// 
    /// <summary>
    /// 
    /// Class model for 'ReferenceDataEditModelCollection'
    /// generated for 'ReferenceDataEditModel'
    /// 
    /// </summary>
    /// 
    [Serializable()]
    public class ReferenceDataEditModelCollection : ReferenceDataEditModelCollectionGenerated
    {
        public ReferenceDataEditModelCollection()
        {
        }
    }
    /// 
    /// <summary>
    /// 
    /// Class model for 'ReferenceDataEditModelValueNodeCollectionValueNode'
    /// generated for 'ReferenceDataEditModelValueNodeCollectionValueNode'
    /// 
    /// </summary>
    /// 
    [Serializable()]
    public class ReferenceDataEditModelValueNodeCollectionValueNode : ReferenceDataEditModelValueNodeCollectionValueNodeGenerated
    {
        public ReferenceDataEditModelValueNodeCollectionValueNode()
        {
        }
    }
    /// 
    /// <summary>
    /// 
    /// Class model for 'ReferenceDataEditModelValidator'
    /// generated for 'ReferenceDataEditModelValidator'
    /// 
    /// </summary>
    /// 
    [Serializable()]
    public class ReferenceDataEditModelValidator : ReferenceDataEditModelValidatorGenerated
    {
        public ReferenceDataEditModelValidator()
        {
        }
    }
}
