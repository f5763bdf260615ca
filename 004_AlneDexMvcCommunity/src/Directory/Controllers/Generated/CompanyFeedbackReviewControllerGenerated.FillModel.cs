/*
 * Copies an InitCompanyFeedbackReviewModelResponseMessage onto the controller's
 * CompanyFeedbackReviewModel one field at a time, skipping any field the response leaves null or,
 * for collections, empty. Each copied field has its Value set and then its OriginalValue assigned
 * from that Value. Complex values go through a model adapter's Transform; id lists are rebuilt as
 * new NodeBase trees of Int64ValueNode children. OnAfterFillModel runs last, once every field has
 * been handled.
 */
namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    using System.Web;

    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Context;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Documents;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.Translator.Mvc;
    using AlneDex.Mvc.Community.Directory;
	using AlneDex.Mvc.Community.Directory.Models.Generated;
	using AlneDex.Mvc.Community.Directory.Models;
	using AlneDex.Services.Community.Contracts.Directory;
	using AlneDex.Mvc.Community.Companies.Models;
	using AlneDex.Services.Community.Contracts.Companies;
	using AlneDex.Services.Community.Contracts.Companies.Generated;
	using AlneDex.Mvc.Community.Tendering.Models;
	using AlneDex.Services.Community.Contracts.Tendering;
	using AlneDex.Services.Community.Contracts.Tendering.Generated;

	
	public abstract partial class CompanyFeedbackReviewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewModel>
	{
	
		
		
		/// <summary>
		/// Fields the response skips keep whatever the model already held, so a null or empty entry
		/// in the response never clears the model.
		/// </summary>
		protected virtual void FillModel(AlneDex.Services.Community.Contracts.Directory.InitCompanyFeedbackReviewModelResponseMessage resp)
		{
			if (resp.Feedback != null)
			{
				// Transform is passed the model's current value as well as the response data, and
				// whatever it returns becomes Value.
				this.Model.Feedback.Value = AlneDex.Mvc.Community.Directory.Models.DirectoryModelsAdapter.Transform(this.Model.Feedback.Value, resp.Feedback);
				
				// OriginalValue is read back from Value right after Value is assigned, so both
				// hold the transformed result.
				this.Model.Feedback.OriginalValue = this.Model.Feedback.Value;
			}
			
			if (resp.FeedbackLog != null)
			{
				this.Model.FeedbackLog.Value = AlneDex.Mvc.Community.Directory.Models.DirectoryModelsAdapter.Transform(this.Model.FeedbackLog.Value, resp.FeedbackLog);
				
				this.Model.FeedbackLog.OriginalValue = this.Model.FeedbackLog.Value;
			}
			
			if (resp.SupplierBusinessCardName != null)
			{
				this.Model.SupplierBusinessCardName.Value = resp.SupplierBusinessCardName;
				
				this.Model.SupplierBusinessCardName.OriginalValue = this.Model.SupplierBusinessCardName.Value;
			}
			
			if (resp.SelectedCompanyIsGroup != null)
			{
				this.Model.SelectedCompanyIsGroup.Value = resp.SelectedCompanyIsGroup;
				
				this.Model.SelectedCompanyIsGroup.OriginalValue = this.Model.SelectedCompanyIsGroup.Value;
			}
			
			// Unlike the single values above, lists also need Count > 0, so an empty Logs in the
			// response leaves the model's Logs untouched.
			if (resp.Logs != null && resp.Logs.Count > 0)
			{
				this.Model.Logs.Value = AlneDex.Mvc.Community.Directory.Models.DirectoryModelsAdapter.Transform(this.Model.Logs.Value, resp.Logs);
				
				this.Model.Logs.OriginalValue = this.Model.Logs.Value;
			}
			
			if (resp.DocumentsList != null && resp.DocumentsList.Count > 0)
			{
				this.Model.DocumentsList.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(this.Model.DocumentsList.Value, resp.DocumentsList);
				
				this.Model.DocumentsList.OriginalValue = this.Model.DocumentsList.Value;
			}
			
			if (resp.SelectedDocs != null && resp.SelectedDocs.Count > 0)
			{
				// A new node replaces any earlier tree rather than being merged with it.
				this.Model.SelectedDocs.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Int64ValueNode>();
				// OriginalValue is assigned before the loop adds children, so it includes the ids
				// only if Value hands back the same node it was given.
				this.Model.SelectedDocs.OriginalValue = this.Model.SelectedDocs.Value;
				foreach (var item in resp.SelectedDocs.Items)
				{
					// Each id becomes one child node. For example, Items 5 and 9 give a tree with
					// two Int64ValueNode children, 5 then 9.
					this.Model.SelectedDocs.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(item));
				}
			}
			
			// Same rebuild as SelectedDocs: a new node, OriginalValue taken from it, then one
			// child per id.
			if (resp.OriginalDocs != null && resp.OriginalDocs.Count > 0)
			{
				this.Model.OriginalDocs.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Int64ValueNode>();
				this.Model.OriginalDocs.OriginalValue = this.Model.OriginalDocs.Value;
				foreach (var item in resp.OriginalDocs.Items)
				{
					this.Model.OriginalDocs.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(item));
				}
			}
			
			if (resp.Types != null && resp.Types.Count > 0)
			{
				this.Model.Types.Value = AlneDex.Mvc.Community.Directory.Models.DirectoryModelsAdapter.Transform(this.Model.Types.Value, resp.Types);
				
				this.Model.Types.OriginalValue = this.Model.Types.Value;
			}
			
			if (resp.SanctionTypes != null && resp.SanctionTypes.Count > 0)
			{
				this.Model.SanctionTypes.Value = AlneDex.Mvc.Community.Directory.Models.DirectoryModelsAdapter.Transform(this.Model.SanctionTypes.Value, resp.SanctionTypes);
				
				this.Model.SanctionTypes.OriginalValue = this.Model.SanctionTypes.Value;
			}

			// Same rebuild for the target company ids.
			if (resp.SelectedTargetCompanies != null && resp.SelectedTargetCompanies.Count > 0)
			{
				this.Model.SelectedTargetCompanies.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Int64ValueNode>();
				this.Model.SelectedTargetCompanies.OriginalValue = this.Model.SelectedTargetCompanies.Value;
				foreach (var item in resp.SelectedTargetCompanies.Items)
				{
					this.Model.SelectedTargetCompanies.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(item));
				}
			}
			
			{
			
				// The rest of the method sits in a nested block that adds no condition, so these
				// fields and the OnAfterFillModel call run on every call.
				if (resp.IsSupportView != null)
				{
					this.Model.IsSupportView.Value = resp.IsSupportView;
					
					this.Model.IsSupportView.OriginalValue = this.Model.IsSupportView.Value;
				}

			
				// This list is converted by the companies adapter, not the directory one used
				// above.
				if (resp.TargetCompaniesList != null && resp.TargetCompaniesList.Count > 0)
				{
					this.Model.TargetCompaniesList.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(this.Model.TargetCompaniesList.Value, resp.TargetCompaniesList);
					
					this.Model.TargetCompaniesList.OriginalValue = this.Model.TargetCompaniesList.Value;
				}
			
				// Warranty purposes come from the tendering adapter.
				if (resp.WarrantyPurposesList != null && resp.WarrantyPurposesList.Count > 0)
				{
					this.Model.WarrantyPurposesList.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.WarrantyPurposesList.Value, resp.WarrantyPurposesList);
					
					this.Model.WarrantyPurposesList.OriginalValue = this.Model.WarrantyPurposesList.Value;
				}

				// Only null is skipped here. A value of 0 counts as present and is copied.
				int? tmp_int_DefaultDecimalPlaces = resp.DefaultDecimalPlaces;
				if (tmp_int_DefaultDecimalPlaces != null)
				{
					this.Model.DefaultDecimalPlaces.Value = resp.DefaultDecimalPlaces;
					
					this.Model.DefaultDecimalPlaces.OriginalValue = this.Model.DefaultDecimalPlaces.Value;
				}
			
				if (resp.DefaultCurrencyCode != null)
				{
					this.Model.DefaultCurrencyCode.Value = resp.DefaultCurrencyCode;
					
					this.Model.DefaultCurrencyCode.OriginalValue = this.Model.DefaultCurrencyCode.Value;
				}

				
				// Runs even when the response set no fields, so overrides see the model after all
				// copying is done.
				this.OnAfterFillModel();
			}
		}
		
	}
}
