/*
 * Builds, on first call, part of the view-element tree for the bidders replies list: a read-only
 * publish date box, the last cell of the publish date row, the "published by" row with its label,
 * user business card zone and validation cell, and a grid row that holds the bidders replies grid.
 * Each initializer creates its element only while the backing field is null, sets the controller,
 * id and parent, and stores it in that field, so later calls change nothing. Row and cell
 * initializers call their children's initializers before adding the child fields, so each child is
 * built before it is inserted. Parents are read from other fields, and several elements read
 * Model.CurrentListDetail.Value while being built, so those fields and the model must be ready
 * before these methods run.
 */
using System;
using System.Collections.Generic;
using System.Web;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.Application;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Services.Contracts.Generated;
using AlneDex.BLTemplate.Services.Contracts;



using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Diagnostics;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Security;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Defines the main controller for the view BiddersRepliesListViewGenerated.
	/// </summary>
	public abstract partial class BiddersRepliesListControllerGenerated: BusinessLineControllerBase<BiddersRepliesListModel>
	{  
		/// <summary>
		/// Initializes the date box input element.
		/// </summary>
		public virtual void InitializePublishDateGenElement()
		{
			// One empty wrapper instance serves as both help text and title; it is created on
			// every call, even when the box already exists.
			StringValueWrapper emptyHelpTextValueWrapper = new StringValueWrapper("");
			if(this._dtmbPublishDateGen == null)
			{
				this._dtmbPublishDateGen = new MVCViewDateTimeBox("BusinessLine.Tendering.BiddersRepliesList.dtmbPublishDateGen");
				
				this._dtmbPublishDateGen.Controller = this;
				this._dtmbPublishDateGen.Id = "dtmbPublishDateGen";
				this._dtmbPublishDateGen.Name = "dtmbPublishDateGen";
				
				// ValueNode is a delegate, so it reads the model each time it is invoked, while
				// Value below copies the PublishDate reference once at build time.
				this._dtmbPublishDateGen.ValueNode = () => { return this.Model.CurrentListDetail.Value.PublishDate; };
				// Disabled, so the box only displays the publish date.
				this._dtmbPublishDateGen.IsEnabled = false;
				this._dtmbPublishDateGen.ParentElement = this._trPublishDateRowTdCell2;
				this._dtmbPublishDateGen.HelpText = emptyHelpTextValueWrapper;
				this._dtmbPublishDateGen.Title = emptyHelpTextValueWrapper;
				this._dtmbPublishDateGen.Value = this.Model.CurrentListDetail.Value.PublishDate;
				// Working-hours validation is worked out once here, from the box and the model
				// path key, and stored as a fixed boolean wrapper.
				this._dtmbPublishDateGen.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbPublishDateGen, "Model_CurrentListDetail_PublishDate"));

				// The && order checks HasValue and then the null test before IsEnabled is read, so
				// a missing PublishDate never reaches the IsEnabled access; only when all three
				// pass is a node identifier tied to the PublishDate node.
				if(this.Model.CurrentListDetail.HasValue == true && this.Model.CurrentListDetail.Value.PublishDate != null && this.Model.CurrentListDetail.Value.PublishDate.IsEnabled == true)
				{
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentListDetail.Value.PublishDate);
					nodeIdentifier.Name = "dtmbPublishDateGen_txt";
					this.Model.CurrentListDetail.Value.PublishDate.NodeId = nodeIdentifier;
				}
			}
		}
	
	
		/// <summary>
		/// Initializes the table cell3 element.
		/// </summary>
		public virtual void InitializePublishDateRowCell3Element()
		{
			
			// Third cell of the publish date row, styled for validation output; it gets no child
			// elements, so it renders empty unless other code fills it.
			if(this._trPublishDateRowTdCell3 == null)
			{	
				this._trPublishDateRowTdCell3 = new MVCViewTableCell(null);
					
				this._trPublishDateRowTdCell3.Controller = this;
				this._trPublishDateRowTdCell3.Id = "trPublishDateRow_tdCell3";
				this._trPublishDateRowTdCell3.CssClass = "Validation";
				
				
				
				this._trPublishDateRowTdCell3.ParentElement =  this._trPublishDateRow;
		
			}
		}
	
	
		/// <summary>
		/// Initializes the table row element.
		/// </summary>
		public virtual void InitializePublishedByUserRowElement()
		{
			
			// The null guard also stops the three cells from being added a second time, since the
			// Add calls sit inside it.
			if(this._trPublishedByUserRow == null)
			{
                    this._trPublishedByUserRow = new MVCViewTableRow(null);

                    this._trPublishedByUserRow.Controller = this;
                    this._trPublishedByUserRow.Id = "trPublishedByUserRow";

                    // Visibility is a delegate evaluated when it is read; object.Equals returns
                    // true only when State.Value equals NotPublished, so the row is hidden for
                    // unpublished lists and shown for every other state.
                    this._trPublishedByUserRow.IsVisible = new DelegateValueWrapper<bool?>(() => { return !object.Equals(this.Model.CurrentListDetail.Value.State.Value, ListToPublishStateDataContract.NotPublished); });


                    this._trPublishedByUserRow.ParentElement =  this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTable;


					// The cells collection must exist before the cell initializers run, and the
					// order of the Add calls below fixes the column order: label, field,
					// validation.
					this._trPublishedByUserRow.Cells = new MVCViewTableCellCollection();

					
					this.InitializePublishedByUserRowCell1Element();
					this._trPublishedByUserRow.Cells.Add(this._trPublishedByUserRowTdCell1);
					
					this.InitializePublishedByUserRowCell2Element();
					this._trPublishedByUserRow.Cells.Add(this._trPublishedByUserRowTdCell2);
					
					this.InitializePublishedByUserRowCell3Element();
					this._trPublishedByUserRow.Cells.Add(this._trPublishedByUserRowTdCell3);

			}
		}
	
	
		/// <summary>
		/// Initializes the table cell1 element.
		/// </summary>
		public virtual void InitializePublishedByUserRowCell1Element()
		{
			
			if(this._trPublishedByUserRowTdCell1 == null)
			{	
				this._trPublishedByUserRowTdCell1 = new MVCViewTableCell(null);
					
				this._trPublishedByUserRowTdCell1.Controller = this;
				this._trPublishedByUserRowTdCell1.Id = "trPublishedByUserRow_tdCell1";
				this._trPublishedByUserRowTdCell1.CssClass = "Label";
				
				
				
				this._trPublishedByUserRowTdCell1.ParentElement =  this._trPublishedByUserRow;
		
						// The child collection is created before the label initializer runs, so
						// the Add that follows has a collection to add to.
						this._trPublishedByUserRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						
					this.InitializePublishedByGenElement();

					this._trPublishedByUserRowTdCell1.ChildElements.Add(this._lblPublishedByGen);
			}
		}
	
	
		/// <summary>
		/// Initializes the label element.
		/// </summary>
		public virtual void InitializePublishedByGenElement()
		{
			// The same "Published By" wrapper is used as help text, title and visible text.
			StringValueWrapper lblPublishedByUserHelpTextValueWrapper = new StringValueWrapper("Published By");
			if(this._lblPublishedByGen == null)
			{
				this._lblPublishedByGen = new MVCViewLabel("BusinessLine.Tendering.BiddersRepliesList.lblPublishedByGen");
				
				this._lblPublishedByGen.Controller = this;
				this._lblPublishedByGen.Id = "lblPublishedByGen";
				
				
				this._lblPublishedByGen.ParentElement = this._trPublishedByUserRowTdCell1;
				
				
				this._lblPublishedByGen.HelpText = lblPublishedByUserHelpTextValueWrapper;
				this._lblPublishedByGen.Title = lblPublishedByUserHelpTextValueWrapper;
				this._lblPublishedByGen.Text =  lblPublishedByUserHelpTextValueWrapper;
				
				// This branch runs only when Text is a StringFormatValueWrapper, and then each
				// format value is copied into the data-sentencevalues attribute.
				if(this._lblPublishedByGen.Text is StringFormatValueWrapper)
				{
					List<object> textFormatValues = new List<object>();
					StringFormatValueWrapper formatWrapper = this._lblPublishedByGen.Text as StringFormatValueWrapper;
					
					foreach(IValueWrapper<string> textFormatValue in formatWrapper.Values)
					{
						// Each entry has an empty text and the wrapped value, or an empty string
						// when the wrapper has no value; for values "A" and one unset, the list
						// becomes [{text:"", value:"A"}, {text:"", value:""}].
						textFormatValues.Add(new { text = string.Empty, value = textFormatValue.HasValue ? textFormatValue.Value : string.Empty });
					
					}
					
					this._lblPublishedByGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textFormatValues);
				}
			}
		}
	
	
		/// <summary>
		/// Initializes the table cell2 element.
		/// </summary>
		public virtual void InitializePublishedByUserRowCell2Element()
		{
			
			if(this._trPublishedByUserRowTdCell2 == null)
			{	
				this._trPublishedByUserRowTdCell2 = new MVCViewTableCell(null);
					
				this._trPublishedByUserRowTdCell2.Controller = this;
				this._trPublishedByUserRowTdCell2.Id = "trPublishedByUserRow_tdCell2";
				this._trPublishedByUserRowTdCell2.CssClass = "Field";
				
				
				
				this._trPublishedByUserRowTdCell2.ParentElement =  this._trPublishedByUserRow;
		
						// Same pattern as the label cell: create the child collection, build the
						// content zone, then add it.
						this._trPublishedByUserRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						
					this.InitializePublishedByUserRowCell2UserImageElement();

					this._trPublishedByUserRowTdCell2.ChildElements.Add(this._trPublishedByUserRowTdCell2CtzUserImage);
			}
		}
	
	
		/// <summary>
		/// Initializes the user image content zone element, rendered by action BusinessCard of the user business card.
		/// </summary>
		public virtual void InitializePublishedByUserRowCell2UserImageElement()
		{
			if(this._trPublishedByUserRowTdCell2CtzUserImage == null)
			{
				// The content zone renders another controller's output in place of local markup;
				// mode, instance name, action and arguments below define which one.
				this._trPublishedByUserRowTdCell2CtzUserImage = new MVCViewContentZone(null);
				
				this._trPublishedByUserRowTdCell2CtzUserImage.Controller = this;
				this._trPublishedByUserRowTdCell2CtzUserImage.Id = "trPublishedByUserRow_tdCell2_ctzUserImage";
				
				
				
				this._trPublishedByUserRowTdCell2CtzUserImage.ParentElement =  this._trPublishedByUserRowTdCell2;
				// In PartialView mode, the zone is filled by the BusinessCard action of the
				// CommonLibrary.Businesscards.UserBusinessCard instance.
				this._trPublishedByUserRowTdCell2CtzUserImage.Mode = ContentZoneModeEnum.PartialView;
				this._trPublishedByUserRowTdCell2CtzUserImage.MVCInstance = "CommonLibrary.Businesscards.UserBusinessCard";
				this._trPublishedByUserRowTdCell2CtzUserImage.ActionName = "BusinessCard";
				// The user code comes from the model, and language and culture come from the
				// current user context; all three are captured when the zone is built, not when it
				// renders.
				this._trPublishedByUserRowTdCell2CtzUserImage.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
					new MVCViewArgument() { Name = "code", Value =  this.Model.CurrentListDetail.Value.PublishedByUserCode },
					new MVCViewArgument() { Name = "currentLanguage", Value =  new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) },
					new MVCViewArgument() { Name = "currentCulture", Value =  new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)  }
				});
				
				// The zone is passed, together with the single key
				// "UserBusinessCard.BusinessCard", to GetServiceActionConfiguration after its
				// arguments are set.
				this.GetServiceActionConfiguration(new List<string>() { "UserBusinessCard.BusinessCard" }, this._trPublishedByUserRowTdCell2CtzUserImage);
			}
		}
	
	
		/// <summary>
		/// Initializes the table cell3 element.
		/// </summary>
		public virtual void InitializePublishedByUserRowCell3Element()
		{
			
			// Validation cell of the published-by row; like the publish date row's third cell, it
			// gets no children here.
			if(this._trPublishedByUserRowTdCell3 == null)
			{	
				this._trPublishedByUserRowTdCell3 = new MVCViewTableCell(null);
					
				this._trPublishedByUserRowTdCell3.Controller = this;
				this._trPublishedByUserRowTdCell3.Id = "trPublishedByUserRow_tdCell3";
				this._trPublishedByUserRowTdCell3.CssClass = "Validation";
				
				
				
				this._trPublishedByUserRowTdCell3.ParentElement =  this._trPublishedByUserRow;
		
			}
		}
	
	

	
		/// <summary>
		/// Initializes the table row, which defines visual formatting of the element.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableTopRowCell1CurrentListHeaderTableRowGridElement()
		{
			
			// This row holds a single cell that carries the bidders replies grid under the header
			// table.
			if(this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRowGrid == null)
			{
					this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRowGrid = new MVCViewTableRow(null);

					this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRowGrid.Controller = this;
					this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRowGrid.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1_fdsCurrentList_tblHeaderTable_trRowGrid";

					this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRowGrid.ParentElement =  this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTable;

					// The cells collection is created before the cell initializer, and the cell is
					// added once, inside the null guard.
					this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRowGrid.Cells = new MVCViewTableCellCollection();

					this.InitializeRenderElementRow1Cell1MainTableTopRowCell1CurrentListHeaderTableRowGridCell1Element();
                
					this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRowGrid.Cells.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRowGridTdCell1);
			}
		}
		
		/// <summary>
		/// Initializes the table cell element.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableTopRowCell1CurrentListHeaderTableRowGridCell1Element()
		{
			
			if(this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRowGridTdCell1 == null)
			{	
				this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRowGridTdCell1 = new MVCViewTableCell(null);
					
				this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRowGridTdCell1.Controller = this;
				this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRowGridTdCell1.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1_fdsCurrentList_tblHeaderTable_trRowGrid_tdCell1";
				
					this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRowGridTdCell1.ParentElement =  this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRowGrid;
		
					// A column span of 3 makes the single grid cell as wide as three-cell rows
					// such as the published-by row.
					this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRowGridTdCell1.ColumnSpan = new IntValueWrapper(3);

						this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRowGridTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						
					// The grid is initialized before its field is added, so the collection
					// receives the built grid.
					this.InitializeBiddersRepliesListElement();

					this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRowGridTdCell1.ChildElements.Add(this._grdBiddersRepliesList);

					this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRowGridTdCell1.ColumnSpan = new IntValueWrapper(3);
			}
		}
	
	
	}
}
