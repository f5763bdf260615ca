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
	/// Represents the GetUnitOfMeasurementItemBySymbolQueryResultSetGenerated class
	/// </summary> 
	[Serializable]
	public abstract class GetUnitOfMeasurementItemBySymbolQueryResultSetModelGenerated : MVCModelBase
	{
        #region Members
        
        // Singles
        private StringValueNode _uniqueIdentifier;
        
        // Collections
        #endregion
        
        #region Constructors
        public GetUnitOfMeasurementItemBySymbolQueryResultSetModelGenerated() : base()
        {

            UniqueIdentifier = new StringValueNode();
            this.AddChildNode(UniqueIdentifier);
            
            this.Validator = new GetUnitOfMeasurementItemBySymbolQueryResultSetModelValidator();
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
        
        #endregion

        #region Overrides

        public override bool IsDirty
		{
			get
			{
				return base.IsDirty
					|| this._uniqueIdentifier.IsDirty;
			}
		}
		#endregion
	}
}
