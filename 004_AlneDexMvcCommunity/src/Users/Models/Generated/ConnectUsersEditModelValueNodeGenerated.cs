/*
 * Abstract value-node base holding one ConnectUsersEditModel through MVCModelValueNodeBase. It
 * provides an empty constructor and a constructor that takes an existing model.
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

using AlneDex.Mvc.Community.Users.Models;
using AlneDex;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable()]
    public abstract class ConnectUsersEditModelValueNodeGenerated
        : MVCModelValueNodeBase<ConnectUsersEditModel>
    {
        /// <summary>
        /// Both constructors simply forward to MVCModelValueNodeBase. The value form hands the
        /// model on for the base to hold.
        /// </summary>
        public ConnectUsersEditModelValueNodeGenerated()
            : base()
        {
        }

        //Value constructor
        public ConnectUsersEditModelValueNodeGenerated(ConnectUsersEditModel value)
            : base(value)
        {

        }


    }
}
