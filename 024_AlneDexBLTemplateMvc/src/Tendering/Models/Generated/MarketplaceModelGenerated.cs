/*
 * Builds a minimal model tree whose only child is a 64-bit integer node named Dummy. It follows
 * the same pattern as the other models: a nullable init action that defaults to Index, a
 * perspective that defaults to Default, and a node identifier named "MarketplaceModel".
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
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
    public abstract class MarketplaceModelGenerated : MVCInstanceModelBase
	{
		#region properties and fields

		private MarketplaceInitActionEnum? _initAction;

		public MarketplaceInitActionEnum InitAction 
		{
			get
			{
				if( !_initAction.HasValue )
				{
					// Stored on first read. For a model constructed with a null action, InitAction
					// reads as Index from then on.
					_initAction = MarketplaceInitActionEnum.Index;
				}
				return _initAction.Value;
			}
			set
			{
				this._initAction = value;
			}
		}

		public MarketplacePerspectiveEnum CurrentPerspective 
		{
			get
			{
				if( ! _enumCurrentPerspective.HasValue )
				{
					return MarketplacePerspectiveEnum.Default;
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

		private Int64ValueNode _dummy;

		public virtual Int64ValueNode Dummy
		{
			get
			{
				return _dummy;
			}
			protected set
			{
				_dummy = value;
			}
		}

		#endregion name properties and fields

		#region construction and destruction

		private MarketplacePerspectiveEnum? _enumCurrentPerspective = null;

		public MarketplaceModelGenerated( MarketplaceInitActionEnum? initAction, MarketplacePerspectiveEnum? initPerspective ) : base()
		{
			_initAction = initAction;
			this._enumCurrentPerspective = initPerspective;

			this.NodeId = new NodeIdentifier() { Name = "MarketplaceModel", Owner = this };

			// Dummy is the only child that gets registered. This is why IsDirty below needs just
			// base.IsDirty and _dummy.
			this.Dummy = new Int64ValueNode();
			AddChildNode( Dummy );

            Validator = new MarketplaceModelValidator();
		}

		#endregion construction and destruction

		#region methods



		#endregion methods
		#region available screens codes

        private System.Collections.Generic.List<string> availableScreenCodes;
		#endregion available screens codes


		#region dirty logic


		public override bool IsDirty
		{
			get
			{
				// Returns true if the base or Dummy reports a change. If a subclass replaced
				// _dummy with null, this read throws.
				return base.IsDirty || _dummy.IsDirty;
			}
		}

		#endregion
	}
}
