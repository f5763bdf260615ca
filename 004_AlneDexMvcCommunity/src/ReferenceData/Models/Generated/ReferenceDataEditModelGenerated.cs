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
using AlneDex.Mvc.Community.ReferenceData.Models;

namespace AlneDex.Mvc.Community.ReferenceData.Models.Generated
{
    /// <summary>
    /// 
    /// Class model for 'ReferenceDataEditModelValueNodeGenerated'
    /// generated for 'ReferenceDataEditModel'
    /// 
    /// </summary>
    /// 
    [Serializable()]
    public abstract class ReferenceDataEditModelValueNodeGenerated : MVCModelValueNodeBase<ReferenceDataEditModel>
    {

        /// <summary>
        /// 
        /// Constructor used for initialization of ReferenceDataEditModel
        /// by using dynamic instance creation (creates empty object - without defining current node)
        /// generated for 'ReferenceDataEditModelValueNodeGenerated'
        /// 
        /// </summary>
        /// 
        public ReferenceDataEditModelValueNodeGenerated()
        {
        }
        /// <summary>
        /// 
        /// Constructor used for initialization of ReferenceDataEditModel
        /// by using dynamic instance creation (creates object from given value - without defining current node)
        /// generated for 'ReferenceDataEditModelValueNodeGenerated'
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
        public ReferenceDataEditModelValueNodeGenerated(ReferenceDataEditModel value) :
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
    public abstract class ReferenceDataEditModelCollectionGenerated : NodeBase<ReferenceDataEditModel>
    {
        protected ReferenceDataEditModelCollectionGenerated()
        {
        }
    }
    /// 
    /// <summary>
    /// 
    /// Class model for 'ReferenceDataEditModelValueNodeCollectionValueNode'
    /// generated for 'ReferenceDataEditModel'
    /// 
    /// </summary>
    /// 
    [Serializable()]
    public abstract class ReferenceDataEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ReferenceDataEditModelValueNode, ReferenceDataEditModel>
    {
        protected ReferenceDataEditModelValueNodeCollectionValueNodeGenerated()
        {
        }
    }
}
