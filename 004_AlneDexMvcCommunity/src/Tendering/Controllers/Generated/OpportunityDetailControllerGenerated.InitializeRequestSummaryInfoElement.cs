/*
 * Builds, on first call, the view-element tree for the summary fieldset of the opportunity detail
 * view: a fieldset holding a form table of ten rows, with the buyer row and the base price row
 * built out here. Each Initialize method checks its backing field for null, creates the element
 * with its Id, CSS class and parent link, then calls the initializer of each child and adds that
 * child to its own ChildElements or Cells collection. Control therefore runs top-down from
 * InitializeRequestSummaryInfoElement, and each parent field is assigned before its children are
 * made so they can point back at it. Visibility is given as delegates over Model flags, which are
 * read whenever a delegate runs, not when the tree is built.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents a base-class {C} of the generated MVC Controller of a MVCView.
    /// <para>Instructions: In order to modify this code, create a file with the same class {C} under the non-generated folder.</para>
    /// </summary>
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
    {
        /// <summary>
        /// Entry point of the tree; the null guard makes repeat calls do nothing, so the child
        /// table is added to ChildElements only once.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoElement()
        {
            if(_fdsRequestSummaryInfo == null)
            {
                var lblFdsRequestSummaryInfoDefaultValue = new StringValueWrapper("Summary Information");
                
                // The fieldset takes
                // _tblContainerTrRowContentTdCell1TblTableContentTrRowSummaryInfoTdCell1 as its
                // parent as it stands now, so that cell should already be built; if it is still
                // null here, the fieldset keeps a null parent even if the cell is made later. The
                // same default text serves as help text, title and legend.
                _fdsRequestSummaryInfo = new MVCViewFieldSet("Community.Tendering.OpportunityDetail.fdsRequestSummaryInfo")
                {
                    Controller = this,
                    Id = "fdsRequestSummaryInfo",
                    ParentElement = this._tblContainerTrRowContentTdCell1TblTableContentTrRowSummaryInfoTdCell1,
                    HelpText = lblFdsRequestSummaryInfoDefaultValue,
                    Title = lblFdsRequestSummaryInfoDefaultValue,
                    Legend = lblFdsRequestSummaryInfoDefaultValue,
                    SentenceCode = "Community.Tendering.OpportunityDetail.fdsRequestSummaryInfo.ScreenElementHelpText"
                };
                
                // The collection must exist before the child is added two lines below, or the Add
                // call would have nothing to add to.
                _fdsRequestSummaryInfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The table reads _fdsRequestSummaryInfo as its parent, so this call must come
                // after the assignment above; if the table was already built by an earlier direct
                // call, its guard skips it and it keeps whatever parent it saw then.
                InitializeRequestSummaryInfoDetailElement();
                _fdsRequestSummaryInfo.ChildElements.Add(_fdsRequestSummaryInfoTblDetail);    
            }
        }
        
        /// <summary>
        /// Builds the form table and its ten rows; each row initializer runs just before its row is
        /// added, so the field is set when added, and the order of these calls fixes the order of
        /// rows in ChildElements, Buyer first and ProcedureType last.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoDetailElement()
        {
            if(_fdsRequestSummaryInfoTblDetail == null)
            {                    
                _fdsRequestSummaryInfoTblDetail = new MVCViewTable()
                {
                    Controller = this,
                    Id = "fdsRequestSummaryInfo_tblDetail",
                    CssClass = "Form",
                    ParentElement = this._fdsRequestSummaryInfo
                };
                
                // Created before any row is added; the table field was assigned just above, so
                // each row initializer can link back to it as parent.
                _fdsRequestSummaryInfoTblDetail.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeRequestSummaryInfoDetailRowBuyerElement();
                _fdsRequestSummaryInfoTblDetail.ChildElements.Add(_fdsRequestSummaryInfoTblDetailTrRowBuyer);
                InitializeRequestSummaryInfoDetailRowBasePriceElement();
                _fdsRequestSummaryInfoTblDetail.ChildElements.Add(_fdsRequestSummaryInfoTblDetailTrRowBasePrice);
                InitializeRequestSummaryInfoDetailRowRefElement();
                _fdsRequestSummaryInfoTblDetail.ChildElements.Add(_fdsRequestSummaryInfoTblDetailTrRowRef);
                InitializeRequestSummaryInfoDetailRowNameElement();
                _fdsRequestSummaryInfoTblDetail.ChildElements.Add(_fdsRequestSummaryInfoTblDetailTrRowName);
                InitializeRequestSummaryInfoDetailRowPhaseElement();
                _fdsRequestSummaryInfoTblDetail.ChildElements.Add(_fdsRequestSummaryInfoTblDetailTrRowPhase);
                InitializeRequestSummaryInfoDetailRowStateElement();
                _fdsRequestSummaryInfoTblDetail.ChildElements.Add(_fdsRequestSummaryInfoTblDetailTrRowState);
                InitializeRequestSummaryInfoDetailRowPreviousPhaseElement();
                _fdsRequestSummaryInfoTblDetail.ChildElements.Add(_fdsRequestSummaryInfoTblDetailTrRowPreviousPhase);
                InitializeRequestSummaryInfoDetailRowDescriptionElement();
                _fdsRequestSummaryInfoTblDetail.ChildElements.Add(this._fdsRequestSummaryInfoTblDetailTrRowDescription);
                InitializeRequestSummaryInfoDetailRowLegalFrameWorkNameElement();
                _fdsRequestSummaryInfoTblDetail.ChildElements.Add(this._fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkName);
                InitializeRequestSummaryInfoDetailRowProcedureTypeElement();
                _fdsRequestSummaryInfoTblDetail.ChildElements.Add(this._fdsRequestSummaryInfoTblDetailTrRowProcedureType);                
            }
        }
        
        public virtual void InitializeRequestSummaryInfoDetailRowBuyerElement()
        {
            if(_fdsRequestSummaryInfoTblDetailTrRowBuyer == null)
            {                            
                // The row exists only to hold a single label cell whose content switches between a
                // business card and an N/A text.
                _fdsRequestSummaryInfoTblDetailTrRowBuyer = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsRequestSummaryInfo_tblDetail_trRowBuyer",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayBuyerName.Value.Value),
                    ParentElement = this._fdsRequestSummaryInfoTblDetail
                };
                
                _fdsRequestSummaryInfoTblDetailTrRowBuyer.Cells = new MVCViewTableCellCollection();
                
                InitializeRequestSummaryInfoDetailRowBuyerCell1Element(); 
                this._fdsRequestSummaryInfoTblDetailTrRowBuyer.Cells.Add(this._fdsRequestSummaryInfoTblDetailTrRowBuyerTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the buyer cell with two children, the business card zone and the N/A span, added
        /// in that order; only one of them is shown at a time because their visibility conditions
        /// are exact opposites.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoDetailRowBuyerCell1Element()
        {        
            if(_fdsRequestSummaryInfoTblDetailTrRowBuyerTdCell1 == null)
            {        
                _fdsRequestSummaryInfoTblDetailTrRowBuyerTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsRequestSummaryInfo_tblDetail_trRowBuyer_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsRequestSummaryInfoTblDetailTrRowBuyer
                };
                
                _fdsRequestSummaryInfoTblDetailTrRowBuyerTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
               
               
                InitializeRequestSummaryInfoDetailRowBuyerCell1BusinessCardElement();
                 
                _fdsRequestSummaryInfoTblDetailTrRowBuyerTdCell1.ChildElements.Add(
                    this._fdsRequestSummaryInfoTblDetailTrRowBuyerTdCell1CtzBusinessCard);
                    
                // For example, with DisplayBuyerName true and HasAccessToContractNotice false, the
                // row is shown, the card's condition is false and the span's condition is true, so
                // the cell shows N/A; with both flags true the card shows and the span hides.
                InitializeBusinessCardNAElement();
                 
                _fdsRequestSummaryInfoTblDetailTrRowBuyerTdCell1.ChildElements.Add(
                    this._spnBusinessCardNA);
            }
        }
        
        public virtual void InitializeRequestSummaryInfoDetailRowBuyerCell1BusinessCardElement()
        {
            if(_fdsRequestSummaryInfoTblDetailTrRowBuyerTdCell1CtzBusinessCard == null)
            {        
                // The content zone is set to Preload mode and names
                // CommonLibrary.Businesscards.CompanyBusinessCard with action CompanyFullName,
                // passing three named arguments for that action.
                _fdsRequestSummaryInfoTblDetailTrRowBuyerTdCell1CtzBusinessCard = new MVCViewContentZone()
                {
                    Controller = this,
                    Id = "fdsRequestSummaryInfo_tblDetail_trRowBuyer_tdCell1_ctzBusinessCard",
                    IsVisible = new DelegateValueWrapper<bool?>(
                        () => this.Model.HasAccessToContractNotice.Value.Value && this.Model.DisplayBuyerName.Value.Value),
                    ParentElement = this._fdsRequestSummaryInfoTblDetailTrRowBuyerTdCell1,
                    Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ContentZoneModeEnum.Preload,
                    MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard",
                    ActionName = "CompanyFullName",
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new []
                    {  
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            {
                                // Unlike the visibility delegates, these argument values are read
                                // once, when the zone is built, so the company code, language and
                                // culture used are the ones current at that moment, not at each
                                // render.
                                Name = "code",
                                Value = this.Model.CurrentNotice.Value.ManagingAuthorityCompanyCode
                            },
                        
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            {
                                Name = "currentLanguage",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage)
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            {
                                Name = "currentCulture",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode)
                            }
                    })
                };
                
                // The single key passed here joins the instance's last segment and the action
                // name, and is given together with the zone just built.
                GetServiceActionConfiguration(new []  { "CompanyBusinessCard.CompanyFullName" }, this._fdsRequestSummaryInfoTblDetailTrRowBuyerTdCell1CtzBusinessCard);
            }
        }
        
        /// <summary>
        /// Builds the N/A span shown in the buyer cell whenever the business card is hidden.
        /// </summary>
        public virtual void InitializeBusinessCardNAElement()
        {
            if(_spnBusinessCardNA == null)
            {
                var spnBusinessCardNADefaultValue = new StringValueWrapper("N/A");
                
                _spnBusinessCardNA = new MVCViewSpan("Community.Tendering.OpportunityDetail.spnBusinessCardNA")
                {
                    Controller = this,
                    Id = "spnBusinessCardNA",
                    IsVisible= new DelegateValueWrapper<bool?>(() => !(this.Model.HasAccessToContractNotice.Value.Value && this.Model.DisplayBuyerName.Value.Value)),
                    ParentElement = this._fdsRequestSummaryInfoTblDetailTrRowBuyerTdCell1,
                    HelpText = spnBusinessCardNADefaultValue,
                    Title = spnBusinessCardNADefaultValue,
                    Text = spnBusinessCardNADefaultValue
                };
                
                // Text was just set to a StringValueWrapper, so this branch runs only when that
                // value is also a StringFormatValueWrapper; it then copies the format values into
                // the data-sentencevalues HTML attribute.
                if(_spnBusinessCardNA.Text is StringFormatValueWrapper)
	            {
	                var sentenceValuesList = new List<object>();
                    var formatText = _spnBusinessCardNA.Text as StringFormatValueWrapper;
	                foreach (var sentenceValue in formatText.Values)
	                {
	                    // Each format value becomes an entry with an empty Name; a value without
	                    // HasValue is stored as an empty string, so values "5" and none give
	                    // [{Name:"",Value:"5"},{Name:"",Value:""}].
	                    sentenceValuesList.Add(new
	                    {
	                        Name = string.Empty,
	                        Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
	                    });
	                }
	                _spnBusinessCardNA.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
	            }
            }
        }
        
  
                
        /// <summary>
        /// Builds the base price row and adds its three cells in order 1, 2, 3, each initializer
        /// running just before its Add.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoDetailRowBasePriceElement()
        {
            if(_fdsRequestSummaryInfoTblDetailTrRowBasePrice == null)
            {                            
                _fdsRequestSummaryInfoTblDetailTrRowBasePrice = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsRequestSummaryInfo_tblDetail_trRowBasePrice",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayBasePrice.Value.Value && this.Model.CurrentNotice.Value.BasePrice.HasValue && this.Model.CurrentNotice.Value.BasePrice.Value.HasValue),
                    ParentElement = this._fdsRequestSummaryInfoTblDetail
                };
                
                _fdsRequestSummaryInfoTblDetailTrRowBasePrice.Cells = new MVCViewTableCellCollection();
                
                InitializeRequestSummaryInfoDetailRowBasePriceCell1Element(); 
                this._fdsRequestSummaryInfoTblDetailTrRowBasePrice.Cells.Add(this._fdsRequestSummaryInfoTblDetailTrRowBasePriceTdCell1);
                InitializeRequestSummaryInfoDetailRowBasePriceCell2Element(); 
                this._fdsRequestSummaryInfoTblDetailTrRowBasePrice.Cells.Add(this._fdsRequestSummaryInfoTblDetailTrRowBasePriceTdCell2);
                InitializeRequestSummaryInfoDetailRowBasePriceCell3Element(); 
                this._fdsRequestSummaryInfoTblDetailTrRowBasePrice.Cells.Add(this._fdsRequestSummaryInfoTblDetailTrRowBasePriceTdCell3);
            }
        }
        
        /// <summary>
        /// The first cell is the label column, holding only the Base Total Price label.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoDetailRowBasePriceCell1Element()
        {        
            if(_fdsRequestSummaryInfoTblDetailTrRowBasePriceTdCell1 == null)
            {        
                _fdsRequestSummaryInfoTblDetailTrRowBasePriceTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsRequestSummaryInfo_tblDetail_trRowBasePrice_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsRequestSummaryInfoTblDetailTrRowBasePrice
                };
                
                _fdsRequestSummaryInfoTblDetailTrRowBasePriceTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
               
               
                InitializeBasePriceGenElement();
                 
                _fdsRequestSummaryInfoTblDetailTrRowBasePriceTdCell1.ChildElements.Add(
                    this._lblBasePriceGen);
            }
        }
        
        /// <summary>
        /// Builds the label for the base price cell; its parent link needs the first cell field to
        /// be set, which InitializeRequestSummaryInfoDetailRowBasePriceCell1Element does before
        /// calling this.
        /// </summary>
        public virtual void InitializeBasePriceGenElement()
        {
            if(_lblBasePriceGen == null)
            {
                var lblBasePriceGenDefaultValue = new StringValueWrapper("Base Total Price:");
                
                _lblBasePriceGen = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblBasePriceGen")
                {
                    Controller = this,
                    Id = "lblBasePriceGen",
                    ParentElement = this._fdsRequestSummaryInfoTblDetailTrRowBasePriceTdCell1,
                    HelpText = lblBasePriceGenDefaultValue,
                    Title = lblBasePriceGenDefaultValue,
                    Text = lblBasePriceGenDefaultValue
                };
                
                // Same sentence-value step as for the N/A span: it fills data-sentencevalues only
                // when Text is a StringFormatValueWrapper, with missing values written as empty
                // strings.
                if(_lblBasePriceGen.Text is StringFormatValueWrapper)
	            {
	                var sentenceValuesList = new List<object>();
                    var formatText = _lblBasePriceGen.Text as StringFormatValueWrapper;
	                foreach (var sentenceValue in formatText.Values)
	                {
	                    sentenceValuesList.Add(new
	                    {
	                        Name = string.Empty,
	                        Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
	                    });
	                }
	                _lblBasePriceGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
	            }
            }
        }
    }
}
