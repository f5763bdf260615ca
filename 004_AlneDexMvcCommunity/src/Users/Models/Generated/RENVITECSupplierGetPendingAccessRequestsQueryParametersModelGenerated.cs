/*
 * Carries the query parameters for fetching pending supplier access requests: a current company
 * code, a from and to date, a maximum result count, and a start and end index. Construction
 * creates all six nodes, registers each as a child and attaches the parameters validator. IsDirty
 * combines the base flag with each node's flag.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Generated MVC Model Class.
    /// </summary>
    [System.Serializable]
    public abstract class RENVITECSupplierGetPendingAccessRequestsQueryParametersModelGenerated : MVCModelBase
    {
        #region Nodes
        /// <summary>
        /// All six backing fields are assigned in the constructor and dereferenced by IsDirty
        /// without a null check.
        /// </summary>
        private StringValueNode _currentCompanyCode;
        /// <summary>
        /// CurrentCompanyCode
        /// </summary>
        public virtual StringValueNode CurrentCompanyCode
        {
            get { return _currentCompanyCode; }
            protected set { _currentCompanyCode = value; }
        }
        /// <summary>
        /// FromDate and ToDate are separate nodes; this class does not compare them, so a range
        /// with FromDate after ToDate is accepted here.
        /// </summary>
        private DateTimeValueNode _fromDate;
        /// <summary>
        /// FromDate
        /// </summary>
        public virtual DateTimeValueNode FromDate
        {
            get { return _fromDate; }
            protected set { _fromDate = value; }
        }
        private DateTimeValueNode _toDate;
        /// <summary>
        /// ToDate
        /// </summary>
        public virtual DateTimeValueNode ToDate
        {
            get { return _toDate; }
            protected set { _toDate = value; }
        }
        /// <summary>
        /// MaxResults is a 32-bit node while StartIdx and EndIdx are 64-bit, so copying an index
        /// into MaxResults needs a narrowing conversion; for example, an index of 5,000,000,000
        /// does not fit.
        /// </summary>
        private Int32ValueNode _maxResults;
        /// <summary>
        /// MaxResults
        /// </summary>
        public virtual Int32ValueNode MaxResults
        {
            get { return _maxResults; }
            protected set { _maxResults = value; }
        }
        private Int64ValueNode _startIdx;
        /// <summary>
        /// StartIdx
        /// </summary>
        public virtual Int64ValueNode StartIdx
        {
            get { return _startIdx; }
            protected set { _startIdx = value; }
        }
        private Int64ValueNode _endIdx;
        /// <summary>
        /// EndIdx
        /// </summary>
        public virtual Int64ValueNode EndIdx
        {
            get { return _endIdx; }
            protected set { _endIdx = value; }
        }
        #endregion Nodes

        /// <summary>
        /// IsDirty - true if node or any of the child nodes have changed state.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Returns true as soon as the base or any parameter node is dirty, checking in
                // declaration order; a new parameter must be added here too.
                return base.IsDirty || _currentCompanyCode.IsDirty || _fromDate.IsDirty || _toDate.IsDirty || _maxResults.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty;
            }

        }

        /// <summary>
        /// Constructor that initializes all nodes and sets a validator.
        /// </summary>
        public RENVITECSupplierGetPendingAccessRequestsQueryParametersModelGenerated()
        {  
             
            CurrentCompanyCode = new StringValueNode();
            AddChildNode(CurrentCompanyCode);
            FromDate = new DateTimeValueNode();
            AddChildNode(FromDate);
            ToDate = new DateTimeValueNode();
            AddChildNode(ToDate);
            MaxResults = new Int32ValueNode();
            AddChildNode(MaxResults);
            StartIdx = new Int64ValueNode();
            AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            AddChildNode(EndIdx);
            // The validator is attached last, after all six nodes are children of the model.
            this.Validator = new RENVITECSupplierGetPendingAccessRequestsQueryParametersModelValidator();
        }
    }
}
