/*
 * Generated base of the canceled contract notice check result set, holding string nodes for the
 * notice unique identifier and the market and a boolean node for the canceled flag. The
 * constructor builds and registers the three nodes in declaration order and then attaches the
 * concrete validator. IsDirty is true if the model or any of the three nodes is dirty.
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
    public abstract class CheckContractNoticesCanceledQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Set only in the constructor here. A protected setter may replace a node but does not
        /// register it as a child.
        /// </summary>
        private StringValueNode _contractNoticeUniqueIdentifier;
        private BooleanValueNode _canceled;
        private StringValueNode _market;
        public virtual StringValueNode ContractNoticeUniqueIdentifier
        {
            get { return _contractNoticeUniqueIdentifier; }
            protected set { _contractNoticeUniqueIdentifier = value; }
        }
        public virtual BooleanValueNode Canceled
        {
            get { return _canceled; }
            protected set { _canceled = value; }
        }
        public virtual StringValueNode Market
        {
            get { return _market; }
            protected set { _market = value; }
        }
        public override bool IsDirty
        {
            get
            {
                // Evaluated left to right with short-circuit, reading the fields directly. A node
                // replaced through a protected setter is still checked here even though it was
                // never added as a child.
                return base.IsDirty || _contractNoticeUniqueIdentifier.IsDirty || _canceled.IsDirty || _market.IsDirty;
            }
        }
        public CheckContractNoticesCanceledQueryResultSetModelGenerated()
        {
            ContractNoticeUniqueIdentifier = new StringValueNode();
            AddChildNode(ContractNoticeUniqueIdentifier);
            Canceled = new BooleanValueNode();
            AddChildNode(Canceled);
            Market = new StringValueNode();
            AddChildNode(Market);
            // Attached after all three children are registered. Its inherited OnValidate accepts
            // every result.
            Validator = new CheckContractNoticesCanceledQueryResultSetModelValidator();
        }
    }
}
