using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    /// <summary>
    /// Abstract base holding one value node per search criterion. The concrete model class adds no
    /// members of its own, so all state lives here.
    /// </summary>
    [Serializable]
    public abstract class AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModelGenerated : MVCModelBase
    {
        #region Properties

        private StringValueNode _allWords2Search;
		private StringValueNode _exactPhrase2Search;
		private StringValueNode _oneOrMoreWords2Search;
		private StringValueNode _wordsToExclude2Search;
		private StringValueNode _documentTemplateName;
		private StringValueNode _documentTemplateCode;
		private StringValueNode _dossierTemplateName;
		private BooleanValueNode _validationTime;
		private BooleanValueNode _periodicity;
		private BooleanValueNode _specificLanguage;
		/// <summary>
		/// CreateDateFrom and CreateDateTo hold the two ends of the creation date range as separate
		/// nodes. Nothing in this class checks that the start falls before the end.
		/// </summary>
		private DateTimeValueNode _createDateFrom;
		private DateTimeValueNode _createDateTo;
		private BooleanValueNode _active;
		private StringValueNode _dossierTemplateCode;
		private StringValueNode _countryCode;
		private Int64ValueNodeCollection _familyList;
		/// <summary>
		/// StartIdx and EndIdx hold the paging bounds as independent nodes, and this class places
		/// no rule on how the two relate.
		/// </summary>
		private Int64ValueNode _startIdx;
		private Int64ValueNode _endIdx;
		private AdministrativeDocumentTemplateSearchSearchQueryOrderParamValueNode _orderParam;
		/// <summary>
        /// Which are the words to be found? For example, searching for 'fenlalio company' returns all values containing the words 'fenlalio' and 'company' in any order. 
        /// </summary>
        public virtual StringValueNode AllWords2Search
        {
            // The property setters are protected, so callers outside the hierarchy change criteria
            // through the nodes' values rather than by replacing a node. Replacing a node would
            // leave the old one registered as a child.
            get { return _allWords2Search; }
            protected set { _allWords2Search = value; }
        }
        /// <summary>
        /// Which are the words to be found? For instance, searching for 'Fenlalio company' returns all values containing the words 'Fenlalio' and 'company' in this order. 
        /// </summary>
        public virtual StringValueNode ExactPhrase2Search
        {
            get { return _exactPhrase2Search; }
            protected set { _exactPhrase2Search = value; }
        }
        /// <summary>
        /// Which are the words to be found? For example, searching for 'Fenlalio company' returns all values containing the words 'Fenlalio' or 'company'. 
        /// </summary>
        public virtual StringValueNode OneOrMoreWords2Search
        {
            get { return _oneOrMoreWords2Search; }
            protected set { _oneOrMoreWords2Search = value; }
        }
        /// <summary>
        /// Which are the words to be found? For instance, searching for 'Fenlalio company' returns all values containing the word 'Fenlalio', but not containing the word 'company'.
        /// </summary>
        public virtual StringValueNode WordsToExclude2Search
        {
            get { return _wordsToExclude2Search; }
            protected set { _wordsToExclude2Search = value; }
        }
        /// <summary>
        /// Document's name
        /// </summary>
        public virtual StringValueNode DocumentTemplateName
        {
            get { return _documentTemplateName; }
            protected set { _documentTemplateName = value; }
        }
        /// <summary>
        /// Document's code
        /// </summary>
        public virtual StringValueNode DocumentTemplateCode
        {
            get { return _documentTemplateCode; }
            protected set { _documentTemplateCode = value; }
        }
        /// <summary>
        /// Dossier's name
        /// </summary>
        public virtual StringValueNode DossierTemplateName
        {
            get { return _dossierTemplateName; }
            protected set { _dossierTemplateName = value; }
        }
        /// <summary>
        /// Form's Validation Time
        /// </summary>
        public virtual BooleanValueNode ValidationTime
        {
            get { return _validationTime; }
            protected set { _validationTime = value; }
        }
        /// <summary>
        /// Form's Periodicity
        /// </summary>
        public virtual BooleanValueNode Periodicity
        {
            get { return _periodicity; }
            protected set { _periodicity = value; }
        }
        /// <summary>
        /// Form's Specific Language
        /// </summary>
        public virtual BooleanValueNode SpecificLanguage
        {
            get { return _specificLanguage; }
            protected set { _specificLanguage = value; }
        }
        /// <summary>
        /// Creation date from
        /// </summary>
        public virtual DateTimeValueNode CreateDateFrom
        {
            get { return _createDateFrom; }
            protected set { _createDateFrom = value; }
        }
        /// <summary>
        /// Creation date to
        /// </summary>
        public virtual DateTimeValueNode CreateDateTo
        {
            get { return _createDateTo; }
            protected set { _createDateTo = value; }
        }
        /// <summary>
        /// Administrative Document State
        /// </summary>
        public virtual BooleanValueNode Active
        {
            get { return _active; }
            protected set { _active = value; }
        }
        /// <summary>
        /// Dossier's Code
        /// </summary>
        public virtual StringValueNode DossierTemplateCode
        {
            get { return _dossierTemplateCode; }
            protected set { _dossierTemplateCode = value; }
        }
        /// <summary>
        /// Which is the country to be found?
        /// </summary>
        public virtual StringValueNode CountryCode
        {
            get { return _countryCode; }
            protected set { _countryCode = value; }
        }
        /// <summary>
        /// Form family list.
        /// </summary>
        public virtual Int64ValueNodeCollection FamilyList
        {
            get { return _familyList; }
            protected set { _familyList = value; }
        }
        /// <summary>
        /// Pagination: Start Index
        /// </summary>
        public virtual Int64ValueNode StartIdx
        {
            get { return _startIdx; }
            protected set { _startIdx = value; }
        }
        /// <summary>
        /// Pagination: End Index
        /// </summary>
        public virtual Int64ValueNode EndIdx
        {
            get { return _endIdx; }
            protected set { _endIdx = value; }
        }
        /// <summary>
        /// Order Param
        /// </summary>
        public virtual AdministrativeDocumentTemplateSearchSearchQueryOrderParamValueNode OrderParam
        {
            get { return _orderParam; }
            protected set { _orderParam = value; }
        }
        #endregion

        #region IsDirty
        /// <summary>
        /// Indicates whether this <see cref="AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModelGenerated"/> has been modified.
        /// </summary>        
        /// <returns>
        /// true if this instance was modified; otherwise, false.
        /// </returns>
        public override bool IsDirty
        {
            // The flag ORs the base flag with every field node, so a change to any single
            // criterion marks the whole model dirty. Each field is dereferenced directly, so a
            // subclass that sets one to null through its protected setter makes this getter throw.
            get { return base.IsDirty || _allWords2Search.IsDirty || _exactPhrase2Search.IsDirty || _oneOrMoreWords2Search.IsDirty || _wordsToExclude2Search.IsDirty || _documentTemplateName.IsDirty || _documentTemplateCode.IsDirty || _dossierTemplateName.IsDirty || _validationTime.IsDirty || _periodicity.IsDirty || _specificLanguage.IsDirty || _createDateFrom.IsDirty || _createDateTo.IsDirty || _active.IsDirty || _dossierTemplateCode.IsDirty || _countryCode.IsDirty || _familyList.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Builds a new <see cref="AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModelGenerated"/> instance.
        /// </summary>
        public AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModelGenerated()
        {
        								// Every node is created and registered before anything can
        								// read it, which is why IsDirty can dereference the fields
        								// without null checks. A new criterion needs a field, a
        								// property, a line here with AddChildNode, and a term in
        								// IsDirty, or its changes go unseen.
        								AllWords2Search = new StringValueNode();
                AddChildNode(AllWords2Search);
                								ExactPhrase2Search = new StringValueNode();
                AddChildNode(ExactPhrase2Search);
                								OneOrMoreWords2Search = new StringValueNode();
                AddChildNode(OneOrMoreWords2Search);
                								WordsToExclude2Search = new StringValueNode();
                AddChildNode(WordsToExclude2Search);
                								DocumentTemplateName = new StringValueNode();
                AddChildNode(DocumentTemplateName);
                								DocumentTemplateCode = new StringValueNode();
                AddChildNode(DocumentTemplateCode);
                								DossierTemplateName = new StringValueNode();
                AddChildNode(DossierTemplateName);
                								ValidationTime = new BooleanValueNode();
                AddChildNode(ValidationTime);
                								Periodicity = new BooleanValueNode();
                AddChildNode(Periodicity);
                								SpecificLanguage = new BooleanValueNode();
                AddChildNode(SpecificLanguage);
                								CreateDateFrom = new DateTimeValueNode();
                AddChildNode(CreateDateFrom);
                								CreateDateTo = new DateTimeValueNode();
                AddChildNode(CreateDateTo);
                								Active = new BooleanValueNode();
                AddChildNode(Active);
                								DossierTemplateCode = new StringValueNode();
                AddChildNode(DossierTemplateCode);
                								CountryCode = new StringValueNode();
                AddChildNode(CountryCode);
                								FamilyList = new Int64ValueNodeCollection();
                AddChildNode(FamilyList);
                								StartIdx = new Int64ValueNode();
                AddChildNode(StartIdx);
                								EndIdx = new Int64ValueNode();
                AddChildNode(EndIdx);
                								OrderParam = new AdministrativeDocumentTemplateSearchSearchQueryOrderParamValueNode();
                AddChildNode(OrderParam);
				// The validator is assigned last, after all child nodes exist. It is the concrete
				// subclass, so rules added there apply to every instance built through this
				// constructor.
				Validator = new AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModelValidator();
        }

        #endregion
    }
}
