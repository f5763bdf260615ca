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
	/// Represents the GetUnitOfMeasurementItemBySymbolQueryParametersGenerated class
	/// </summary> 
	[Serializable]
	public abstract class GetUnitOfMeasurementItemBySymbolQueryParametersModelGenerated : MVCModelBase
	{
        #region Members
        
        // Singles
        private StringValueNode _symbol;
        private StringValueNode _language;
        private StringValueNode _unitOfMeasurementPackIdentifier;
        
        // Collections
        #endregion
        
        #region Constructors
        public GetUnitOfMeasurementItemBySymbolQueryParametersModelGenerated() : base()
        {

            Symbol = new StringValueNode();
            this.AddChildNode(Symbol);

            Language = new StringValueNode();
            this.AddChildNode(Language);

            UnitOfMeasurementPackIdentifier = new StringValueNode();
            this.AddChildNode(UnitOfMeasurementPackIdentifier);
            
            this.Validator = new GetUnitOfMeasurementItemBySymbolQueryParametersModelValidator();
        }
        #endregion
        
        #region Singles & Collections References
        
        public virtual StringValueNode Symbol
        {
            get
            {
                return this._symbol;
            }
            protected set
            {
                this._symbol = value;
            }
        }
        
        public virtual StringValueNode Language
        {
            get
            {
                return this._language;
            }
            protected set
            {
                this._language = value;
            }
        }
        
        public virtual StringValueNode UnitOfMeasurementPackIdentifier
        {
            get
            {
                return this._unitOfMeasurementPackIdentifier;
            }
            protected set
            {
                this._unitOfMeasurementPackIdentifier = value;
            }
        }
        
        #endregion

        #region Overrides

        public override bool IsDirty
		{
			get
			{
				return base.IsDirty
					|| this._symbol.IsDirty
					|| this._language.IsDirty
					|| this._unitOfMeasurementPackIdentifier.IsDirty;
			}
		}
		#endregion
	}
}
