/*
 * Declares the abstract value node that holds a single ContactModel, built on
 * MVCModelValueNodeBase<ContactModel>. ContactModelValueNode derives from it and passes both
 * constructors through.
 */
using System;
using AlneDex.Mvc.Community.Common.Models.Generated;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.TreeModel.Validators;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    [System.Serializable]
    public abstract class ContactModelValueNodeGenerated : MVCModelValueNodeBase<ContactModel>
    {
        /// <summary>
        /// Starts the node without a ContactModel value.
        /// </summary>
        public ContactModelValueNodeGenerated():base()
        {
        }
        /// <summary>
        /// Hands the given ContactModel to the base node as its value.
        /// </summary>
        public ContactModelValueNodeGenerated(ContactModel value):
            base(value)
        {
        }    
    }
}
