/*
 * Holds the input parameters for the company autocomplete query as value nodes. These are a quick
 * search string, a 64-bit start index, a 64-bit end index and an order parameter backed by the
 * autocomplete order enum node. The constructor creates each node, adds it as a child and attaches
 * the parameters validator. IsDirty then reports whether the base model or any parameter changed.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community;
using Fenlalio.Translator.Mvc.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class GetCompanyInfoForAutocompleteQueryParametersModelGenerated : MVCModelBase
    {
        private StringValueNode _quickSearch;
        private Int64ValueNode _startIdx;
        private Int64ValueNode _endIdx;
        private GetCompanyInfoForAutocompleteOrderParamValueNode _orderParam;

        public virtual StringValueNode QuickSearch
        {
            get { return _quickSearch; }
            protected set { _quickSearch = value; }
        }

        public virtual Int64ValueNode StartIdx
        {
            get { return _startIdx; }
            protected set { _startIdx = value; }
        }

        public virtual Int64ValueNode EndIdx
        {
            get { return _endIdx; }
            protected set { _endIdx = value; }
        }

        public virtual GetCompanyInfoForAutocompleteOrderParamValueNode OrderParam
        {
            get { return _orderParam; }
            protected set { _orderParam = value; }
        }

        /// <summary>
        /// A change in any one of the four parameters makes the whole model dirty. The fields are
        /// read directly, so the constructor must have set them.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return
                    base.IsDirty
                     || _quickSearch.IsDirty
                    || _startIdx.IsDirty
                    || _endIdx.IsDirty
                    || _orderParam.IsDirty;
            }
        }

        public GetCompanyInfoForAutocompleteQueryParametersModelGenerated()
            : base()
        {
            
            QuickSearch = new StringValueNode();
            this.AddChildNode(QuickSearch);
            StartIdx = new Int64ValueNode();
            this.AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            this.AddChildNode(EndIdx);
            // This enum node also supports comparing against a string that names an enum member.
            OrderParam = new GetCompanyInfoForAutocompleteOrderParamValueNode();
            this.AddChildNode(OrderParam);

            base.Validator = new GetCompanyInfoForAutocompleteQueryParametersModelValidator();
        }
    }
}
