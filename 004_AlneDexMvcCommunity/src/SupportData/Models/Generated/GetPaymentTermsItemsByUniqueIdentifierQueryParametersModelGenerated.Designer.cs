using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Serializers.default_;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DocumentoryTypes.Presentation;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Common.UtilityClasses;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// Represents the GetPaymentTermsItemsByUniqueIdentifierQueryParametersGenerated class
	/// </summary> 
	[Serializable]
	public abstract class GetPaymentTermsItemsByUniqueIdentifierQueryParametersModelGenerated : MVCModelBase
	{
        #region Members
        
        // Singles
        private StringValueNode _uniqueIdentifier;
        private BooleanValueNode _getAuditFields;
        
        // Collections
        #endregion
        
        #region Constructors
        public GetPaymentTermsItemsByUniqueIdentifierQueryParametersModelGenerated() : base()
        {

            UniqueIdentifier = new StringValueNode();
            this.AddChildNode(UniqueIdentifier);

            GetAuditFields = new BooleanValueNode();
            this.AddChildNode(GetAuditFields);
            
            this.Validator = new GetPaymentTermsItemsByUniqueIdentifierQueryParametersModelValidator();
        }
        #endregion
        
        #region Singles & Collections References
        
        public virtual StringValueNode UniqueIdentifier
        {
            get
            {
                return this._uniqueIdentifier;
            }
            protected set
            {
                this._uniqueIdentifier = value;
            }
        }
        
        public virtual BooleanValueNode GetAuditFields
        {
            get
            {
                return this._getAuditFields;
            }
            protected set
            {
                this._getAuditFields = value;
            }
        }
        
        #endregion

        #region Overrides

        public override bool IsDirty
		{
			get
			{
				return base.IsDirty
					|| this._uniqueIdentifier.IsDirty
					|| this._getAuditFields.IsDirty;
			}
		}
		#endregion
	}
}
