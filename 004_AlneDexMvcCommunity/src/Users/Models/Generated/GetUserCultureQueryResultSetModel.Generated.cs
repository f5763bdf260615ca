/*
 * Defines the abstract base of the user-culture query result model, which carries one CultureCode
 * string node. The constructor builds the node, registers it with AddChildNode and then attaches a
 * GetUserCultureQueryResultSetModelValidator. IsDirty reports a change when the base model or
 * CultureCode does.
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
    public abstract class GetUserCultureQueryResultSetModelGenerated : MVCModelBase
    {
        #region Members
        StringValueNode _cultureCode;
        public virtual StringValueNode CultureCode 
        { 
            get { return this._cultureCode; }
            protected set { this._cultureCode = value; } 
        }
        #endregion Members
        
        public override bool IsDirty 
        { 
            get 
            { 
                // Uses the backing field, so CultureCode must stay non-null. A null set by a
                // derived class would throw here once the base reports clean. The final false only
                // terminates the expression.
                return
                    base.IsDirty
                    || this._cultureCode.IsDirty
                    || false; 
                
            }
        }
        
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public GetUserCultureQueryResultSetModelGenerated()
        {
            this.CultureCode = new StringValueNode();
            this.AddChildNode(this.CultureCode);
            
            Validator = new GetUserCultureQueryResultSetModelValidator();
        }
    }
}
