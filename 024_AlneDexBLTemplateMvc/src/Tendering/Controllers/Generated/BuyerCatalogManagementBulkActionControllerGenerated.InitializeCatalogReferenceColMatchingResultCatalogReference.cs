namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Xml.Serialization;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Helpers;
	using Fenlalio.CommonLibrary.Common.Interfaces;	
	using Fenlalio.CommonLibrary.Common.Models;
	using Fenlalio.CommonLibrary.Common.Attributes;
	using Fenlalio.CommonLibrary.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Generated;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.ReferenceData.Common;
	using Fenlalio.ReferenceData.Services.Contracts;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.MvcBase.Models;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;	
	using Fenlalio.CommonLibrary.MetaModels.FolderPath;
	using Fenlalio.CommonLibrary.MvcLib.Definitions;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
    using Newtonsoft.Json;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.Services.Contracts.Documents;
	using Newtonsoft.Json.Serialization;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using Fenlalio.CommonLibrary.Mvc.Common;
	using System.ServiceModel;
	using AlneDex.Services.Marketplace.Contracts;
	
	/// <summary>
	/// Represents the controller of the 'BuyerCatalogManagementBulkAction' action of the 'BuyerCatalogManagementBulkAction' controller in Areas.Tendering.AlneDex.Mvc.
	/// </summary>
	[System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Formolus", "10.4.9.0")]
	[FolderPath(@"Tendering\BuyerCatalogManagement\BulkAction")]
	public abstract partial class BuyerCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementBulkActionModel>
	{	
		/// <summary>
		/// Initializes the 'spnMatchingResultCatalogReference' in the 'tblMainTable' table row's 'MiddleCell-1' cell's 'tblForm' table's 'GridRow' row's 'Cell-1' cell's 'grdResultList' grid's 'CatalogReferenceCol' column of the view.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCatalogReferenceColMatchingResultCatalogReferenceElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement catalogReferenceColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			var __element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
			__element.Controller = this;
			__element.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogReferenceCol_spnMatchingResultCatalogReference_{0}", rowIdxResultList);
			__element.ValueNode = () => item.Value.CatalogReference;
			__element.ParentElement = catalogReferenceColColumn;
			var e = __element;
			e.Text = (item.HasValue && item.Value.CatalogReference.HasValue ? item.Value.CatalogReference : null);
			if(e.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper != null)
			{
				var l = new System.Collections.Generic.List<object>();
				var t = e.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach(var a in t.Values)
				{
					l.Add(new
					{
						X = string.Empty,
						Y = a.HasValue ? a.Value : string.Empty
					});
				}
				e.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(l);
			}
			
			if (item.HasValue && item.Value.CatalogReference != null && item.Value.CatalogReference.IsEnabled == true)
			{		
				var identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.CatalogReference);
				identifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogReferenceCol_spnMatchingResultCatalogReference_{0}", rowIdxResultList);
				item.Value.CatalogReference.NodeId = identifier;
			}
			
			return e;
		}
		
		/// <summary>
		/// Initializes the 'spnMatchingResultCatalogTitle' in the 'tblMainTable' table row's 'MiddleCell-1' cell's 'tblForm' table's 'GridRow' row's 'Cell-1' cell's 'grdResultList' grid's 'TitleCol' column of the view.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTitleColMatchingResultCatalogTitleElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement titleColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			var __element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
			__element.Controller = this;
			__element.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTitleCol_spnMatchingResultCatalogTitle_{0}", rowIdxResultList);
			__element.ValueNode = () => item.Value.CatalogTitle;
			__element.ParentElement = titleColColumn;
			var e = __element;
			e.Text = (item.HasValue && item.Value.CatalogTitle.HasValue ? item.Value.CatalogTitle : null);
			if(e.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper != null)
			{
				var l = new System.Collections.Generic.List<object>();
				var t = e.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach(var a in t.Values)
				{
					l.Add(new
					{
						X = string.Empty,
						Y = a.HasValue ? a.Value : string.Empty
					});
				}
				e.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(l);
			}
			
			if (item.HasValue && item.Value.CatalogTitle != null && item.Value.CatalogTitle.IsEnabled == true)
			{		
				var identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.CatalogTitle);
				identifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTitleCol_spnMatchingResultCatalogTitle_{0}", rowIdxResultList);
				item.Value.CatalogTitle.NodeId = identifier;
			}
			
			return e;
		}

		/// <summary>
		/// Initializes the 'spnMainCategoryColSpan' in the 'tblMainTable' table row's 'MiddleCell-1' cell's 'tblForm' table's 'GridRow' row's 'Cell-1' cell's 'grdResultList' grid's 'MainCategoryCol' column of the view.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListMainCategoryColMainCategoryColSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement mainCategoryColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			var __element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
			__element.Controller = this;
			__element.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdMainCategoryCol_spnMainCategoryColSpan_{0}", rowIdxResultList);
			__element.ParentElement = mainCategoryColColumn;
			var e = __element;
			e.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<string>(() =>
			{
				return this.GetCategoryName(item);
			});
			if(e.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper != null)
			{
				var l = new System.Collections.Generic.List<object>();
				var t = e.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach(var a in t.Values)
				{
					l.Add(new
					{
						X = string.Empty,
						Y = a.HasValue ? a.Value : string.Empty
					});
				}
				e.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(l);
			}
			
			return e;
		}

		/// <summary>
		/// Gets the CategoryName specified by parameter.
		/// </summary>
		protected virtual string GetCategoryName(object parameter0)
		{
			return null;
		}

		/// <summary>
		/// Initializes the 'spnMatchingResultCatalogType' in the 'tblMainTable' table row's 'MiddleCell-1' cell's 'tblForm' table's 'GridRow' row's 'Cell-1' cell's 'grdResultList' grid's 'CatalogTypeCol' column of the view.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCatalogTypeColMatchingResultCatalogTypeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement catalogTypeColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.BuyerCatalogType");
			var __element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Marketplace.Tendering.BuyerCatalogType." + item.Value.CatalogType);
			__element.Controller = this;
			__element.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogTypeCol_spnMatchingResultCatalogType_{0}", rowIdxResultList);
			__element.ValueNode = () => item.Value.CatalogType;
			__element.ParentElement = catalogTypeColColumn;
			var e = __element;
			e.Text = (item.HasValue && item.Value.CatalogType.HasValue ? item.Value.CatalogType : null);
			if(e.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper != null)
			{
				var l = new System.Collections.Generic.List<object>();
				var t = e.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach(var a in t.Values)
				{
					l.Add(new
					{
						X = string.Empty,
						Y = a.HasValue ? a.Value : string.Empty
					});
				}
				e.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(l);
			}
			
			if (item.HasValue && item.Value.CatalogType != null && item.Value.CatalogType.IsEnabled == true)
			{		
				var identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.CatalogType);
				identifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogTypeCol_spnMatchingResultCatalogType_{0}", rowIdxResultList);
				item.Value.CatalogType.NodeId = identifier;
			}
			
			return e;
		}
	}
}
