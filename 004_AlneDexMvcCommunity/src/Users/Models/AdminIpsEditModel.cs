/*
 * Declares the admin IP edit screen model and its companion node, collection and validator types
 * as thin subclasses of the generated classes. The generated classes hold all state and set-up,
 * and these subclasses only forward constructor arguments.
 */
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.CommonLibrary.ValidationRulesEngine.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Querybuilder.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Models.TransferObjects;
using TransferObjects = Fenlalio.CommonLibrary.MvcLib.Models.TransferObjects;

namespace AlneDex.Mvc.Community.Users.Models
{
    using System;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    using AlneDex.Mvc.Community.Users.Models.TransferObjects;
    


    #region Value Node Code
    
    ///<summary>
    ///AdminIpsEditModel
    ///<summary>
    [System.SerializableAttribute]
    public class AdminIpsEditModel : Generated.AdminIpsEditModelGenerated
    {
		#region .ctor
        /// <summary>
        /// Both arguments are nullable and go straight to the generated base, which stores them; a
        /// null initAction later reads as Create and a null initPerspective as Default.
        /// </summary>
        public AdminIpsEditModel(System.Nullable<AdminIpsEditInitActionEnum> initAction, 
              System.Nullable<AdminIpsEditPerspectiveEnum> initPerspective) : base (
              initAction, 
              initPerspective)
		{
		}
		#endregion
        #region Required model attributes population hook
        #endregion

        #region Private methods

        #endregion

        #region NodeIdentifier partial methods
        #endregion
    }

    ///<summary>
    ///AdminIpsEditModelValueNode
    ///<summary>
    [System.SerializableAttribute]
    public class AdminIpsEditModelValueNode : Generated.AdminIpsEditModelValueNodeGenerated
    {
        #region Constructors
        /// <summary>
        /// Forwards to the generated base without a model.
        /// </summary>
        public AdminIpsEditModelValueNode()
        {
        }

        /// <summary>
        /// Wraps an existing AdminIpsEditModel so it can be placed as a child node in another model
        /// tree; nothing is added beyond the base call.
        /// </summary>
        public AdminIpsEditModelValueNode(AdminIpsEditModel value) : base(value)
        {
        }
        #endregion
    }

    /// <summary>
    /// The collection, collection-node and validator subclasses are empty; all their behaviour
    /// comes from the generated bases, including an OnValidate that accepts every model.
    /// </summary>
    [System.SerializableAttribute]
    public class AdminIpsEditModelCollection : Generated.AdminIpsEditModelCollectionGenerated
    {
    }

    [System.SerializableAttribute]
    public class AdminIpsEditModelValueNodeCollectionValueNode : Generated.AdminIpsEditModelValueNodeCollectionValueNodeGenerated
    {
    }

    [System.SerializableAttribute]
    public class AdminIpsEditModelValidator : Generated.AdminIpsEditModelValidatorGenerated
    {
        #region Constructors
        #endregion

    }

    #endregion Value Node Code
}
