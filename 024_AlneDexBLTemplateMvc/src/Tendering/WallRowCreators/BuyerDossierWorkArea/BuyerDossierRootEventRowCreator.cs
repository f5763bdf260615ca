/*
 * Builds the top row of the buyer dossier event tree from the BusinessEventModel in Tag, showing
 * its label and creating one BuyerDossierMainEventRowCreator per child event. The child count
 * drives both HasChildNodes and paging: ConfigureRowPagingData turns on bottom paging above
 * PAGE_SIZE children, and GetChildNodes slices the child list using the row's paging data. The
 * time zone and procedure language are passed down to each child creator.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.WallRowCreators.BuyerDossierWorkArea
{
	using AlneDex.CommonBusiness.Mvc.Events.Models;
	using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Fenlalio.CommonLibrary.Collections;
	using System.Web;
	using System.Web.Security;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
    using Fenlalio.CommonLibrary.MvcLib.Paging;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.ReferenceData.Mvc;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.DocumentsManager;
    using System.Web.Mvc;
    using AlneDex.CommonBusiness.Common;

	[Serializable]
	public class BuyerDossierRootEventRowCreator : MVCViewFlatTreeRowCreator<BusinessEventModel>
	{
        /// <summary>
        /// The time zone code
        /// </summary>
		public StringValueNode TimeZoneCode
		{
			get;
			set;
		}

        /// <summary>
        /// The procedure language code.
        /// </summary>
		public string ProcedureLanguageCode
		{
			get;
			set;
		}

		/// <summary>
		/// Number of child events per page; paging is enabled only when the child count exceeds it,
		/// so exactly 10 children show without paging.
		/// </summary>
		private const int PAGE_SIZE = 10;

		public override bool HasChildNodes()
		{
			// A row has children only when ChildEvents carries a value and that value reports at
			// least one child node.
			return this.Tag.ChildEvents.HasValue && this.Tag.ChildEvents.Value.ChildNodesCount > 0;
		}

		public override void AddPaginationData(MVCViewPaginationElementData paginationData)
		{
			base.AddPaginationData(paginationData);

			// The total is the full child count and HasMoreRecords is false, so the pager treats
			// the list as fully known rather than loaded on demand.
			paginationData.TotalRecordsCount = this.Tag.ChildEvents.Value.ChildNodesCount;
			paginationData.PageSize = PAGE_SIZE;
			paginationData.HasMoreRecords = false;
		}

		public override CustomList<IMVCViewFlatTreeRowCreator> GetChildNodes(MVCViewFlatTreeRowData rowData)
		{
			CustomList<IMVCViewFlatTreeRowCreator> creators = new CustomList<IMVCViewFlatTreeRowCreator>();

			if (this.HasChildNodes())
			{
				IEnumerable<BusinessEventModelValueNode> childs = this.Tag.ChildEvents.Value.ChildNodes;
                IEnumerable<BusinessEventModelValueNode> childrenEvents = null;


				if (rowData.PagingData != null)
				{
					// The slice is taken from the end of the list: with 25 children and an end
					// index of 10, startIndex is 15 and the length is 25 - 15 = 10, giving items
					// 15 to 24, so the length always equals the end index.
					int startIndex = childs.Count() - rowData.PagingData.GetEndIndex();

					int endIndex = childs.Count() - startIndex;
					childrenEvents = childs.ToList().GetRange(startIndex, endIndex);
				}
				else
					childrenEvents = childs.ToList();
				
				foreach (var item in childrenEvents)
				{
					// Each child event becomes a main-event row that gets this row's time zone and
					// procedure language, so values set on the root reach every child row.
					BuyerDossierMainEventRowCreator creator = new BuyerDossierMainEventRowCreator();
					creator.Tag = item.Value;
					
					creator.TimeZoneCode = this.TimeZoneCode;
					creator.ProcedureLanguageCode = this.ProcedureLanguageCode;
					
					creators.Add(creator);
				}
			}
			return creators;
		}

		public override void ConfigureRowPagingData(IMVCViewFlatTreePagingData paginationData)
		{
			base.ConfigureRowPagingData(paginationData);
			
			// Paging with the pager at the bottom is switched on only above PAGE_SIZE children;
			// otherwise the base configuration is left unchanged.
			if (this.Tag.ChildEvents.HasValue && this.Tag.ChildEvents.Value.ChildNodesCount > PAGE_SIZE)
			{
				paginationData.UsePaging = BooleanValueWrapper.TRUE;
				paginationData.PagingPosition = FlatTreePagingPosition.BOTTOM;
			}
		}

		//ROW BASIC
		public override void AddContent(MVCViewTableCell contentCell)
		{
			// Builds nested divs ending in a span with the event label; the outer div takes 5%
			// width and the TopicContent class.
			MVCViewDiv mainContentDiv = new MVCViewDiv();
			mainContentDiv.Width = new Unit("5%");
			mainContentDiv.CssClass = "TopicContent";
			contentCell.ChildElements.Add(mainContentDiv);

			mainContentDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			MVCViewDiv contentDiv = new MVCViewDiv();
			contentDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			mainContentDiv.ChildElements.Add(contentDiv);

			MVCViewDiv labelDiv = new MVCViewDiv();
			labelDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			contentDiv.ChildElements.Add(labelDiv);

			MVCViewDiv labelTextDiv = new MVCViewDiv();
			labelTextDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			labelDiv.ChildElements.Add(labelTextDiv);

			MVCViewSpan label = new MVCViewSpan();
			// The procedure language is written into the event's fallback language on Tag before
			// Label is read, changing the model itself and not only this row.
			Tag.FallbackLanguage.Value = this.ProcedureLanguageCode;
			label.Text = Tag.Label;
			label.CssClass = "TopicLabel";
			labelTextDiv.ChildElements.Add(label);
		}

		public override void ConfigureRow(MVCViewFlatTreeRow row)
		{
			base.ConfigureRow(row);
			// Root rows are flagged as always expanded so their child events show without user
			// action.
			row.Data.AllwaysExpanded = BooleanValueWrapper.TRUE;
		}

	}
}
