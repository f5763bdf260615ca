/*
 * Builds the view elements for a grid that lists the internal comments of the current dossier
 * inside the internal-comments field set. InitializeGridInternalCommentsListElement creates the
 * grid once, adds three header columns, and installs a row creator that builds one row per comment
 * item. Each row gets three cells whose contents come from the virtual cell initializers, which
 * receive the item and its row index. The row index is built into every per-row element Id, and
 * into the owner span's node name, so these stay distinct across rows. The grid takes whatever
 * _fdsInternalCommentsFieldSet holds at creation time as its parent element.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Collections.Generic;
	using System.ServiceModel;
	using System.Security.Principal;
	using System.Web.Mvc;
	using System.Web.UI.WebControls;
		
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Resources;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Common.Extensions;
	using Fenlalio.CommonLibrary.Common.Services;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements;

    using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Utils;
	using Fenlalio.CommonLibrary.Common.Utils.Security;
	
	using ProcurementProcedureProfileEngineServices = AlneDex.ProcurementProcedureProfile.Engine.Services;
	using ProcurementProcedureDocumentsMetaModel = AlneDex.ProcurementProcedureDocuments.MetaModel;
	using BusinessItemLibraryServices = AlneDex.BusinessItemLibrary.Services;
	using MarketplaceServices = AlneDex.Services.Marketplace;
	using CommunityServices = AlneDex.Services.Community;
	using DataSheetManagerServices = AlneDex.DataSheetManager.Services;
	using CommonBusinessServices = AlneDex.CommonBusiness.Services;
	using LibraryServices = Fenlalio.CommonLibrary.Services;
	using AlneDexMvcMarketplace = AlneDex.Mvc.Marketplace;
	using ProcurementProcedureProfileEngineMvc = AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDexMvcCommunity = AlneDex.Mvc.Community;
	using CommonBusinessServicesContracts = AlneDex.CommonBusiness.Services;
	using CommonBusinessMvc = AlneDex.CommonBusiness.Mvc;
	using ReferenceDataMvc = Fenlalio.ReferenceData.Mvc;
	using BLTemplateServices = AlneDex.BLTemplate.Services;
    
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
		/// <summary>
		/// Parent of the grid; its value is read once, when the grid is created.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsInternalCommentsFieldSet;
		/// <summary>
		/// Stays null until the grid is first initialized, and the null check in the initializer
		/// keys off it.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdGridInternalCommentsList;

        
        #region Methods
		
		/// <summary>
		/// Later calls on the same controller do nothing because the whole body sits inside the
		/// null check, so headers, row creator and registration are only set up once. Overriding
		/// one of the cell initializers changes the matching cell in every row.
		/// </summary>
		public virtual void InitializeGridInternalCommentsListElement()
		{
		    // One wrapper with an empty string is shared as both HelpText and Title, so both refer
		    // to the same object.
		    StringValueWrapper helpTextval = new StringValueWrapper("");
			if (_grdGridInternalCommentsList == null)
			{
		    	// ValueNode is a lambda, so the dossier's comment collection is read when the grid
		    	// asks for it rather than at construction.
		    	_grdGridInternalCommentsList = new MVCViewGrid("BusinessLine.Tendering.ProcedureEdit.grdGridInternalCommentsList")
		        {
		       	    Controller = this,
		            Id = "grdGridInternalCommentsList",
		            ValueNode = () => ((AlneDexMvcMarketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(Model.CurrentDossier.Value)).UserInternalComments, // set element's value node 
		            ParentElement = _fdsInternalCommentsFieldSet,
		            HelpText = helpTextval,
						 Title = helpTextval,
            TableCssClass = "FenlalioGrid",
            IsSelectable = false,
		        };
			
		    // add header columns
			
			MVCViewGridHeaderColumn hdCommentsCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdCommentsCol@");
		    // Each cell's HeaderId must match this Id to be tied to this column.
		    hdCommentsCol.Id = "grdGridInternalCommentsList_thCommentsCol";
		    hdCommentsCol.Text = new StringValueWrapper("Comment");
		    hdCommentsCol.DisplayOrderBy = false;
		    // Header widths are 65%, 15% and 15%, 95% in total. Each row cell repeats the width of
		    // its header.
		    hdCommentsCol.Width = new System.Web.UI.WebControls.Unit("65%");
		    _grdGridInternalCommentsList.HeaderColumns.Add(hdCommentsCol);
			
			MVCViewGridHeaderColumn hdOwnerCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdOwnerCol@");
		    hdOwnerCol.Id = "grdGridInternalCommentsList_thOwnerCol";
		    hdOwnerCol.Text = new StringValueWrapper("Added By");
		    hdOwnerCol.DisplayOrderBy = false;
		    hdOwnerCol.Width = new System.Web.UI.WebControls.Unit("15%");
		    _grdGridInternalCommentsList.HeaderColumns.Add(hdOwnerCol);
			
			MVCViewGridHeaderColumn hdAddedDateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdAddedDateCol@");
		    hdAddedDateCol.Id = "grdGridInternalCommentsList_thAddedDateCol";
		    hdAddedDateCol.Text = new StringValueWrapper("Added Date");
		    hdAddedDateCol.DisplayOrderBy = false;
		    hdAddedDateCol.Width = new System.Web.UI.WebControls.Unit("15%");
		    _grdGridInternalCommentsList.HeaderColumns.Add(hdAddedDateCol);

             // assign row creator for the current grid
		     System.Func<int, AlneDexMvcMarketplace.Tendering.Models.InternalCommentsModelValueNode, MVCViewGridRow> rowCreator = (rowIdxGridInternalCommentsList, item) =>
		     { 		
		     	 	// initialize current GridInternalCommentsList row
		         	MVCViewGridRow GridInternalCommentsListRow = new MVCViewGridRow(_grdGridInternalCommentsList, rowIdxGridInternalCommentsList)  
		         	{
		             	Controller = this,
		             	IsVisible = _grdGridInternalCommentsList.IsVisible,
		         	};
			
			
							// create cell for CommentsCol header
		         	MVCViewGridColumn gridColumn_GridInternalCommentsListtd_thCommentsCol = new MVCViewGridColumn(GridInternalCommentsListRow)  
		         	{
			 			Id = "grdGridInternalCommentsListtd_thCommentsCol",
			 			HeaderId = "grdGridInternalCommentsList_thCommentsCol",
			          	Width = new System.Web.UI.WebControls.Unit("65%"),
		         	};
		         	// Cells are added in the same order as the header columns: comment, owner,
		         	// date.
		         	GridInternalCommentsListRow.Columns.Add(gridColumn_GridInternalCommentsListtd_thCommentsCol);


							               
		        	// The comment cell holds a wrapping div, which in turn holds the truncated
		        	// comment span.
		        	MVCViewDiv tdCommentsCol_divCommentsDivSpan_0 = InitializeCommentsColCommentsDivSpanElement(gridColumn_GridInternalCommentsListtd_thCommentsCol, item, rowIdxGridInternalCommentsList);
		        	gridColumn_GridInternalCommentsListtd_thCommentsCol.Elements.Add(tdCommentsCol_divCommentsDivSpan_0);  
							
		             // create cell for OwnerCol header
		         	MVCViewGridColumn gridColumn_GridInternalCommentsListtd_thOwnerCol = new MVCViewGridColumn(GridInternalCommentsListRow)  
		         	{
			 			Id = "grdGridInternalCommentsListtd_thOwnerCol",
			 			HeaderId = "grdGridInternalCommentsList_thOwnerCol",
			          	Width = new System.Web.UI.WebControls.Unit("15%"),
		         	};
		         	// Owner cell, second in the row.
		         	GridInternalCommentsListRow.Columns.Add(gridColumn_GridInternalCommentsListtd_thOwnerCol);


							               
		        	// The owner span is bound to the item's OwnerName node.
		        	MVCViewSpan tdOwnerCol_spnOwnerColSpan_0 = InitializeOwnerColOwnerColSpanElement(gridColumn_GridInternalCommentsListtd_thOwnerCol, item, rowIdxGridInternalCommentsList);
		        	gridColumn_GridInternalCommentsListtd_thOwnerCol.Elements.Add(tdOwnerCol_spnOwnerColSpan_0);  
							
		             // create cell for AddedDateCol header
		         	MVCViewGridColumn gridColumn_GridInternalCommentsListtd_thAddedDateCol = new MVCViewGridColumn(GridInternalCommentsListRow)  
		         	{
			 			Id = "grdGridInternalCommentsListtd_thAddedDateCol",
			 			HeaderId = "grdGridInternalCommentsList_thAddedDateCol",
			          	Width = new System.Web.UI.WebControls.Unit("15%"),
		         	};
		         	// Date cell, third in the row.
		         	GridInternalCommentsListRow.Columns.Add(gridColumn_GridInternalCommentsListtd_thAddedDateCol);


							               
		        	// The date box is built by InitializeAddedDateCommentElement with the same
		        	// item and row index as the other cells.
		        	MVCViewDateTimeBox tdAddedDateCol_dtbAddedDateSpan_0 = InitializeAddedDateCommentElement(gridColumn_GridInternalCommentsListtd_thAddedDateCol, item, rowIdxGridInternalCommentsList);
		        	gridColumn_GridInternalCommentsListtd_thAddedDateCol.Elements.Add(tdAddedDateCol_dtbAddedDateSpan_0);  
							           
		         	// The row's IsVisible was copied from the grid when the row was built, so
		         	// later visibility changes on the grid do not reach rows that already exist.
		         	return GridInternalCommentsListRow; // return row instance
		     };
			      	
		 	// assign the row creator  
		 	_grdGridInternalCommentsList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDexMvcMarketplace.Tendering.Models.InternalCommentsModelValueNode, AlneDexMvcMarketplace.Tendering.Models.InternalCommentsModel>(((AlneDexMvcMarketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)Model.CurrentDossier.Value).UserInternalComments, rowCreator); 
			
			// assign id element node id
			if (Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.UserInternalComments != null && Model.CurrentDossier.Value.UserInternalComments.IsEnabled)
			{
				// The node identifier is only attached when the dossier has a value and its
				// comment collection is non-null and enabled. Otherwise the model node keeps
				// whatever NodeId it had.
				MVCViewElementNodeIdentifier GridInternalCommentsListElementNodeId = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.UserInternalComments);
				GridInternalCommentsListElementNodeId.Name = "grdGridInternalCommentsList";
				// This links the model's comment collection back to the grid element by the name
				// "grdGridInternalCommentsList".
				Model.CurrentDossier.Value.UserInternalComments.NodeId = GridInternalCommentsListElementNodeId;
			}
		    // The grid is registered under "GridInternalCommentsList", which differs from its
		    // element Id "grdGridInternalCommentsList".
		    AddViewElementInstance("GridInternalCommentsList", _grdGridInternalCommentsList);
			}
		}

		/// <summary>
		/// Returns the comment cell's container div; the caller adds it to the cell. For row index
		/// 2 the Id is "tdCommentsCol_divCommentsDivSpan_2".
		/// </summary>
		public virtual MVCViewDiv InitializeCommentsColCommentsDivSpanElement(MVCViewElement commentsColColumn, AlneDexMvcMarketplace.Tendering.Models.InternalCommentsModelValueNode item, int rowIdxGridInternalCommentsList)
		{
			// null is passed to the constructor, and the parent is then set through ParentElement
			// in the initializer.
			MVCViewDiv tdCommentsCol_divCommentsDivSpan = new MVCViewDiv(null)  
			{ 
				Controller = this,
				Id = $"tdCommentsCol_divCommentsDivSpan_{rowIdxGridInternalCommentsList}",
				CssClass = "WrapText",
				// set parent element
				ParentElement = commentsColColumn,
				ChildElements = new MVCViewElementCollection<MVCViewElement>(),
			};
						                        
			// The child span's Id extends this div's Id, for example
			// "tdCommentsCol_divCommentsDivSpan_2_spnCommentsSpan" for row 2.
			MVCViewSpanEllipsis tdCommentsCol_divCommentsDivSpan_spnCommentsSpan = InitializeCommentsColCommentsDivSpanCommentsSpanElement(tdCommentsCol_divCommentsDivSpan, item, rowIdxGridInternalCommentsList);
			tdCommentsCol_divCommentsDivSpan.ChildElements.Add(tdCommentsCol_divCommentsDivSpan_spnCommentsSpan);  
		

			// add current element instance
			return tdCommentsCol_divCommentsDivSpan;
		}			
            
        /// <summary>
        /// Builds the span that shows the comment text with a 150-character display limit and
        /// "(...)" as the ellipsis marker. Unlike the owner span, it sets no ValueNode and attaches
        /// no node identifier.
        /// </summary>
        public virtual MVCViewSpanEllipsis InitializeCommentsColCommentsDivSpanCommentsSpanElement(MVCViewElement parent, AlneDexMvcMarketplace.Tendering.Models.InternalCommentsModelValueNode item, int rowIdxGridInternalCommentsList)
		{
			// Text is the item's UserComment node only when both the item and UserComment have a
			// value; otherwise it is null, so an empty row shows no text.
			MVCViewSpanEllipsis tdCommentsCol_divCommentsDivSpan_spnCommentsSpan = new MVCViewSpanEllipsis(null)  
			{ 
				Controller = this,
				Id = $"tdCommentsCol_divCommentsDivSpan_{rowIdxGridInternalCommentsList}_spnCommentsSpan",
				// set parent element
				ParentElement = parent,
				NumberOfCharactersToDisplay = 150,
		         // set current element value expression
				Text = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.InternalCommentsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode> )item).HasValue && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode> )((AlneDexMvcMarketplace.Tendering.Models.Generated.InternalCommentsModelGenerated)(item.Value)).UserComment).HasValue ? ((AlneDexMvcMarketplace.Tendering.Models.Generated.InternalCommentsModelGenerated)(item.Value)).UserComment : null, 
				EllipsisSymbol = "(...)" ,
				                   
			};
			// This runs only when Text is a StringFormatValueWrapper. A null Text fails the type
			// test, so the block is skipped.
			if (tdCommentsCol_divCommentsDivSpan_spnCommentsSpan.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var textFormat = tdCommentsCol_divCommentsDivSpan_spnCommentsSpan.Text as StringFormatValueWrapper;
				// Every format value becomes one entry with an empty FormatValue and its resolved
				// value, or an empty string when it has none. For example, values ("Ann", missing)
				// give [{"", "Ann"}, {"", ""}].
				foreach (var formatValue in textFormat.Values)
				{
					sentenceValues.Add(new {
						FormatValue = string.Empty,
						ResolvedValue = formatValue.HasValue ? formatValue.Value : string.Empty
					});
				}
				// The entries are serialized into the data-sentencevalues HTML attribute on the
				// span.
				tdCommentsCol_divCommentsDivSpan_spnCommentsSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			


			// add current element instance
			return tdCommentsCol_divCommentsDivSpan_spnCommentsSpan;
		}

		/// <summary>
		/// Builds the owner cell's span. It binds both ValueNode and Text to the item's OwnerName
		/// and, when allowed, attaches a per-row node identifier.
		/// </summary>
		public virtual MVCViewSpan InitializeOwnerColOwnerColSpanElement(MVCViewElement ownerColColumn, AlneDexMvcMarketplace.Tendering.Models.InternalCommentsModelValueNode item, int rowIdxGridInternalCommentsList)
		{
			// For row index 0 the Id is "tdOwnerCol_spnOwnerColSpan_0".
			MVCViewSpan tdOwnerCol_spnOwnerColSpan = new MVCViewSpan(null)  
			{ 
				Controller = this,
				Id = $"tdOwnerCol_spnOwnerColSpan_{rowIdxGridInternalCommentsList}",
				// set parent element
				ParentElement = ownerColColumn,
		         // set current element value node
		         ValueNode = () => ((AlneDexMvcMarketplace.Tendering.Models.Generated.InternalCommentsModelGenerated)(item.Value)).OwnerName, 
				// set current element value expression
				Text = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.InternalCommentsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode> )item).HasValue && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode> )((AlneDexMvcMarketplace.Tendering.Models.Generated.InternalCommentsModelGenerated)(item.Value)).OwnerName).HasValue ? ((AlneDexMvcMarketplace.Tendering.Models.Generated.InternalCommentsModelGenerated)(item.Value)).OwnerName : null, 
				                   
			};
			// Same data-sentencevalues handling as the comment span, applied to the owner text.
			if (tdOwnerCol_spnOwnerColSpan.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var textFormat = tdOwnerCol_spnOwnerColSpan.Text as StringFormatValueWrapper;
				foreach (var formatValue in textFormat.Values)
				{
					sentenceValues.Add(new {
						FormatValue = string.Empty,
						ResolvedValue = formatValue.HasValue ? formatValue.Value : string.Empty
					});
				}
				tdOwnerCol_spnOwnerColSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}


			// assign id element node id
			if (item.HasValue && ((AlneDexMvcMarketplace.Tendering.Models.Generated.InternalCommentsModelGenerated)(item.Value)).OwnerName != null && ((AlneDexMvcMarketplace.Tendering.Models.Generated.InternalCommentsModelGenerated)(item.Value)).OwnerName.IsEnabled)
			{
				// The identifier is only created when the item has a value and its OwnerName node
				// is non-null and enabled.
				MVCViewElementNodeIdentifier tdOwnerCol_spnOwnerColSpanElementNodeId = new MVCViewElementNodeIdentifier(((AlneDexMvcMarketplace.Tendering.Models.Generated.InternalCommentsModelGenerated)(item.Value)).OwnerName);
				// The node name repeats the span's Id, for example "tdOwnerCol_spnOwnerColSpan_3"
				// for row 3, so the model node and the element share one per-row name.
				tdOwnerCol_spnOwnerColSpanElementNodeId.Name = $"tdOwnerCol_spnOwnerColSpan_{rowIdxGridInternalCommentsList}";
				((AlneDexMvcMarketplace.Tendering.Models.Generated.InternalCommentsModelGenerated)(item.Value)).OwnerName.NodeId = tdOwnerCol_spnOwnerColSpanElementNodeId;
			}

			// add current element instance
			return tdOwnerCol_spnOwnerColSpan;
		}
				

        #endregion
    }
}
