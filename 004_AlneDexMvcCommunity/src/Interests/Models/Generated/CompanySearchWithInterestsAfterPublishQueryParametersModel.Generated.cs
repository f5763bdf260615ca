/*
 * Holds the company search parameters as a tree of value nodes under MVCModelBase: sixteen string,
 * decimal, Int64 and string-collection nodes, each created in the constructor and registered with
 * AddChildNode. IsDirty reports a change when the base or any of those nodes is dirty, and it
 * reads the backing fields rather than the virtual properties. The constructor finishes by
 * attaching the parameter-model validator, whose OnValidate accepts every node. Code outside the
 * class hierarchy can read each node but not replace it, because only the protected setters can
 * assign a different node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Services;

namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    [Serializable]
    public abstract class CompanySearchWithInterestsAfterPublishQueryParametersModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Every backing field here is read directly by IsDirty, so none may be null; the
        /// constructor gives each one a node, and a subclass replacing one through a protected
        /// setter must pass a non-null node.
        /// </summary>
        StringValueNode _requestUniqueIdentifier;
        /// <summary>
        /// The getters are virtual, but an override changes only what callers and the constructor's
        /// AddChildNode calls see; IsDirty still checks the backing field.
        /// </summary>
        public virtual StringValueNode RequestUniqueIdentifier 
        { 
            get 
            {
                return _requestUniqueIdentifier;
            }
            // A node set here later is not passed to AddChildNode by this class, unlike the one
            // created in the constructor.
            protected set 
            {
                _requestUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// Like every node here, this one starts as a fresh StringValueNode that this class puts no
        /// value into.
        /// </summary>
        StringValueNode _companyCode2ExcludeFromResults;
        public virtual StringValueNode CompanyCode2ExcludeFromResults 
        { 
            get 
            {
                return _companyCode2ExcludeFromResults;
            }
            protected set 
            {
                _companyCode2ExcludeFromResults = value;
            }
        }

        StringValueNode _quickSearch;
        public virtual StringValueNode QuickSearch 
        { 
            get 
            {
                return _quickSearch;
            }
            protected set 
            {
                _quickSearch = value;
            }
        }

        StringValueNode _marketCode;
        public virtual StringValueNode MarketCode 
        { 
            get 
            {
                return _marketCode;
            }
            protected set 
            {
                _marketCode = value;
            }
        }

        StringValueNode _procedureProfileName;
        public virtual StringValueNode ProcedureProfileName 
        { 
            get 
            {
                return _procedureProfileName;
            }
            protected set 
            {
                _procedureProfileName = value;
            }
        }

        DecimalValueNode _basePrice;
        public virtual DecimalValueNode BasePrice 
        { 
            get 
            {
                return _basePrice;
            }
            protected set 
            {
                _basePrice = value;
            }
        }

        StringValueNode _basePriceCurrency;
        public virtual StringValueNode BasePriceCurrency 
        { 
            get 
            {
                return _basePriceCurrency;
            }
            protected set 
            {
                _basePriceCurrency = value;
            }
        }

        StringValueNode _requestCountry;
        public virtual StringValueNode RequestCountry 
        { 
            get 
            {
                return _requestCountry;
            }
            protected set 
            {
                _requestCountry = value;
            }
        }

        /// <summary>
        /// CategoryCodes and CountryCodeChilds are collection nodes; IsDirty relies on each
        /// collection's own IsDirty, and the constructor starts each as a new, separate instance.
        /// </summary>
        StringValueNodeCollection _categoryCodes;
        public virtual StringValueNodeCollection CategoryCodes 
        { 
            get 
            {
                return _categoryCodes;
            }
            protected set 
            {
                _categoryCodes = value;
            }
        }

        StringValueNode _companyName;
        public virtual StringValueNode CompanyName 
        { 
            get 
            {
                return _companyName;
            }
            protected set 
            {
                _companyName = value;
            }
        }

        StringValueNode _vAT;
        public virtual StringValueNode VAT 
        { 
            get 
            {
                return _vAT;
            }
            protected set 
            {
                _vAT = value;
            }
        }

        StringValueNode _dUNS;
        public virtual StringValueNode DUNS 
        { 
            get 
            {
                return _dUNS;
            }
            protected set 
            {
                _dUNS = value;
            }
        }

        StringValueNode _countryCode;
        public virtual StringValueNode CountryCode 
        { 
            get 
            {
                return _countryCode;
            }
            protected set 
            {
                _countryCode = value;
            }
        }

        StringValueNodeCollection _countryCodeChilds;
        public virtual StringValueNodeCollection CountryCodeChilds 
        { 
            get 
            {
                return _countryCodeChilds;
            }
            protected set 
            {
                _countryCodeChilds = value;
            }
        }

        /// <summary>
        /// StartIdx and EndIdx are Int64 nodes, unlike the string nodes above; this class sets no
        /// values in them and checks no relation between them, since OnValidate accepts everything.
        /// </summary>
        Int64ValueNode _startIdx;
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

        Int64ValueNode _endIdx;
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
        
        /// <summary>
        /// Combines the flags with short-circuit ||: for example, if base.IsDirty is false and
        /// QuickSearch is dirty, evaluation stops at QuickSearch and the nodes after it are not
        /// read. A null backing field throws NullReferenceException only when every earlier term is
        /// false.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                || _requestUniqueIdentifier.IsDirty
                || _companyCode2ExcludeFromResults.IsDirty
                || _quickSearch.IsDirty
                || _marketCode.IsDirty
                || _procedureProfileName.IsDirty
                || _basePrice.IsDirty
                || _basePriceCurrency.IsDirty
                || _requestCountry.IsDirty
                || _categoryCodes.IsDirty
                || _companyName.IsDirty
                || _vAT.IsDirty
                || _dUNS.IsDirty
                || _countryCode.IsDirty
                || _countryCodeChilds.IsDirty
                || _startIdx.IsDirty
                || _endIdx.IsDirty;
            }
        }

        /// <summary>
        /// Each property is assigned before it is passed to AddChildNode, because the call reads
        /// the node back through the property; reversing the pair would pass null. Since the
        /// getters are virtual, a subclass override runs here before the subclass constructor body
        /// has executed.
        /// </summary>
        public CompanySearchWithInterestsAfterPublishQueryParametersModelGenerated()
        {
            RequestUniqueIdentifier = new StringValueNode();
            this.AddChildNode(RequestUniqueIdentifier);
            CompanyCode2ExcludeFromResults = new StringValueNode();
            this.AddChildNode(CompanyCode2ExcludeFromResults);
            QuickSearch = new StringValueNode();
            this.AddChildNode(QuickSearch);
            MarketCode = new StringValueNode();
            this.AddChildNode(MarketCode);
            ProcedureProfileName = new StringValueNode();
            this.AddChildNode(ProcedureProfileName);
            BasePrice = new DecimalValueNode();
            this.AddChildNode(BasePrice);
            BasePriceCurrency = new StringValueNode();
            this.AddChildNode(BasePriceCurrency);
            RequestCountry = new StringValueNode();
            this.AddChildNode(RequestCountry);
            CategoryCodes = new StringValueNodeCollection();
            this.AddChildNode(CategoryCodes);
            CompanyName = new StringValueNode();
            this.AddChildNode(CompanyName);
            VAT = new StringValueNode();
            this.AddChildNode(VAT);
            DUNS = new StringValueNode();
            this.AddChildNode(DUNS);
            CountryCode = new StringValueNode();
            this.AddChildNode(CountryCode);
            CountryCodeChilds = new StringValueNodeCollection();
            this.AddChildNode(CountryCodeChilds);
            StartIdx = new Int64ValueNode();
            this.AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            this.AddChildNode(EndIdx);
            // Set last, after all sixteen nodes are children; the validator's OnValidate returns
            // true for every node, so validation here adds no field rules.
            this.Validator = new CompanySearchWithInterestsAfterPublishQueryParametersModelValidator();
        }
    }
}
