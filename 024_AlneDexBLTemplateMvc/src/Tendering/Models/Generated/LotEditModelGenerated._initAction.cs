using System;
using System.Web.Mvc;
using System.Xml.Serialization;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract partial class LotEditModelGenerated : MVCInstanceModelBase
	{
		#region properties and fields

		/// <summary>
		/// Left null until first read; the InitAction getter then stores Defined here, so later
		/// reads return the same value even if the default changes.
		/// </summary>
		private LotEditInitActionEnum? _initAction;

		public LotEditInitActionEnum InitAction 
		{
			get
			{
				if( !_initAction.HasValue )
				{
					_initAction = LotEditInitActionEnum.Defined;
				}
				return _initAction.Value;
			}
			set
			{
				this._initAction = value;
			}
		}

		/// <summary>
		/// An unset perspective reads as Default but is not stored, so the backing field stays null
		/// until a value is assigned.
		/// </summary>
		public LotEditPerspectiveEnum CurrentPerspective 
		{
			get
			{
				if( ! _enumCurrentPerspective.HasValue )
				{
					return LotEditPerspectiveEnum.Default;
				}
				else
				{
					return _enumCurrentPerspective.Value;
				}
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}

		#endregion name properties and fields

		#region construction and destruction

		private LotEditPerspectiveEnum? _enumCurrentPerspective = null;

		/// <summary>
		/// Unlike the other screen models, initAction is not nullable here, so a LotEdit model
		/// always starts with an explicit init action. Passing null for initPerspective leaves
		/// CurrentPerspective reading as Default.
		/// </summary>
		public LotEditModelGenerated( LotEditInitActionEnum initAction, LotEditPerspectiveEnum? initPerspective ) : base()
		{
			_initAction = initAction;
			this._enumCurrentPerspective = initPerspective;

			// Gives the root node its name in the model tree and marks this instance as its owner.
			this.NodeId = new NodeIdentifier() { Name = "LotEditModel", Owner = this };

            Validator = new LotEditModelValidator();
		}

		#endregion construction and destruction

		#region methods



		#endregion methods

		#region id completion methods

		/// <summary>
		/// Fills all required attributes with dummy values to ensure the identifier paths are generated.<br />
		/// Value nodes that have a required attribute specified will cause validation to fail.<br />
		/// Included are required attributes for: LotEditModel.
		/// </summary>
		/// <remarks>Use carefully - this will work according to the specification in the tree structure, and not always yield the correct results</remarks>
		public override void FillRequiredModelAttributes()
		{

		}
		#endregion


		#region dirty logic


		/// <summary>
		/// This model adds no child nodes, so its dirty state is exactly what the base class
		/// reports.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty;
			}
		}

		#endregion
	}
}
