using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModelCustomViewModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


using AlneDex.Services.Community.Contracts.Tendering.Generated;
using AlneDex.Services.Community.Contracts.Tendering;


namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter 
    {
		#region Transform to MVC Models
		
		#region PartyModel
		#region TransformToModel
		#region TransformToInfo                
        /// <summary>
        /// Builds the lookup contract from a party model, copying only InternalUID, CompanyCode and
        /// InvitationSentType; returns null for a null model.
        /// </summary>
        public static PartyInfoDataContract TransformToInfo(PartyModel model)
        {
            PartyInfoDataContract info = null;

            if (model != null)
            {
				info = new PartyInfoDataContract();
			
                // Always true inside the outer null check; InternalUID is copied without any
                // HasValue test, unlike the fields below.
                if (model != null)
			    {
				
                    info.InternalUID = model.InternalUID;
				
			    }
				
                // A field whose tree node is null or has no value is skipped, leaving the contract
                // property at its default rather than overwriting it.
                if (model.CompanyCode != null && model.CompanyCode.HasValue)	// tree node must be not null and have value
				
                    info.CompanyCode = model.CompanyCode.Value; // thanks to implicit conversion, Value property returns exactly same data type as model property
					
				
                if (model.InvitationSentType != null && model.InvitationSentType.HasValue)	// tree node must be not null and have value
				
                    info.InvitationSentType = model.InvitationSentType.Value.Value; // thanks to implicit conversion, Value property returns exactly same data type as model property
					
				
			}
            
            return info;
        }
		#endregion
        
        /// <summary>
        /// Converts every child node of the tree into a lookup contract, in child order.
        /// </summary>
        public static CustomListDataContract<PartyInfoDataContract> TransformToInfo(NodeBase<PartyModelValueNode> models)
        {
			CustomListDataContract<PartyInfoDataContract> infos = null;
			
            // Returns null, not an empty list, when the root is missing or has no child nodes, so
            // callers must test the result for null before reading Items.
            if (models != null && models.HasChildNodes)
            {
				infos = new CustomListDataContract<PartyInfoDataContract>();
				infos.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PartyInfoDataContract>();
			
                // A null element is passed on as is: TransformToInfo returns null for a null
                // model, so the list then holds a null item in that node's place, keeping one
                // entry per child node in the same order.
                foreach (PartyModelValueNode node in models.ChildNodes)
                {
                    infos.Items.Add(TransformToInfo(node.Value));
                }
            }

           return infos;
		}
		#endregion
		#region TransformToCreate
		/// <summary>
		/// Builds the create contract from a party model, field by field, so a new model property
		/// is not sent to the service until a matching block is added here; returns null for a null
		/// model.
		/// </summary>
		public static PartyCreateDataContract TransformToCreate(PartyModel model)
        {
            PartyCreateDataContract create = null;

            if (model != null)
            {
				create = new PartyCreateDataContract();
			
                // Always true inside the outer null check; InternalUID is copied without any
                // HasValue test, unlike the fields below.
                if (model != null)
			    {
				
                    create.InternalUID = model.InternalUID;
				
			    }
				
                // Each field is copied only when its node exists and has a value; skipped fields
                // keep the default of a new contract, so an empty model yields a contract with
                // only InternalUID set.
                if (model.Name != null && model.Name.HasValue)	// tree node must be not null and have value
				
                    create.Name = model.Name.Value; // thanks to implicit conversion, Value property returns exactly same data type as model property
					
				
                if (model.CompanyCode != null && model.CompanyCode.HasValue)	// tree node must be not null and have value
				
                    create.CompanyCode = model.CompanyCode.Value; // thanks to implicit conversion, Value property returns exactly same data type as model property
					
				
                if (model.CompanyId != null && model.CompanyId.HasValue)	// tree node must be not null and have value
				
                    create.CompanyId = model.CompanyId.Value; // thanks to implicit conversion, Value property returns exactly same data type as model property
					
				
                if (model.Order != null && model.Order.HasValue)	// tree node must be not null and have value
				
                    create.Order = model.Order.Value; // thanks to implicit conversion, Value property returns exactly same data type as model property
					
				
                if (model.InvitedDate != null && model.InvitedDate.HasValue)	// tree node must be not null and have value
				
                    create.InvitedDate = model.InvitedDate.Value; // thanks to implicit conversion, Value property returns exactly same data type as model property
					
				
                if (model.DirectInvitation != null && model.DirectInvitation.HasValue)	// tree node must be not null and have value
				
                    create.DirectInvitation = model.DirectInvitation.Value.Value; // thanks to implicit conversion, Value property returns exactly same data type as model property
					
				
                if (model.PartyPPI != null && model.PartyPPI.HasValue)	// tree node must be not null and have value
				
                    create.PartyPPI = model.PartyPPI.Value; // thanks to implicit conversion, Value property returns exactly same data type as model property
					
				
                if (model.ChosenByCategoryMatching != null && model.ChosenByCategoryMatching.HasValue)	// tree node must be not null and have value
				
                    create.ChosenByCategoryMatching = model.ChosenByCategoryMatching.Value.Value; // thanks to implicit conversion, Value property returns exactly same data type as model property
					
				
                if (model.IsVisibleToBuyer != null && model.IsVisibleToBuyer.HasValue)	// tree node must be not null and have value
				
                    create.IsVisibleToBuyer = model.IsVisibleToBuyer.Value.Value; // thanks to implicit conversion, Value property returns exactly same data type as model property
					
				
                if (model.InvitationSentType != null && model.InvitationSentType.HasValue)	// tree node must be not null and have value
				
                    create.InvitationSentType = model.InvitationSentType.Value.Value; // thanks to implicit conversion, Value property returns exactly same data type as model property
					
				
                if (model.Id != null && model.Id.HasValue)	// tree node must be not null and have value
				
                    create.Id = (long)model.Id.Value;						
					
					
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)	// tree node must be not null and have value
				
                    create.UniqueIdentifier = model.UniqueIdentifier.Value; // thanks to implicit conversion, Value property returns exactly same data type as model property
					
				
                if (model.NegotiationRoundNoticeInvitedPartiesId != null && model.NegotiationRoundNoticeInvitedPartiesId.HasValue)	// tree node must be not null and have value
				
                    create.NegotiationRoundNoticeInvitedPartiesId = model.NegotiationRoundNoticeInvitedPartiesId.Value; // thanks to implicit conversion, Value property returns exactly same data type as model property
					
				
                if (model.NegotiationRoundNoticeManagingAuthorityId != null && model.NegotiationRoundNoticeManagingAuthorityId.HasValue)	// tree node must be not null and have value
				
                    create.NegotiationRoundNoticeManagingAuthorityId = model.NegotiationRoundNoticeManagingAuthorityId.Value; // thanks to implicit conversion, Value property returns exactly same data type as model property
					
				
                if (model.NegotiationRoundNoticeContractingAuthorityId != null && model.NegotiationRoundNoticeContractingAuthorityId.HasValue)	// tree node must be not null and have value
				
                    create.NegotiationRoundNoticeContractingAuthorityId = model.NegotiationRoundNoticeContractingAuthorityId.Value; // thanks to implicit conversion, Value property returns exactly same data type as model property
					
				
                if (model.ContractNoticeManagingAuthorityId != null && model.ContractNoticeManagingAuthorityId.HasValue)	// tree node must be not null and have value
				
                    create.ContractNoticeManagingAuthorityId = model.ContractNoticeManagingAuthorityId.Value; // thanks to implicit conversion, Value property returns exactly same data type as model property
					
				
                if (model.ContractNoticeContractingAuthorityId != null && model.ContractNoticeContractingAuthorityId.HasValue)	// tree node must be not null and have value
				
                    create.ContractNoticeContractingAuthorityId = model.ContractNoticeContractingAuthorityId.Value; // thanks to implicit conversion, Value property returns exactly same data type as model property
					
				
                if (model.ContractNoticeInvitedPartiesId != null && model.ContractNoticeInvitedPartiesId.HasValue)	// tree node must be not null and have value
				
                    create.ContractNoticeInvitedPartiesId = model.ContractNoticeInvitedPartiesId.Value; // thanks to implicit conversion, Value property returns exactly same data type as model property
					
				
			}
            
            return create;
        }
		#endregion
        
        /// <summary>
        /// Converts every child node of the tree into a create contract, in child order.
        /// </summary>
        public static CustomListDataContract<PartyCreateDataContract> TransformToCreate(NodeBase<PartyModelValueNode> models)
        {
			CustomListDataContract<PartyCreateDataContract> creates = null;
			
            // Returns null, not an empty list, when the root is missing or has no child nodes, so
            // callers must test the result for null before reading Items.
            if (models != null && models.HasChildNodes)
            {
				creates = new CustomListDataContract<PartyCreateDataContract>();
				creates.Items = new Fenlalio.CommonLibrary.Collections.CustomList < PartyCreateDataContract>();
			
                // A null element is passed on as is: TransformToCreate returns null for a null
                // model, so the list then holds a null item in that node's place, keeping one
                // entry per child node in the same order.
                foreach (PartyModelValueNode node in models.ChildNodes)
                {
                    creates.Items.Add(TransformToCreate(node.Value));
                }
            }

            return creates;
		}
		#endregion
		#endregion

	}
}
