/*
 * Generated parameters model for the query between due dates, built as a node tree. The
 * constructor creates a company-code string node and the From and To date nodes, registers each as
 * a child, then attaches a validator. IsDirty reports a change in the base or in any of the three
 * children.
 */
using System;
using System.Xml.Serialization;
using AlneDex.CommonBusiness.Shared.Classes.Exceptions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TranslationManager;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class ContractNoticeGetUniqueIdentifiersBetweenDueDateForRepliesQueryParametersModelGenerated : MVCModelBase
    {
        #region Properties

        /// <summary>
        /// Each backing field is filled once in the constructor; the protected setters restrict
        /// replacement to this class or subclasses.
        /// </summary>
        private StringValueNode _companyCode;
        public virtual StringValueNode CompanyCode
        {
            get { return _companyCode; }
            protected set
            {
                _companyCode = value;
            }
        }
		
        /// <summary>
        /// Start of the due-date range; nothing here checks it against the end date.
        /// </summary>
        private DateTimeValueNode _dueDateForRecievingRepliesFrom;
        public virtual DateTimeValueNode DueDateForRecievingRepliesFrom
        {
            get { return _dueDateForRecievingRepliesFrom; }
            protected set
            {
                _dueDateForRecievingRepliesFrom = value;
            }
        }
		
        /// <summary>
        /// End of the due-date range; it is an independent node, so From and To can be set in any
        /// order.
        /// </summary>
        private DateTimeValueNode _dueDateForRecievingRepliesTo;
        public virtual DateTimeValueNode DueDateForRecievingRepliesTo
        {
            get { return _dueDateForRecievingRepliesTo; }
            protected set
            {
                _dueDateForRecievingRepliesTo = value;
            }
        }
		/// <summary>
		/// Short-circuit OR: for example, with only DueDateForRecievingRepliesTo changed, the base
		/// flag, CompanyCode and From are all false, To is true, so the result is true.
		/// </summary>
		public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
                CompanyCode.IsDirty || DueDateForRecievingRepliesFrom.IsDirty || DueDateForRecievingRepliesTo.IsDirty ;
            }
        }
		#endregion

        public ContractNoticeGetUniqueIdentifiersBetweenDueDateForRepliesQueryParametersModelGenerated()
        {
            // Each property is assigned before its AddChildNode call so the registered child is
            // the same instance the property returns; children are added in the order company
            // code, From, To.
            CompanyCode = new StringValueNode();
            AddChildNode(CompanyCode);
            DueDateForRecievingRepliesFrom = new DateTimeValueNode();
            AddChildNode(DueDateForRecievingRepliesFrom);
            DueDateForRecievingRepliesTo = new DateTimeValueNode();
            AddChildNode(DueDateForRecievingRepliesTo);
            // The validator is attached last, after all three children exist.
            this.Validator = new ContractNoticeGetUniqueIdentifiersBetweenDueDateForRepliesQueryParametersModelValidator();
        }
    }
}
