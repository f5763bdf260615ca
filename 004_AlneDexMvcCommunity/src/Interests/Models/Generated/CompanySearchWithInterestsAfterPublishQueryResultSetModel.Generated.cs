/*
 * Holds one company search result row as five string value nodes under MVCModelBase, each created
 * and registered with AddChildNode in the constructor. IsDirty reports a change when the base or
 * any of the five nodes is dirty, reading the backing fields directly. The constructor ends by
 * attaching the result-row validator, whose OnValidate accepts every node.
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
    public abstract class CompanySearchWithInterestsAfterPublishQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// IsDirty reads these backing fields directly, so each must stay non-null; overriding a
        /// virtual getter does not change what IsDirty checks.
        /// </summary>
        StringValueNode _companyCode;
        public virtual StringValueNode CompanyCode 
        { 
            get 
            {
                return _companyCode;
            }
            // A node assigned here later is not passed to AddChildNode by this class.
            protected set 
            {
                _companyCode = value;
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

        StringValueNode _countryVersion;
        public virtual StringValueNode CountryVersion 
        { 
            get 
            {
                return _countryVersion;
            }
            protected set 
            {
                _countryVersion = value;
            }
        }

        StringValueNode _countryNorm;
        public virtual StringValueNode CountryNorm 
        { 
            get 
            {
                return _countryNorm;
            }
            protected set 
            {
                _countryNorm = value;
            }
        }
        
        /// <summary>
        /// Short-circuits: for example, if base.IsDirty is false and CompanyCode is dirty,
        /// CompanyName and the later nodes are not read.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                || _companyCode.IsDirty
                || _companyName.IsDirty
                || _countryCode.IsDirty
                || _countryVersion.IsDirty
                || _countryNorm.IsDirty;
            }
        }

        /// <summary>
        /// Each node is assigned before AddChildNode reads it back through the virtual property;
        /// swapping the two steps would pass null.
        /// </summary>
        public CompanySearchWithInterestsAfterPublishQueryResultSetModelGenerated()
        {
            CompanyCode = new StringValueNode();
            this.AddChildNode(CompanyCode);
            CompanyName = new StringValueNode();
            this.AddChildNode(CompanyName);
            CountryCode = new StringValueNode();
            this.AddChildNode(CountryCode);
            CountryVersion = new StringValueNode();
            this.AddChildNode(CountryVersion);
            CountryNorm = new StringValueNode();
            this.AddChildNode(CountryNorm);
            // Set after all five children are added.
            this.Validator = new CompanySearchWithInterestsAfterPublishQueryResultSetModelValidator();
        }
    }
}
