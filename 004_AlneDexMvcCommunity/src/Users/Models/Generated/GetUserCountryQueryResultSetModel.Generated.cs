/*
 * Defines the abstract base of the user-country query result model, which carries a single
 * CountryCode string node. The constructor creates that node, registers it with AddChildNode and
 * then attaches a GetUserCountryQueryResultSetModelValidator. IsDirty is true when either the base
 * model or CountryCode reports a change.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Extensions;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class GetUserCountryQueryResultSetModelGenerated : MVCModelBase
    {
        #region Members
        StringValueNode _countryCode;
        public virtual StringValueNode CountryCode 
        { 
            get { return this._countryCode; }
            protected set { this._countryCode = value; } 
        }
        #endregion Members
        
        public override bool IsDirty 
        { 
            get 
            { 
                // Reads the backing field directly, so a derived class must not set CountryCode to
                // null through its protected setter, or this check throws. The trailing false does
                // not affect the result.
                return
                    base.IsDirty
                    || this._countryCode.IsDirty
                    || false; 
                
            }
        }
        
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public GetUserCountryQueryResultSetModelGenerated()
        {
            this.CountryCode = new StringValueNode();
            this.AddChildNode(this.CountryCode);
            
            Validator = new GetUserCountryQueryResultSetModelValidator();
        }
    }
}
