/*
 * Concrete support data edit model, its value node and collection wrappers, and its validator, all
 * built on the generated base classes. The model makes the owner company and owner portal fields
 * required according to the selected access type, and the validator rejects a model that has no
 * support data items. Child nodes are created in the generated base constructor, which also
 * attaches this validator.
 */
using System;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	/// <summary>
	/// This class contains the model representing the Support Data screen/tab
	/// </summary>
	[Serializable]
	public class SupportDataEditModel : SupportDataEditModelGenerated
	{		
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <c>SupportDataEditModel</c> class.
		/// </summary>
		public SupportDataEditModel(SupportDataEditInitActionEnum? initAction, SupportDataEditPerspectiveEnum? initPerspective)
			: base(initAction, initPerspective)
		{
			// Child nodes should not be added inside these brackets, they should 
			// be added in the base class (generated code) constructor
		}
        #endregion

        #region Additional Required attribute fill

        /// <summary>
        /// The base method runs first because it sets wrappers for OwnerCompanyCode and
        /// OwnerPortalCode. The assignments that follow replace those wrappers, so swapping the
        /// order would let the base rules win. Each lambda reads AccessType.Value when the wrapper
        /// is evaluated, not when it is assigned. For example, access type Company makes
        /// OwnerCompanyCode and OwnerCompanyName required and OwnerPortalCode optional, and Portal
        /// does the reverse.
        /// </summary>
        public override void FillRequiredModelAttributes()
        {
            base.FillRequiredModelAttributes();

            CurrentData.Value.OwnerCompanyCode.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return CurrentData.Value.AccessType.Value == SupportDataAccessTypeDataContract.Company; });
            OwnerCompanyName.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return CurrentData.Value.AccessType.Value == SupportDataAccessTypeDataContract.Company; });
            CurrentData.Value.OwnerPortalCode.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return CurrentData.Value.AccessType.Value == SupportDataAccessTypeDataContract.Portal; });
        }
        #endregion

    }
	
	[Serializable]
	public class SupportDataEditModelValueNode : SupportDataEditModelValueNodeGenerated
	{			
        #region Constructor
        public SupportDataEditModelValueNode()
			: base()
		{
		}
		public SupportDataEditModelValueNode(SupportDataEditModel value)
			: base(value)
		{
		}
		#endregion

	}
	
	[Serializable]
	public class SupportDataEditModelCollection : SupportDataEditModelCollectionGenerated
	{        
        #region Constructor
        public SupportDataEditModelCollection()
			: base()
		{
		}
		#endregion

	}
	
	[Serializable]
	public class SupportDataEditModelValueNodeCollectionValueNode : SupportDataEditModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructor
		public SupportDataEditModelValueNodeCollectionValueNode()
			: base()
		{
		}
		#endregion

	}
	/// <summary>
	/// This class contains the model validator for model SupportDataEditModel
	/// </summary>
	[Serializable]
	public class SupportDataEditModelValidator : AlneDex.Mvc.Community.SupportData.Models.Generated.SupportDataEditModelValidatorGenerated
	{
		/// <summary>
		/// The base check always returns true, so the result depends only on the item count. With
		/// zero items, a warning is attached to CurrentDataItems and false is returned. With one or
		/// more items, true is returned.
		/// </summary>
		protected override bool OnValidate(SupportDataEditModel p_model)
		{
			bool result = base.OnValidate(p_model);
			// execute basic validations
			if (p_model.CurrentDataItems == null || p_model.CurrentDataItems.ChildNodesCount == 0)
			{
				p_model.CurrentDataItems.AddValidationMessage(new MVCViewMessage()
				{
					MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Warning,
					Text = AlneDex.Mvc.Community.Helpers.CommunitySentences.SupportDataMessages.SupportDataItemsValidation.Value
				});
				result = false;
			}
			return result;
		}

        #region Constructor
        public SupportDataEditModelValidator() : base() { }
		#endregion
	}  
}// end of namespace
