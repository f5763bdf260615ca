/*
 * Builds the view-element tree for a grid of found business operations.
 * InitializeBusinessOperationElement creates the grid once and binds it to
 * Model.FoundBusinessOperation. It adds a numbered paginator that posts back to this controller,
 * then declares three header columns. A row-creator callback makes one row per collection item and
 * asks the cell builders for each cell's content. Both span builders follow one pattern: bind the
 * span to a field of the item, show the value when present, copy any format-wrapper values into a
 * JSON attribute, and tag enabled nodes with an identifier named after the span id.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.Results;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Marketplace.Operations.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDossierFromScratchSupportViewSupportControllerGenerated
		: BusinessLineSupportControllerBase<OpportunityDossierFromScratchModel>
	{
		/// <summary>
		/// Returned by AreaName and reused as the paginator post-back area, so the two stay in
		/// step.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		
		/// <summary>
		/// Returned by ControllerName and reused as the paginator post-back controller.
		/// </summary>
		private const string CONTROLLER_NAME = "OpportunityDossierFromScratchSupportViewSupport";


		

		/// <summary>
		/// Declaration of business operation element
		/// </summary>
		protected MVCViewFieldSet _fdsBusinessOperationTableWidgetP2Gen;
		
		/// <summary>
		/// Grid for business operation
		/// </summary>
		protected MVCViewGrid _grdBusinessOperation;

		public override string AreaName
		{
			get { return AREA_NAME; }
		}
	
		public override string ControllerName
		{
			get { return CONTROLLER_NAME; }
		}
		
		/**
		 * Creates business operation element
		 */
		public virtual void InitializeBusinessOperationElement()
		{
			// The method builds the grid, columns, paginator and row creator only on the first
			// call; later calls keep the existing field untouched.
			if (_grdBusinessOperation == null)
			{
				// One wrapper instance is shared by HelpText and Title, both empty.
				StringValueWrapper emptyString = new StringValueWrapper("");
				// The parent is whatever _fdsBusinessOperationTableWidgetP2Gen holds at this
				// moment, so a fieldset assigned later is not picked up; rows are read lazily
				// through ValueNode.
				_grdBusinessOperation = new MVCViewGrid("BusinessLine.Tendering.OpportunityDossierFromScratchSupportView.grdBusinessOperation")
				{
					Controller = this,
					Id = "grdBusinessOperation",
					ValueNode = () => Model.FoundBusinessOperation,
					ParentElement = _fdsBusinessOperationTableWidgetP2Gen,
					HelpText = emptyString,
					Title = emptyString,
					TableCssClass = "FenlalioGrid",IsSelectable=false};

				// Paging is set up only when the found collection has a value; the paginator takes
				// its child count and has-more flag from that value.
				if(Model.FoundBusinessOperation.Value != null)
				{
					//Create paginations
					MVCViewNumberedPaginatorGrid businessOperationPaginator = new MVCViewNumberedPaginatorGrid(Model.FoundBusinessOperation.Value.ChildNodesCount, Model.FoundBusinessOperation.Value.HasMoreChildNodes, _grdBusinessOperation);
					// Page changes post back to the BusinessOperationGoToPage action of this same
					// area and controller.
					businessOperationPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
					businessOperationPaginator.PostBackTrigger.AreaName = AREA_NAME;
					businessOperationPaginator.PostBackTrigger.ActionName = "BusinessOperationGoToPage";
					businessOperationPaginator.PostBackTrigger.ControllerName = CONTROLLER_NAME;
					_grdBusinessOperation.Paginators.Add(businessOperationPaginator);
					// The paginator is both registered and made active, so it is the one the grid
					// uses.
					_grdBusinessOperation.ActivePaginator = businessOperationPaginator;
				}//end paginations
				// Header widths 20%, 70% and 10% add up to the full grid width; each row column
				// below repeats the same width and points back to its header through HeaderId.
				MVCViewGridHeaderColumn colReferenceColP2Gen = new MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierFromScratchSupportView.tdReferenceColP2Gen@")
				{
					Id = "grdBusinessOperation_thReferenceCol",
					Text = new StringValueWrapper("Reference"),
					DisplayOrderBy = false,
					Width = new Unit("20%")
				};
				_grdBusinessOperation.HeaderColumns.Add(colReferenceColP2Gen);
				
					
				MVCViewGridHeaderColumn colNameColP2Gen = new MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierFromScratchSupportView.tdNameColP2Gen@")
				{
					Id = "grdBusinessOperation_thNameCol",
					Text = new StringValueWrapper("Name"),
					DisplayOrderBy = false,
					Width = new Unit("70%")
				};
				_grdBusinessOperation.HeaderColumns.Add(colNameColP2Gen);
				
					
				// The select column has no resource key and empty header text.
				MVCViewGridHeaderColumn colSelect1P3Gen = new MVCViewGridHeaderColumn(null)
				{
					Id = "grdBusinessOperation_thSelect",
					Text = new StringValueWrapper(""),
					DisplayOrderBy = false,
					Width = new Unit("10%")
				};
				_grdBusinessOperation.HeaderColumns.Add(colSelect1P3Gen);
				
					
				// Called with the row index and the item; the index is built into every span id,
				// so each row gets distinct ids, e.g. row 2 yields
				// tdReferenceColP2Gen_spnReference_2.
				MVCViewGridRowCreator<OperationModelValueNode> businessOperationRowCreator = new MVCViewGridRowCreator<OperationModelValueNode>((rowIdxBusinessOperation, item) =>
				{
					// Each row copies the grid's visibility at the moment the row is created.
					MVCViewGridRow row = new MVCViewGridRow(_grdBusinessOperation, rowIdxBusinessOperation, null)
						{
							Controller=this,
							IsVisible=_grdBusinessOperation.IsVisible
						};
						
					//Creation of column colReferenceColP2Gen
					MVCViewGridColumn columncolReferenceColP2Gen = new MVCViewGridColumn(row, null)
					{
						Id = "grdBusinessOperationtd_thReferenceCol",
						HeaderId = "grdBusinessOperation_thReferenceCol",
						Width = new Unit("20%")
					};
					// Columns are added in header order so each cell lines up with its header.
					row.Columns.Add(columncolReferenceColP2Gen);
					
					//InitializeReferenceColP2GenReferenceElement
					MVCViewSpan columncolReferenceColP2GenReferenceElement=InitializeReferenceColP2GenReferenceElement(columncolReferenceColP2Gen,item, rowIdxBusinessOperation);
					columncolReferenceColP2Gen.Elements.Add(columncolReferenceColP2GenReferenceElement);
					
					//Creation of column colNameColP2Gen
					MVCViewGridColumn columncolNameColP2Gen = new MVCViewGridColumn(row, null)
					{
						Id = "grdBusinessOperationtd_thNameCol",
						HeaderId = "grdBusinessOperation_thNameCol",
						Width = new Unit("70%")
					};
					row.Columns.Add(columncolNameColP2Gen);
					
					//InitializeNameColP2GenNameElement
					MVCViewSpan columncolNameColP2GenNameElement=InitializeNameColP2GenNameElement(columncolNameColP2Gen,item, rowIdxBusinessOperation);
					columncolNameColP2Gen.Elements.Add(columncolNameColP2GenNameElement);
					
					//Creation of column colSelect1P3Gen
					MVCViewGridColumn columncolSelect1P3Gen = new MVCViewGridColumn(row, null)
					{
						Id = "grdBusinessOperationtd_thSelect",
						HeaderId = "grdBusinessOperation_thSelect",
						Width = new Unit("10%")
					};
					row.Columns.Add(columncolSelect1P3Gen);
					
					//InitializeSelect1P3GenElement
					MVCViewLink columncolSelect1P3GenElement=InitializeSelect1P3GenElement(columncolSelect1P3Gen,item, rowIdxBusinessOperation);
					// The select cell holds the link returned by InitializeSelect1P3GenElement for
					// the same item and index.
					columncolSelect1P3Gen.Elements.Add(columncolSelect1P3GenElement);return row;//end generated
			    });
				// Wraps the per-row callback so rows are generated from the items of the
				// FoundBusinessOperation collection.
				_grdBusinessOperation.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<OperationModelValueNode, OperationModel>(Model.FoundBusinessOperation, businessOperationRowCreator);

				// Only an enabled collection gets a node identifier, named after the grid id,
				// which links the model node to the grid element.
				if (!ReferenceEquals(Model.FoundBusinessOperation, null) && Model.FoundBusinessOperation.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.FoundBusinessOperation) { Name = _grdBusinessOperation.Id };
					Model.FoundBusinessOperation.NodeId = nodeId;
				}
			}
		}//end method
	        
		/// <summary>
		/// Builds the span for one row's reference cell, sets its text from the item's Reference,
		/// and names the Reference node after the span id.
		/// </summary>
		public virtual MVCViewSpan InitializeReferenceColP2GenReferenceElement(MVCViewElement referenceColColumn,OperationModelValueNode item,int rowIdxBusinessOperation)
		{
			MVCViewSpan referenceColColumnReferenceElement=new MVCViewSpan(null)
			{
				Controller=this,
				Id=string.Format("tdReferenceColP2Gen_spnReference_{0}",rowIdxBusinessOperation),
				ValueNode=()=>item.Value.Reference,
				
				ParentElement = referenceColColumn
			};
			{
				// An item without a value, or whose reference has no value, leaves the span text
				// null.
				referenceColColumnReferenceElement.Text=item.HasValue && item.Value.Reference.HasValue ? item.Value.Reference : null;
				// For a format wrapper, each of its values becomes an object with an empty id and
				// the value as text, or an empty string when the value is missing; the list is
				// serialised into the data-sentencevalues attribute.
				if(referenceColColumnReferenceElement.Text is StringFormatValueWrapper) 
				{
					List<object> exampleSentences = new List<object>();
					StringFormatValueWrapper stringFormatWrapper = referenceColColumnReferenceElement.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> stringValueWrapperSentence in stringFormatWrapper.Values)
					{
						var aux = new { id = string.Empty, text = stringValueWrapperSentence.HasValue ? stringValueWrapperSentence.Value : string.Empty };
						exampleSentences.Add(aux);
					}
				referenceColColumnReferenceElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(exampleSentences);
				}
			}
			
			// The identifier name is the same string as the span id, so the reference node and its
			// span share one name.
			if (item.HasValue && !ReferenceEquals(item.Value.Reference, null) && item.Value.Reference.IsEnabled)
			{
				MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.Reference) { Name = string.Format("tdReferenceColP2Gen_spnReference_{0}",rowIdxBusinessOperation) };
				item.Value.Reference.NodeId = nodeId;
			}
			
			return referenceColColumnReferenceElement;
		}//end method
		
		

		/// <summary>
		/// Same steps as the reference builder, applied to the item's Name field and the
		/// tdNameColP2Gen_spnName_ id prefix.
		/// </summary>
		public virtual MVCViewSpan InitializeNameColP2GenNameElement(MVCViewElement nameColColumn,OperationModelValueNode item,int rowIdxBusinessOperation)
		{
			MVCViewSpan nameColColumnNameElement=new MVCViewSpan(null)
			{
				Controller=this,
				Id=string.Format("tdNameColP2Gen_spnName_{0}",rowIdxBusinessOperation),
				ValueNode=()=>item.Value.Name,
				
				ParentElement = nameColColumn
			};
			{
				// Text stays null when the item or its name has no value.
				nameColColumnNameElement.Text=item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
				// Format-wrapper values are serialised into data-sentencevalues exactly as for the
				// reference span.
				if(nameColColumnNameElement.Text is StringFormatValueWrapper) 
				{
					List<object> exampleSentences = new List<object>();
					StringFormatValueWrapper stringFormatWrapper = nameColColumnNameElement.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> stringValueWrapperSentence in stringFormatWrapper.Values)
					{
						var aux = new { id = string.Empty, text = stringValueWrapperSentence.HasValue ? stringValueWrapperSentence.Value : string.Empty };
						exampleSentences.Add(aux);
					}
				nameColColumnNameElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(exampleSentences);
				}
			}
			
			// Only an enabled name on an item with a value receives the identifier matching the
			// span id.
			if (item.HasValue && !ReferenceEquals(item.Value.Name, null) && item.Value.Name.IsEnabled)
			{
				MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.Name) { Name = string.Format("tdNameColP2Gen_spnName_{0}",rowIdxBusinessOperation) };
				item.Value.Name.NodeId = nodeId;
			}
			
			return nameColColumnNameElement;
		}//end method

    }//class end
}//namespace end
