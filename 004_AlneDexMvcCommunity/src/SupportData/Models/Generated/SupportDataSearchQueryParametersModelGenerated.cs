/*
 * Defines the abstract search-parameter model, in which each criterion is a value node rather than
 * a plain field. The constructor creates one node per criterion and registers each one as a child
 * through AddChildNode, then installs the validator. IsDirty combines the base flag with each
 * node's own flag, so a change inside any criterion marks the whole model dirty. The property
 * setters are protected, so outside code reaches the criteria only through the node instances that
 * the getters return.
 */
using System;
using System.Web;
using System.Web.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Base.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class SupportDataSearchQueryParametersModelGenerated : MVCModelBase
    {
        #region  Private fields
        /// <summary>
        /// Each backing field starts null and gets a fresh node in the constructor, so a property
        /// returns null after construction only if a subclass replaces its node through the
        /// protected setter.
        /// </summary>
        private StringValueNode _allWords2Search = null;
        private StringValueNode _exactPhrase2Search = null;
        private StringValueNode _oneOrMoreWords2Search = null;
        private StringValueNode _wordsToExclude2Search = null;
        /// <summary>
        /// AllTheseWords, OneOrMoreOfTheseWords, NoneOfTheseWords and ExcludedTypes are node
        /// collections that can hold several values, while the other criteria are single-value
        /// nodes.
        /// </summary>
        private StringValueNodeCollection _allTheseWords = null;
        private StringValueNode _thisExactWordingOrPhrase = null;
        private StringValueNodeCollection _oneOrMoreOfTheseWords = null;
        private StringValueNodeCollection _noneOfTheseWords = null;
        private StringValueNode _uniqueIdentifier = null;
        private StringValueNode _description = null;
        private SupportDataAccessTypeValueNode _accessType = null;
        private SupportDataTypeValueNode _type = null;
        private StringValueNode _currentLanguage = null;
        private Int64ValueNodeCollection _excludedTypes = null;
        private Int64ValueNode _startIdx = null;
        private Int64ValueNode _endIdx = null;
        private SupportDataSearchOrderParamValueNode _orderParam = null;
        #endregion
//=============================================================
#region  "Public Properties"
        public virtual StringValueNode AllWords2Search { get { return _allWords2Search; } protected set { _allWords2Search = value; } }

        public virtual StringValueNode ExactPhrase2Search { get { return _exactPhrase2Search; } protected set { _exactPhrase2Search = value; } }

        public virtual StringValueNode OneOrMoreWords2Search { get { return _oneOrMoreWords2Search; } protected set { _oneOrMoreWords2Search = value; } }

        public virtual StringValueNode WordsToExclude2Search { get { return _wordsToExclude2Search; } protected set { _wordsToExclude2Search = value; } }

        public virtual StringValueNodeCollection AllTheseWords { get { return _allTheseWords; } protected set { _allTheseWords = value; } }

        public virtual StringValueNode ThisExactWordingOrPhrase { get { return _thisExactWordingOrPhrase; } protected set { _thisExactWordingOrPhrase = value; } }

        public virtual StringValueNodeCollection OneOrMoreOfTheseWords { get { return _oneOrMoreOfTheseWords; } protected set { _oneOrMoreOfTheseWords = value; } }

        public virtual StringValueNodeCollection NoneOfTheseWords { get { return _noneOfTheseWords; } protected set { _noneOfTheseWords = value; } }

        public virtual StringValueNode UniqueIdentifier { get { return _uniqueIdentifier; } protected set { _uniqueIdentifier = value; } }

        public virtual StringValueNode Description { get { return _description; } protected set { _description = value; } }

        public virtual SupportDataAccessTypeValueNode AccessType { get { return _accessType; } protected set { _accessType = value; } }

        public virtual SupportDataTypeValueNode Type { get { return _type; } protected set { _type = value; } }

        public virtual StringValueNode CurrentLanguage { get { return _currentLanguage; } protected set { _currentLanguage = value; } }

        public virtual Int64ValueNodeCollection ExcludedTypes { get { return _excludedTypes; } protected set { _excludedTypes = value; } }

        public virtual Int64ValueNode StartIdx { get { return _startIdx; } protected set { _startIdx = value; } }

        public virtual Int64ValueNode EndIdx { get { return _endIdx; } protected set { _endIdx = value; } }

        public virtual SupportDataSearchOrderParamValueNode OrderParam { get { return _orderParam; } protected set { _orderParam = value; } }
#endregion
//============================================================================
        public override bool IsDirty
        {
            // The getter requires every criterion property to return a non-null node, because each
            // one is dereferenced without a check and a null would throw NullReferenceException.
            get
            {
                // Short-circuit OR stops at the first dirty flag, for example if only StartIdx
                // changed, evaluation runs through the earlier nodes and returns true at StartIdx
                // without reading EndIdx or OrderParam.
                return base.IsDirty || AllWords2Search.IsDirty || ExactPhrase2Search.IsDirty || OneOrMoreWords2Search.IsDirty || WordsToExclude2Search.IsDirty || AllTheseWords.IsDirty || ThisExactWordingOrPhrase.IsDirty || OneOrMoreOfTheseWords.IsDirty || NoneOfTheseWords.IsDirty || UniqueIdentifier.IsDirty || Description.IsDirty || AccessType.IsDirty || Type.IsDirty || CurrentLanguage.IsDirty || ExcludedTypes.IsDirty || StartIdx.IsDirty || EndIdx.IsDirty || OrderParam.IsDirty;
            }
        }
        /// <summary>
        /// Base construction runs first, then the child nodes are built in declaration order and
        /// the validator is installed last.
        /// </summary>
        public SupportDataSearchQueryParametersModelGenerated()
            : base()
        {
             // Each node is assigned through its property and then passed to AddChildNode, so the
             // model holds the same instance in its field and in its child list.
             AllWords2Search = new StringValueNode();
			AddChildNode(AllWords2Search);
						                 ExactPhrase2Search = new StringValueNode();
			AddChildNode(ExactPhrase2Search);
						                 OneOrMoreWords2Search = new StringValueNode();
			AddChildNode(OneOrMoreWords2Search);
						                 WordsToExclude2Search = new StringValueNode();
			AddChildNode(WordsToExclude2Search);
						                 AllTheseWords = new StringValueNodeCollection();
			AddChildNode(AllTheseWords);
						                 ThisExactWordingOrPhrase = new StringValueNode();
			AddChildNode(ThisExactWordingOrPhrase);
						                 OneOrMoreOfTheseWords = new StringValueNodeCollection();
			AddChildNode(OneOrMoreOfTheseWords);
						                 NoneOfTheseWords = new StringValueNodeCollection();
			AddChildNode(NoneOfTheseWords);
						                 UniqueIdentifier = new StringValueNode();
			AddChildNode(UniqueIdentifier);
						                 Description = new StringValueNode();
			AddChildNode(Description);
						                 AccessType = new SupportDataAccessTypeValueNode();
			AddChildNode(AccessType);
						                 Type = new SupportDataTypeValueNode();
			AddChildNode(Type);
						                 CurrentLanguage = new StringValueNode();
			AddChildNode(CurrentLanguage);
						                 ExcludedTypes = new Int64ValueNodeCollection();
			AddChildNode(ExcludedTypes);
						                 StartIdx = new Int64ValueNode();
			AddChildNode(StartIdx);
						                 EndIdx = new Int64ValueNode();
			AddChildNode(EndIdx);
						                 OrderParam = new SupportDataSearchOrderParamValueNode();
			AddChildNode(OrderParam);
						// The validator is assigned only after all child nodes exist; its
						// generated base OnValidate, shown in this document, returns true for any
						// model.
						this.Validator = new SupportDataSearchQueryParametersModelValidator(); }
    }
}
