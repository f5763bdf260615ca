/*
 * Holds the parameters of the colleagues-by-user-code query as a model node with three string
 * value nodes for user code, company code and quick search. The constructor builds each node,
 * attaches it as a child and then installs the concrete validator. IsDirty folds the state of all
 * three nodes into the model's own flag.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation.ValueNodes;
using Fenlalio.Translator.Repo;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class GetColleaguesByUserCodeQueryParametersModelGenerated : MVCModelBase
    {
        /// <summary>
        /// The protected setter only stores the reference; a node assigned here after construction
        /// is not passed to AddChildNode.
        /// </summary>
        public virtual StringValueNode UserCode
        {
            get => _userCode;
            protected set => _userCode = value;
        }
        private StringValueNode _userCode;


        public virtual StringValueNode CompanyCode
        {
            get => _companyCode;
            protected set => _companyCode = value;
        }
        private StringValueNode _companyCode;


        public virtual StringValueNode QuickSearch
        {
            get => _quickSearch;
            protected set => _quickSearch = value;
        }
        private StringValueNode _quickSearch;


        /// <summary>
        /// Reads the backing fields rather than the virtual properties, so an overridden getter
        /// does not change this result.
        /// </summary>
        public override bool IsDirty => base.IsDirty
                || _userCode.IsDirty
                || _companyCode.IsDirty
                || _quickSearch.IsDirty;


        public GetColleaguesByUserCodeQueryParametersModelGenerated()
        {
            UserCode = new StringValueNode();
            AddChildNode(UserCode);
            CompanyCode = new StringValueNode();
            AddChildNode(CompanyCode);
            QuickSearch = new StringValueNode();
            AddChildNode(QuickSearch);


            base.Validator = new GetColleaguesByUserCodeQueryParametersModelValidator();
        }
    }
}
