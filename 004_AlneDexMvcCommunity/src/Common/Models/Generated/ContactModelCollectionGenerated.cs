/*
 * Declares the abstract partial container node whose items are ContactModel, built on
 * NodeBase<ContactModel>. ContactModelCollection derives from it and adds only a public
 * constructor.
 */
using System;
using AlneDex.Mvc.Community.Common.Models.Generated;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    /// <summary>
    /// Container node for <see cref="ContactModel"/> 
    /// </summary>
    public abstract partial class ContactModelCollectionGenerated : NodeBase<ContactModel>
    {
        /// <summary>
        /// The protected constructor means only derived types, such as ContactModelCollection, can
        /// be created.
        /// </summary>
        protected ContactModelCollectionGenerated()
        {          
        }
    }
}
