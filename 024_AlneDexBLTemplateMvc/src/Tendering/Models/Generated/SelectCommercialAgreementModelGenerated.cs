/*
 * Holds the data for choosing commercial agreements as a tree of value nodes: one collection of
 * agreement items, a second collection of selected agreement items, and a collection of strings
 * for the selected items' identifiers. The constructor stores the two optional start values,
 * builds the three children and passes each to AddChildNode, then attaches
 * SelectCommercialAgreementModelValidator. IsDirty is true when the base or any of the three
 * children reports a change. When null, the init action reads as Select and the perspective as
 * Default.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Interfaces;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Common.Tendering.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.SupportData.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	#region SelectCommercialAgreementModelGenerated

	/// <summary>
	/// Generated Partial value node - base class for SelectCommercialAgreementModel 
	/// </summary>
	[Serializable]
	public abstract partial class SelectCommercialAgreementModelGenerated : MVCInstanceModelBase
	{
		/// <summary>
		/// Null when the constructor got null; the first read of InitAction writes Select here.
		/// </summary>
		private SelectCommercialAgreementInitActionEnum? _initAction;



		/// <summary>
		/// Null means CurrentPerspective reads as Default, and that default is not stored back.
		/// </summary>
		private SelectCommercialAgreementPerspectiveEnum? _enumCurrentPerspective;
		/// <summary>
		/// This will initialize the action for the user.
		/// </summary>
		public SelectCommercialAgreementInitActionEnum InitAction
		{
			get
			{
				// Lazy default: after the first read the field holds Select, so the null test is
				// passed on later reads.
				if (!_initAction.HasValue)
					_initAction = SelectCommercialAgreementInitActionEnum.Select;
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}
		/// <summary>
		/// Use this in order to control the perspective of the model
		/// <remarks>
		/// The initial value defines what kind of perspective is the current model representing.
		/// </remarks>
		/// </summary>
		public SelectCommercialAgreementPerspectiveEnum CurrentPerspective
		{
			// Returns the stored perspective, or Default for every read while the field is null.
			get => _enumCurrentPerspective.HasValue ? _enumCurrentPerspective.Value : SelectCommercialAgreementPerspectiveEnum.Default;
			set => _enumCurrentPerspective = value;
		}
		/// <summary>
		/// Both item collections share one node type; nothing in this class ties the identifier
		/// strings to the selected items.
		/// </summary>
		private CommercialAgreementItemModelValueNodeCollectionValueNode _commercialAgreements;
		private CommercialAgreementItemModelValueNodeCollectionValueNode _commercialAgreementsSelected;
		private StringValueNodeCollection _commercialAgreementsSelectedUniqueIdentifiers;
		public virtual CommercialAgreementItemModelValueNodeCollectionValueNode CommercialAgreements 
		{
		    get { return _commercialAgreements; }
			protected set { _commercialAgreements = value; }
		}					
		public virtual CommercialAgreementItemModelValueNodeCollectionValueNode CommercialAgreementsSelected 
		{
		    get { return _commercialAgreementsSelected; }
			protected set { _commercialAgreementsSelected = value; }
		}					
		public virtual StringValueNodeCollection CommercialAgreementsSelectedUniqueIdentifiers 
		{
		    get { return _commercialAgreementsSelectedUniqueIdentifiers; }
			protected set { _commercialAgreementsSelectedUniqueIdentifiers = value; }
		}					
		/// <summary>
		/// Constructor
		/// </summary>
        public SelectCommercialAgreementModelGenerated( SelectCommercialAgreementInitActionEnum? initAction, SelectCommercialAgreementPerspectiveEnum? initPerspective )
		{
			this._initAction = initAction;
			this._enumCurrentPerspective = initPerspective;


			// Fixed node name with Owner pointing back at this instance, set before the children
			// are added.
			this.NodeId = new NodeIdentifier { Name = "SelectCommercialAgreementModel", Owner = this };
			// Assigned through the virtual setters, so a derived override of a setter runs before
			// the derived constructor body.
			this.CommercialAgreements = new CommercialAgreementItemModelValueNodeCollectionValueNode();
			this.AddChildNode(CommercialAgreements);

			this.CommercialAgreementsSelected = new CommercialAgreementItemModelValueNodeCollectionValueNode();
			this.AddChildNode(CommercialAgreementsSelected);

			this.CommercialAgreementsSelectedUniqueIdentifiers = new StringValueNodeCollection();
			this.AddChildNode(CommercialAgreementsSelectedUniqueIdentifiers);

			// Attached last, once all three children exist.
			this.Validator = new SelectCommercialAgreementModelValidator();
		}

		public override bool IsDirty
		{
			get
			{
				// Stops at the first true; for example a change only in
				// CommercialAgreementsSelected makes this true without reading the identifier
				// collection.
				return base.IsDirty 
					|| CommercialAgreements.IsDirty
					|| CommercialAgreementsSelected.IsDirty
					|| CommercialAgreementsSelectedUniqueIdentifiers.IsDirty;
			}
		}
	}
	#endregion // End of Data for SelectCommercialAgreementModel
}
