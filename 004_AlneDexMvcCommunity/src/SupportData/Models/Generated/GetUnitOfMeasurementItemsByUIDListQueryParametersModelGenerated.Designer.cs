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
	/// Represents the GetUnitOfMeasurementItemsByUIDListQueryParametersGenerated class
	/// </summary> 
	[Serializable]
	public abstract class GetUnitOfMeasurementItemsByUIDListQueryParametersModelGenerated : MVCModelBase
	{
        #region Members
        
        // Singles
        private StringValueNodeCollection _uIDList;
        
        // Collections
        #endregion
        
        #region Constructors
        public GetUnitOfMeasurementItemsByUIDListQueryParametersModelGenerated() : base()
        {

            UIDList = new StringValueNodeCollection();
            this.AddChildNode(UIDList);
            
            this.Validator = new GetUnitOfMeasurementItemsByUIDListQueryParametersModelValidator();
        }
        #endregion
        
        #region Singles & Collections References
        
        public virtual StringValueNodeCollection UIDList
        {
            get
            {
                return this._uIDList;
            }
            protected set
            {
                this._uIDList = value;
            }
        }
        
        #endregion

        #region Overrides

        public override bool IsDirty
		{
			get
			{
				return base.IsDirty
					|| this._uIDList.IsDirty;
			}
		}
		#endregion
	}
}
