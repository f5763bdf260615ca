/*
 * Declares the concrete, serializable ConfirmAccount types: the model, its value node, a
 * collection, a value-node collection and a validator. Each one sits on a generated base class.
 * The model's generated base attaches a new ConfirmAccountModelValidator to every instance it
 * constructs, so that validator class is the place for extra rules. These classes add only
 * constructors that forward to their bases.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Template;
using Fenlalio.CommonLibrary.MvcLib.Render;
using Fenlalio.CommonLibrary.DocumentsManager;

using AlneDex.Mvc.Community.Users.Models.Generated;
using AlneDex;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// ConfirmAccountModel model
    /// </summary>
    [Serializable()]
    public class ConfirmAccountModel
        : ConfirmAccountModelGenerated
    {
        /// <summary>
        /// Either argument may be null. The generated base then reads InitAction as ConfirmAccount
        /// and CurrentPerspective as Default.
        /// </summary>
        public ConfirmAccountModel(ConfirmAccountInitActionEnum? initAction, ConfirmAccountPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }

    /// <summary>
    /// ConfirmAccountModel value node
    /// </summary>
    [Serializable()]
    public class ConfirmAccountModelValueNode
        : ConfirmAccountModelValueNodeGenerated
    {


        /// <summary>
        /// The parameterless form leaves the held model to the base default. The value constructor
        /// below passes an existing ConfirmAccountModel through to the base.
        /// </summary>
        public ConfirmAccountModelValueNode()
            : base()
        {

        }
        //Value constructor
        public ConfirmAccountModelValueNode(ConfirmAccountModel value)
            : base(value)
        {

        }
    }

    /// <summary>
    /// Collection of ConfirmAccountModel
    /// </summary>
    [Serializable()]
    public class ConfirmAccountModelCollection
        : ConfirmAccountModelCollectionGenerated
    {


    }

    /// <summary>
    /// ConfirmAccountModel value node collection
    /// </summary>
    [Serializable()]
    public class ConfirmAccountModelValueNodeCollectionValueNode
        : ConfirmAccountModelValueNodeCollectionValueNodeGenerated
    {


        public ConfirmAccountModelValueNodeCollectionValueNode()
            : base()
        {

        }


    }

    /// <summary>
    /// ConfirmAccountModel validator
    /// </summary>
    [Serializable()]
    public class ConfirmAccountModelValidator
        : ConfirmAccountModelValidatorGenerated
    {


    }
}
