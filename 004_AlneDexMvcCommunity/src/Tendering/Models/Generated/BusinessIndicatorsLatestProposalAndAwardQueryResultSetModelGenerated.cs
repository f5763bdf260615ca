/*
 * Generated base of the latest proposal and award result set, holding four DateTime value nodes:
 * the latest submitted proposal, its version, the latest award and its version. The constructor
 * builds each node, registers it as a child, and then attaches the concrete validator. IsDirty
 * combines the model's own flag with the flags of the four nodes.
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
    public abstract class BusinessIndicatorsLatestProposalAndAwardQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Only the constructor assigns these fields here. IsDirty reads them directly, so none may
        /// be null when it runs.
        /// </summary>
        private DateTimeValueNode _latestSubmittedProposalDate;
        private DateTimeValueNode _latestSubmittedProposalVersionDate;
        private DateTimeValueNode _latestAwardDate;
        private DateTimeValueNode _latestAwardVersionDate;
        /// <summary>
        /// The protected setters only store the field. A node swapped in by a subclass is therefore
        /// not registered as a child unless that subclass also calls AddChildNode.
        /// </summary>
        public virtual DateTimeValueNode LatestSubmittedProposalDate
        {
            get { return _latestSubmittedProposalDate; }
            protected set { _latestSubmittedProposalDate = value; }
        }
        public virtual DateTimeValueNode LatestSubmittedProposalVersionDate
        {
            get { return _latestSubmittedProposalVersionDate; }
            protected set { _latestSubmittedProposalVersionDate = value; }
        }
        public virtual DateTimeValueNode LatestAwardDate
        {
            get { return _latestAwardDate; }
            protected set { _latestAwardDate = value; }
        }
        public virtual DateTimeValueNode LatestAwardVersionDate
        {
            get { return _latestAwardVersionDate; }
            protected set { _latestAwardVersionDate = value; }
        }
        /// <summary>
        /// True when the base flag or any date node is dirty. Evaluation short-circuits from left
        /// to right, so for example a dirty base flag skips all four node checks.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _latestSubmittedProposalDate.IsDirty || _latestSubmittedProposalVersionDate.IsDirty || _latestAwardDate.IsDirty || _latestAwardVersionDate.IsDirty;
            }
        }
        public BusinessIndicatorsLatestProposalAndAwardQueryResultSetModelGenerated()
        {
            LatestSubmittedProposalDate = new DateTimeValueNode();
            AddChildNode(LatestSubmittedProposalDate);
            LatestSubmittedProposalVersionDate = new DateTimeValueNode();
            AddChildNode(LatestSubmittedProposalVersionDate);
            LatestAwardDate = new DateTimeValueNode();
            AddChildNode(LatestAwardDate);
            LatestAwardVersionDate = new DateTimeValueNode();
            AddChildNode(LatestAwardVersionDate);
            // The validator is set only after all four children are added. The concrete validator
            // inherits an OnValidate that always returns true.
            Validator = new BusinessIndicatorsLatestProposalAndAwardQueryResultSetModelValidator();
        }
    }
}
