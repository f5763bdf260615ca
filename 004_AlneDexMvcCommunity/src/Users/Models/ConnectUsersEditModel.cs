/*
 * Declares the concrete, serializable ConnectUsersEdit types: the model, its value node, a
 * collection, a value-node collection and a validator. Each one sits on a generated base class.
 * Constructing the model also builds its two child collections, ConnectUsers and SelectedUsers. It
 * also attaches a new ConnectUsersEditModelValidator. These classes add only constructors that
 * forward to their bases.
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
    /// ConnectUsersEditModel model
    /// </summary>
    [Serializable()]
    public class ConnectUsersEditModel
        : ConnectUsersEditModelGenerated
    {
        /// <summary>
        /// Null arguments are allowed. The base then reads InitAction as Index and
        /// CurrentPerspective as Default, and it creates the child collections either way.
        /// </summary>
        public ConnectUsersEditModel(ConnectUsersEditInitActionEnum? initAction, ConnectUsersEditPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }

    /// <summary>
    /// ConnectUsersEditModel value node
    /// </summary>
    [Serializable()]
    public class ConnectUsersEditModelValueNode
        : ConnectUsersEditModelValueNodeGenerated
    {


        /// <summary>
        /// The parameterless form leaves the held model to the base default. The value constructor
        /// below wraps an existing ConnectUsersEditModel.
        /// </summary>
        public ConnectUsersEditModelValueNode()
            : base()
        {

        }
        //Value constructor
        public ConnectUsersEditModelValueNode(ConnectUsersEditModel value)
            : base(value)
        {

        }
    }

    /// <summary>
    /// Collection of ConnectUsersEditModel
    /// </summary>
    [Serializable()]
    public class ConnectUsersEditModelCollection
        : ConnectUsersEditModelCollectionGenerated
    {


    }

    /// <summary>
    /// ConnectUsersEditModel value node collection
    /// </summary>
    [Serializable()]
    public class ConnectUsersEditModelValueNodeCollectionValueNode
        : ConnectUsersEditModelValueNodeCollectionValueNodeGenerated
    {


        public ConnectUsersEditModelValueNodeCollectionValueNode()
            : base()
        {

        }


    }

    /// <summary>
    /// ConnectUsersEditModel validator
    /// </summary>
    [Serializable()]
    public class ConnectUsersEditModelValidator
        : ConnectUsersEditModelValidatorGenerated
    {


    }
}
