/*
 * Defines the parameter model for the query that returns company evaluation instances by document
 * unique identifier, and an enum value node for its order parameter. The enum node adds == and !=
 * against strings: a blank string matches an unset node, and any other string is parsed into the
 * data contract enum and compared with the held value. The generated parameter model holds string
 * nodes for the document identifier and the two companies, two Int64 nodes, and the order node. It
 * registers all six as children and tracks whether any of them has changed. Its validator accepts
 * every instance.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;


namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    
    /// <summary>
    /// Holds a nullable value of the order-parameter data contract enum, and lets callers compare
    /// it directly with a string such as a form or route value.
    /// </summary>
    [Serializable]
    public class GetCompanyEvaluationInstanceByDocumentUniqueIdentifierOrderParamValueNode : EnumValueNodeBase<GetCompanyEvaluationInstanceByDocumentUniqueIdentifierOrderParamDataContract>
    {
        
        public GetCompanyEvaluationInstanceByDocumentUniqueIdentifierOrderParamValueNode() : 
                base()
        {
        }
        
        public GetCompanyEvaluationInstanceByDocumentUniqueIdentifierOrderParamValueNode(GetCompanyEvaluationInstanceByDocumentUniqueIdentifierOrderParamDataContract value) : 
                base(value)
        {
        }
        
        /// <summary>
        /// There are four cases, depending on whether the node holds a value and whether the string
        /// is blank. A null node or a node with no value equals only a null, empty or whitespace
        /// string. A node with a value never equals a blank string.
        /// </summary>
        public static bool operator ==(GetCompanyEvaluationInstanceByDocumentUniqueIdentifierOrderParamValueNode v1, string v2)
        {
            if ((((object)v1 != null) 
                        && v1.Value.HasValue))
            {
                // A blank string is never parsed. The blank checks on both branches keep
                // Enum.Parse from seeing an empty or whitespace-only input.
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse with this overload is case-sensitive and also accepts numeric
                    // strings. A string that names no enum member makes it throw an
                    // ArgumentException instead of returning false.
                    return ((v1.Value.Value.Equals( ((GetCompanyEvaluationInstanceByDocumentUniqueIdentifierOrderParamDataContract)(Enum.Parse(typeof(GetCompanyEvaluationInstanceByDocumentUniqueIdentifierOrderParamDataContract), v2))))));
                }
                else
                {
                    // The node holds a value but the string is blank, so they differ.
                    return false;
                }
            }
            else if (string.IsNullOrWhiteSpace(v2))
            {
                // An unset node and a blank string both mean "no value", so they are treated as
                // equal. For example, a null node compared with "" gives true.
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /// <summary>
        /// Mirrors == case by case, so each result is its negation. For example, an unset node and
        /// " " give false here and true from ==.
        /// </summary>
        public static bool operator !=(GetCompanyEvaluationInstanceByDocumentUniqueIdentifierOrderParamValueNode v1, string v2)
        {
            if ((((object)v1 != null) 
                        && v1.Value.HasValue))
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Parses in the same way as ==, so a string that names no enum member throws
                    // here too.
                    return !((v1.Value.Value.Equals( ((GetCompanyEvaluationInstanceByDocumentUniqueIdentifierOrderParamDataContract)(Enum.Parse(typeof(GetCompanyEvaluationInstanceByDocumentUniqueIdentifierOrderParamDataContract), v2))))));
                }
                else
                {
                    // The node holds a value and the string is blank, so they are not equal.
                    return true;
                }
            }
            else if ((string.IsNullOrWhiteSpace(v2) == false))
            {
                // The node is null or unset but the string is not blank, so they differ.
                return true;
            }
            else
            {
                // The node is unset and the string is blank, which == treats as equal.
                return false;
            }
        }
        
        /// <summary>
        /// The language expects a type that defines == to also override Equals and GetHashCode.
        /// Both defer to the base, so object equality and hashing are unchanged and only the string
        /// comparison is custom.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
    
    /// <summary>
    /// A collection of order-parameter nodes whose primitive value is the nullable enum.
    /// </summary>
    [Serializable]
    public class GetCompanyEvaluationInstanceByDocumentUniqueIdentifierOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<GetCompanyEvaluationInstanceByDocumentUniqueIdentifierOrderParamValueNode, GetCompanyEvaluationInstanceByDocumentUniqueIdentifierOrderParamDataContract?>
    {
    }
}
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
    
    /// <summary>
    /// The generated base of the parameter model, with one value node per query parameter.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModelGenerated : MVCModelBase
    {
        private StringValueNode _documentUniqueIdentifier;
        private StringValueNode _evaluatorCompany;
        private StringValueNode _evaluatedCompany;
        /// <summary>
        /// The constructor sets all six fields, and IsDirty reads each of them without a null
        /// check. No shown code relates the two Int64 nodes to each other.
        /// </summary>
        private Int64ValueNode _startIdx;
        private Int64ValueNode _endIdx;
        private GetCompanyEvaluationInstanceByDocumentUniqueIdentifierOrderParamValueNode _orderParam;
        
        public virtual StringValueNode DocumentUniqueIdentifier
        {
            get
            {
                return _documentUniqueIdentifier;
            }
            protected set
            {
                _documentUniqueIdentifier = value;
            }
        }
        
        public virtual StringValueNode EvaluatorCompany
        {
            get
            {
                return _evaluatorCompany;
            }
            protected set
            {
                _evaluatorCompany = value;
            }
        }
        
        public virtual StringValueNode EvaluatedCompany
        {
            get
            {
                return _evaluatedCompany;
            }
            protected set
            {
                _evaluatedCompany = value;
            }
        }
        
        public virtual Int64ValueNode StartIdx
        {
            get
            {
                return _startIdx;
            }
            protected set
            {
                _startIdx = value;
            }
        }
        
        public virtual Int64ValueNode EndIdx
        {
            get
            {
                return _endIdx;
            }
            protected set
            {
                _endIdx = value;
            }
        }
        
        public virtual GetCompanyEvaluationInstanceByDocumentUniqueIdentifierOrderParamValueNode OrderParam
        {
            get
            {
                return _orderParam;
            }
            protected set
            {
                _orderParam = value;
            }
        }
        
        /// <summary>
        /// True if the base or any of the six parameter nodes has changed, checked in declaration
        /// order, with evaluation stopping at the first dirty one.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _documentUniqueIdentifier.IsDirty || _evaluatorCompany.IsDirty || _evaluatedCompany.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty;
            }
        }
        
        /// <summary>
        /// Each node is stored through its protected setter and then registered as a child. The
        /// order node starts empty, so it compares equal to a blank string until a value is set.
        /// </summary>
        public GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModelGenerated() : 
                base()
        {
            DocumentUniqueIdentifier = new StringValueNode();
            AddChildNode(DocumentUniqueIdentifier);
            EvaluatorCompany = new StringValueNode();
            AddChildNode(EvaluatorCompany);
            EvaluatedCompany = new StringValueNode();
            AddChildNode(EvaluatedCompany);
            StartIdx = new Int64ValueNode();
            AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            AddChildNode(EndIdx);
            OrderParam = new GetCompanyEvaluationInstanceByDocumentUniqueIdentifierOrderParamValueNode();
            AddChildNode(OrderParam);
            Validator = new GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModelValidator();
        }
    }
    
    [Serializable]
    public abstract class GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModelValidatorGenerated : NodeValidator<GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModel>
    {
        
        /// <summary>
        /// Always returns true. Blank identifiers, blank company values and any pair of Int64
        /// values all pass, because no rule is generated.
        /// </summary>
        protected override bool OnValidate(GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModel node)
        {
            bool valid = true;
            return valid;
        }
    }
}
