/*
 * Generated base of the canceled contract notice check parameters, carrying a collection of string
 * value nodes for the contract notice unique identifiers. The constructor creates the collection,
 * registers it as a child and attaches the concrete validator. IsDirty adds the collection's flag
 * to the model's own.
 */
using System;
using System.Data.SqlTypes;
using System.Web;
using System.Web.Mvc;
using System.Dynamic;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Collections;
using Fenlalio.CommonLibrary.MvcBase.CustomExtensions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers.Input;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Presenters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class CheckContractNoticesCanceledQueryParametersModelGenerated : MVCModelBase
    {
        /// <summary>
        /// One collection node holds all the identifiers. This model's dirty check therefore reads
        /// a single child rather than one node per identifier.
        /// </summary>
        private StringValueNodeCollection _contractNoticeUniqueIdentifiers;
        public virtual StringValueNodeCollection ContractNoticeUniqueIdentifiers
        {
            get { return _contractNoticeUniqueIdentifiers; }
            protected set { _contractNoticeUniqueIdentifiers = value; }
        }
        public override bool IsDirty
        {
            get
            {
                // Short-circuits when base.IsDirty is true. Otherwise, whether edits to single
                // identifiers count depends on the collection's own IsDirty.
                return base.IsDirty || _contractNoticeUniqueIdentifiers.IsDirty;
            }
        }
        public CheckContractNoticesCanceledQueryParametersModelGenerated()
        {
            ContractNoticeUniqueIdentifiers = new StringValueNodeCollection();
            AddChildNode(ContractNoticeUniqueIdentifiers);
            // Attached after the child collection is registered. The inherited OnValidate returns
            // true, so an empty identifier list also passes.
            Validator = new CheckContractNoticesCanceledQueryParametersModelValidator();
        }
    }
}
