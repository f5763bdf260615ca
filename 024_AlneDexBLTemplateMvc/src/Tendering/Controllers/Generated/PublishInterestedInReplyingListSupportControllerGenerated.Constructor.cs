/*
 * Builds the view elements for a list of suppliers who showed interest in replying, plus the
 * bottom row of the main form's container table with its toolbar. The per-row initializers take a
 * parent column element, the row item and the row index, and they suffix Ids and Names with that
 * index so each row's controls stay distinct. The bottom-row chain runs from row to cell to
 * toolbar placeholder to Save button. Each step stores its element in a field, skips building when
 * that field is already set, and calls the next initializer before adding the child it produced.
 * Parents and toolbar selection are read from fields at build time.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;    
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;    
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    
    public abstract partial class PublishInterestedInReplyingListSupportControllerGenerated : BusinessLineSupportControllerBase<BuyerWorkAreaModel>
    {	
        #region Contructor
    
        /// <summary>
        /// Constructor
        /// </summary>		
        public PublishInterestedInReplyingListSupportControllerGenerated()
            : base()
        {
        }
    
        #endregion
    
        #region Elements initializer
        
        /// <summary>
        /// Sets the value of the dtmbInterestDateView element
        /// </summary>
		/// <param name="interestDateColumnColumn">the parent element</param>		
        /// <param name="item">the item</param>
        /// <param name="rowIdxInterestedList">item position in list</param>
        public virtual MVCViewDateTimeBox InitializeInterestDateViewElement(MVCViewElement interestDateColumnColumn, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode item, int rowIdxInterestedList)
        {
		    // One empty wrapper instance is shared by HelpText and Title, so the box shows no
		    // tooltip or title text.
		    var emptyString = new StringValueWrapper("");
		 
            // Id and Name both carry the row index; for row 3 both become
            // "dtmbInterestDateView_3". IsEnabled false makes the box display-only. ValueNode and
            // Value point at the same InterestInReplyingDate node. The Date pattern shows only the
            // date part, in the model's time zone.
            var dtmbInterestDateView = new MVCViewDateTimeBox("BusinessLine.Tendering.PublishInterestedInReplyingList.dtmbInterestDateView@")
            {
                Controller = this,
                Id = string.Format("dtmbInterestDateView_{0}", rowIdxInterestedList),
                Name = string.Format("dtmbInterestDateView_{0}", rowIdxInterestedList),
                ValueNode = () => item.Value.InterestInReplyingDate,
                IsEnabled = false,                
                ParentElement = interestDateColumnColumn,
				HelpText = emptyString,
                Title = emptyString,
                Value = item.Value.InterestInReplyingDate,
                TimeZoneCode = Model.TimeZoneCode,
                Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.Date
            };

            // The working-hours flag is computed from the already built box and the key
            // "item_InterestInReplyingDate", so this must run after the object initializer above.
            dtmbInterestDateView.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(dtmbInterestDateView, "item_InterestInReplyingDate"));
            // The conditions short-circuit left to right, so the node is only dereferenced when
            // the item has a value and the node is not null. Disabled or missing dates get no node
            // identifier.
            if (item.HasValue && (item.Value.InterestInReplyingDate != null) && item.Value.InterestInReplyingDate.IsEnabled)
            {
                var identifier = new MVCViewElementNodeIdentifier(item.Value.InterestInReplyingDate);

                // The identifier name adds a "_txt_" infix that the element Id lacks; for row 3 it
                // is "dtmbInterestDateView_txt_3", not "dtmbInterestDateView_3".
                identifier.Name = string.Format("dtmbInterestDateView_txt_{0}", rowIdxInterestedList);
                item.Value.InterestInReplyingDate.NodeId = identifier;
            }
            return dtmbInterestDateView;
        }
        
        /// <summary>
        /// Sets the value of the ctzSupplierBusinessCard element
        /// </summary>
		/// <param name="companyColumnColumn">the parent element</param>		
        /// <param name="item">the item</param>
        /// <param name="rowIdxInterestedList">item position in list</param>
        public virtual MVCViewContentZone InitializeCompanyColumnSupplierBusinessCardElement(MVCViewElement companyColumnColumn, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode item, int rowIdxInterestedList)
        {
		 
            // The plain-mode zone renders the BusinessCard action of the company business card
            // instance. It passes four arguments: the row owner's company code, the card type from
            // the model, and the current user's language and culture codes, both read when this
            // method runs.
            var ctzSupplierBusinessCard = new MVCViewContentZone(null)
            {
                Controller = this,
                Id = string.Format("tdCompanyColumn_ctzSupplierBusinessCard_{0}", rowIdxInterestedList),
                ParentElement = companyColumnColumn,				
                
                Mode = ContentZoneModeEnum.Plain,
                
                MVCInstance = @"CommonLibrary.Businesscards.CompanyBusinessCard",
                ActionName = "BusinessCard",
                Arguments = new MVCViewArgumentCollection(
                    new [] 
                    { 
                        new MVCViewArgument()
                        { 
                            Name = "code",
                            Value = item.Value.OwnerCompanyCode
                        },
                        new MVCViewArgument()
                        { 
                            Name = "type",
                            Value = Model.SupplierBusinessCardName
                        },
                        new MVCViewArgument()
                        { 
                            Name = "currentLanguage",
                            Value = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage)
                        },
                        new MVCViewArgument()
                        { 
                            Name = "currentCulture",
                            Value = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode)
                        }
                })
            };
            
            // Service action configuration for "CompanyBusinessCard.BusinessCard" is applied to
            // the zone after its arguments are set and before it is returned to the caller.
            GetServiceActionConfiguration(new [] 
                                         { 
                                             "CompanyBusinessCard.BusinessCard"
                                         }, ctzSupplierBusinessCard);
            
            return ctzSupplierBusinessCard;
        }
        
        /// <summary>
        /// Sets the value of the chkExcludedByBuyer element
        /// </summary>
		/// <param name="excludedByBuyerColumnColumn">the parent element</param>		
        /// <param name="item">the item</param>
        /// <param name="rowIdxInterestedList">item position in list</param>
        public virtual MVCViewCheckBox InitializeExcludedByBuyerElement(MVCViewElement excludedByBuyerColumnColumn, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode item, int rowIdxInterestedList)
        {
		    var emptyString = new StringValueWrapper("");
		 
            // Unlike the date box, IsEnabled is not set here, and Id and Name are the same indexed
            // string, for example "chkExcludedByBuyer_0" for the first row.
            var chkExcludedByBuyer = new MVCViewCheckBox("BusinessLine.Tendering.PublishInterestedInReplyingList.chkExcludedByBuyer@")
            {
                Controller = this,
                Id = string.Format("chkExcludedByBuyer_{0}", rowIdxInterestedList),
                Name = string.Format("chkExcludedByBuyer_{0}", rowIdxInterestedList),
                ValueNode = () => item.Value.ExcludedByBuyer,
                ParentElement = excludedByBuyerColumnColumn,				
				HelpText = emptyString,
                Title = emptyString
            };

            // Same guard as for the date. Here the identifier name equals the element Name
            // exactly, with no "_txt_" infix.
            if (item.HasValue && (item.Value.ExcludedByBuyer != null) && item.Value.ExcludedByBuyer.IsEnabled)
            {
                var identifier = new MVCViewElementNodeIdentifier(item.Value.ExcludedByBuyer);

                identifier.Name = string.Format("chkExcludedByBuyer_{0}", rowIdxInterestedList);
                item.Value.ExcludedByBuyer.NodeId = identifier;
            }
            return chkExcludedByBuyer;
        }
        
        /// <summary>
        /// Sets the value of the frmMainForm_tblContainerTable_trBottomRow element
        /// </summary>
        public virtual void InitializeMainFormContainerTableBottomRowElement()
        {
            // The null check makes repeated calls do nothing once the row exists, so the row and
            // its children are built only once per controller instance.
            if (this._frmMainFormTblContainerTableTrBottomRow == null)
            {                
                
                // The parent is read from _frmMainFormTblContainerTable at this moment. If that
                // field is assigned later, this row keeps the value it had here.
                this._frmMainFormTblContainerTableTrBottomRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trBottomRow",
                    ParentElement = this._frmMainFormTblContainerTable
                };

			    // The field is assigned before the cell initializer runs, because that initializer
			    // takes this row as its ParentElement. Reversing the order would leave the cell
			    // with a null parent.
			    this._frmMainFormTblContainerTableTrBottomRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerTableBottomRowCell1Element();
                this._frmMainFormTblContainerTableTrBottomRow.Cells.Add(this._frmMainFormTblContainerTableTrBottomRowTdCell1);
                
            }
        }
        
        /// <summary>
        /// Sets the value of the frmMainForm_tblContainerTable_trBottomRow_tdCell1 element
        /// </summary>
        public virtual void InitializeMainFormContainerTableBottomRowCell1Element()
        {
            // Same once-only guard as the row. A cell built earlier keeps its original children.
            if (this._frmMainFormTblContainerTableTrBottomRowTdCell1 == null)
            {                
                this._frmMainFormTblContainerTableTrBottomRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trBottomRow_tdCell1",
                    ParentElement = this._frmMainFormTblContainerTableTrBottomRow
                };

			    // ChildElements must exist before the toolbar initializer runs, and the cell field
			    // must already be set so the toolbar can use it as its parent.
			    this._frmMainFormTblContainerTableTrBottomRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();        
                this.InitializeToolBarPlaceHolderElement();
                this._frmMainFormTblContainerTableTrBottomRowTdCell1.ChildElements.Add(this._tbToolBarPlaceHolder);
                
            }
        }
       
        #endregion

		#region child item elements

        /// <summary>
        /// Sets the value of the tbToolBarPlaceHolder element
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderElement()
        {
            if (this._tbToolBarPlaceHolder == null)
            {                
                // DefaultSelected and Selected are copied from _tbToolBar when this runs, so
                // _tbToolBar has to be set beforehand. The translation function ignores the folder
                // name and returns the label text unchanged.
                this._tbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>(string.Empty)
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder",
                    CssClass = "ToolBarPlaceHolder",
                    ParentElement = this._frmMainFormTblContainerTableTrBottomRowTdCell1,
                    
                    DefaultSelected = this._tbToolBar.DefaultSelected,
                    Selected = this._tbToolBar.Selected,
                    ReleaseName = "BusinessLine",
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
                };

			    // The four right-side buttons are added in a fixed order: Save, PrintPDF, Publish,
			    // then ClosePopUp. Each initializer fills its field before the Add that follows
			    // it.
			    this._tbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
                this.InitializeToolBarPlaceHolderSaveElement();
                this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnSave);
                this.InitializeToolBarPlaceHolderPrintPDFElement();
                this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnPrintPDF);
                this.InitializeToolBarPlaceHolderPublishElement();
                this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnPublish);
                this.InitializeToolBarPlaceHolderClosePopUpElement();
                this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnClosePopUp);
                
                // The hook runs after all four buttons are added, so it receives the complete
                // toolbar.
                OnPageToolBarInitialize(_tbToolBarPlaceHolder);
            }
        }
        
        /// <summary>
        /// Sets the value of the tbToolBarPlaceHolder_btnSave element
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderSaveElement()
        {
            // Guarded like the other shared elements, so the button and its click trigger are
            // added only once.
            if (this._tbToolBarPlaceHolderBtnSave == null)
            {
                // The same "Save" wrapper serves as both HelpText and Text.
                var labelText = new StringValueWrapper("Save");
 
                // IsVisible is a delegate evaluated on each read, so the button is hidden whenever
                // the current perspective equals View. It shows in any other perspective,
                // including changes made after the button was built.
                this._tbToolBarPlaceHolderBtnSave = new MVCViewButton("BusinessLine.Tendering.PublishInterestedInReplyingList.btnSave")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnSave",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !object.Equals(Model.CurrentPerspective_PublishInterestedInReplyingList, BuyerWorkAreaPublishInterestedInReplyingListPerspectiveEnum.View)),
                    ParentElement = this._tbToolBarPlaceHolder,
					HelpText = labelText,
                    Text = labelText
                };

                // When Text is a format wrapper, each format value becomes an entry with an empty
                // Name, and a missing value becomes an empty string. For values "A" and none, the
                // list is [{Name "", Value "A"}, {Name "", Value ""}]. This list is serialized
                // into the data-sentencevalues attribute.
                if (this._tbToolBarPlaceHolderBtnSave.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatedText = this._tbToolBarPlaceHolderBtnSave.Text as StringFormatValueWrapper;

                    foreach(var value in formatedText.Values)
                    {
                        sentenceValues.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    this._tbToolBarPlaceHolderBtnSave.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                // A click posts back by Ajax to this controller's Save action. BypassFormSubmit
                // false sends the form with it, and BlockForm blocks the form while the request
                // runs.
                this._tbToolBarPlaceHolderBtnSave.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Save" ,
                    UseAjax = true,
                    BlockForm = true                    
                });
                
                // Service action configuration for "PublishInterestedInReplyingListSupport.Save"
                // is applied after the click trigger is attached.
                this.GetServiceActionConfiguration(new [] 
                                {
                                    "PublishInterestedInReplyingListSupport.Save"
                                }, this._tbToolBarPlaceHolderBtnSave);
                
            }
        }
        
        #endregion		
    }
}
