/*
 * Abstract value-node base that holds a single ConfirmAccountModel through MVCModelValueNodeBase.
 * It offers an empty constructor and one that takes an existing model.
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
    public abstract class ConfirmAccountModelValueNodeGenerated
        : MVCModelValueNodeBase<ConfirmAccountModel>
    {
        /// <summary>
        /// Both constructors only forward to MVCModelValueNodeBase. The value form passes the model
        /// on for the base to hold.
        /// </summary>
        public ConfirmAccountModelValueNodeGenerated()
            : base()
        {
        }

        //Value constructor
        public ConfirmAccountModelValueNodeGenerated(ConfirmAccountModel value)
            : base(value)
        {

        }


    }
}
