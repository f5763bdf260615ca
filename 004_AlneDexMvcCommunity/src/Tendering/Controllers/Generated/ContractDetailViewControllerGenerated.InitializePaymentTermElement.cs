/*
 * Builds part of the contract detail view's element tree, each piece once per controller instance:
 * the read-only payment-term select, a validation cell, two break lines, the comments fieldset
 * with its table, row, label and read-only textarea, and the contract location fieldset. Each
 * Initialize method runs only while its backing field is null, so repeated calls reuse the first
 * element. A parent is assigned to its field before it initializes and adds its children, so a
 * child's ParentElement, which reads that field when the child is created, already points at the
 * parent. Input elements bind to model nodes through ValueNode lambdas and register a NodeId on
 * the node when that node is enabled.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.SupportData.Models;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {

	    /// <summary>
	    /// Creates the payment-term dropdown inside the payment-term cell, bound to
	    /// ContractDetail.PaymentTerm, disabled, with an empty help text and title and with the
	    /// dropdown opening downward.
	    /// </summary>
	    public virtual void InitializePaymentTermElement()
	    {   
	    	if(this._selPaymentTerm == null)
	    	{
	    		// One empty wrapper serves as both HelpText and Title, so the select shows no
	    		// tooltip text of its own.
	    		StringValueWrapper __selPaymentTermSelfHelpValue = new StringValueWrapper("");
	    		            
	    		// ItemCreator makes one option per entry of Model.PaymentTerms, using Description
	    		// as the text and UniqueIdentifier as the value. An option is marked selected only
	    		// when the contract's PaymentTerm has a value equal to that item's identifier
	    		// value. For example, with terms A and B and PaymentTerm equal to B, only B's
	    		// option is selected.
	    		this._selPaymentTerm=new MVCViewSelect("Community.Tendering.ContractDetailView.selPaymentTerm")
	    	    { 
												Controller = this,
												Id = "selPaymentTerm",
					 							Name = "selPaymentTerm",
												ValueNode = ()  => this.Model.ContractDetail.Value.PaymentTerm,
																								    IsEnabled   = false,
									ParentElement = _fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRowTdPaymentTermCell ,
        								HelpText     = __selPaymentTermSelfHelpValue,
					Title        = __selPaymentTermSelfHelpValue,
								           LoadMSDropdownScript = false,
                DropDownOrientation = MVCViewEnumDropDownOrientation.Bottom,
                ItemCreator = new MVCViewOptionValueNodeCollectionCreator<PaymentTermOptionModelValueNode,PaymentTermOptionModel>(this.Model.PaymentTerms,(item)=>new MVCViewOption(null)
                {
                    Text        = item.Value.Description,
                    Value       = item.Value.UniqueIdentifier,
                    Selected    = this.Model.ContractDetail.Value.PaymentTerm.HasValue && this.Model.ContractDetail.Value.PaymentTerm.Value.Equals(item.Value.UniqueIdentifier.Value)
            }) 
				};
				// The NodeId is set only when the contract detail exists and its PaymentTerm node
				// is non-null and enabled. Otherwise the node keeps whatever NodeId it already
				// had.
				if (this.Model.ContractDetail.HasValue && this.Model.ContractDetail.Value.PaymentTerm!=null && this.Model.ContractDetail.Value.PaymentTerm.IsEnabled)
				{
					// The identifier is built from the model node itself. It is then named with
					// the select's Name, so the node and the select share the name
					// "selPaymentTerm".
					var cSelectedNodeId = new MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.PaymentTerm);
					cSelectedNodeId.Name = "selPaymentTerm";
                	this.Model.ContractDetail.Value.PaymentTerm.NodeId = cSelectedNodeId;
                }
            }
        }

	    /// <summary>
	    /// Creates the empty cell with CSS class "Validation" in the payment-term row. Nothing is
	    /// added to it here.
	    /// </summary>
	    public virtual void InitializePaymentConditionsSectionP2GenPaymentConditionsTablePaymentTermRowValidationElement()
	    {   
	    	if(this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRowTdValidation== null)
	    	{
	    		        
	    		this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRowTdValidation=new MVCViewTableCell(null)
	    	    { 
												Controller = this,
												Id = "fdsPaymentConditionsSectionP2Gen_tblPaymentConditionsTable_trPaymentTermRow_tdValidation",
					 							CssClass = "Validation",
						ParentElement = _fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRow ,		 		        
				};
            }
        }

	    /// <summary>
	    /// Creates the break line that follows the payment conditions block in the contract
	    /// conditions cell.
	    /// </summary>
	    public virtual void InitializeContainerContentRowCell1FormContractConditionsRowCell1PaymentConditionsBreakElement()
	    {   
	    	if(this._tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkPaymentConditionsBreak== null)
	    	{
	    		        
	    		this._tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkPaymentConditionsBreak=new MVCViewBreakline(null)
	    	    { 
												Controller = this,
												Id = "tblContainer_trContentRow_tdCell1_tblForm_trContractConditionsRow_tdCell1_brkPaymentConditionsBreak",
						ParentElement = _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1 ,		 		        
				};
            }
        }

	    /// <summary>
	    /// Creates the "Contract Comments" fieldset. The same wrapper supplies its help text, title
	    /// and legend, and SentenceCode names its help sentence.
	    /// </summary>
	    public virtual void InitializeCommentsFdsGenElement()
	    {   
	    	if(this._fdsCommentsFdsGen == null)
	    	{
	    		StringValueWrapper __fdsCommentsFdsGenSelfHelpValue = new StringValueWrapper("Contract Comments");

	    		this._fdsCommentsFdsGen=new MVCViewFieldSet("Community.Tendering.ContractDetailView.fdsCommentsFdsGen")
	    	    { 
												Controller = this,
												Id = "fdsCommentsFdsGen",
						ParentElement = _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1 ,
						HelpText     = __fdsCommentsFdsGenSelfHelpValue,
					Title        = __fdsCommentsFdsGenSelfHelpValue,
					Legend       = __fdsCommentsFdsGenSelfHelpValue, 			
											SentenceCode = "Community.Tendering.ContractDetailView.fdsCommentsFdsGen.ScreenElementHelpText",
							ChildElements = new MVCViewElementCollection<MVCViewElement>(),
						};       

		    	// The fieldset field is already assigned here, so the table built now gets this
		    	// fieldset as its ParentElement.
		    	this.InitializeTableCommentsGenElement(); 
		    	// This add runs only inside the null check, so the table is added once even if
		    	// this initializer is called again.
		    	this._fdsCommentsFdsGen.ChildElements.Add(this._tblTableCommentsGen);
            }
        }

	    /// <summary>
	    /// Creates the comments table with CSS class "Form" and fills it with its single comment
	    /// row.
	    /// </summary>
	    public virtual void InitializeTableCommentsGenElement()
	    {   
	    	if(this._tblTableCommentsGen == null)
	    	{
	    		        
	    		this._tblTableCommentsGen=new MVCViewTable(null)
	    	    { 
												Controller = this,
												Id = "tblTableCommentsGen",
					 							CssClass = "Form",
						ParentElement = _fdsCommentsFdsGen , 			
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};       

		    	this.InitializeCommentRowGenElement(); 
		    	this._tblTableCommentsGen.ChildElements.Add(this._trCommentRowGen);
            }
        }

	    /// <summary>
	    /// Creates the comment row. Its Cells collection holds the label cell first and the value
	    /// cell second, in the order of the two adds below.
	    /// </summary>
	    public virtual void InitializeCommentRowGenElement()
	    {   
	    	if(this._trCommentRowGen == null)
	    	{
	    		        
	    		this._trCommentRowGen=new MVCViewTableRow(null)
	    	    { 
												Controller = this,
												Id = "trCommentRowGen",
						ParentElement = _tblTableCommentsGen ,			
					Cells      = new MVCViewTableCellCollection()
				};
				    
		    	// The label cell must be initialized before it is added, because the add reads the
		    	// field that the initializer fills.
		    	this.InitializeCommentCellElement();
		    	this._trCommentRowGen.Cells.Add(this._tdCommentCell);
		    		    
		    	this.InitializeCommentValueCellElement();
		    	this._trCommentRowGen.Cells.Add(this._tdCommentValueCell); 		 		        
            }
        }

	    /// <summary>
	    /// Creates the label cell with CSS class "Label", then builds and adds the "Comment:" label
	    /// into it.
	    /// </summary>
	    public virtual void InitializeCommentCellElement()
	    {   
	    	if(this._tdCommentCell == null)
	    	{
	    		        
	    		this._tdCommentCell=new MVCViewTableCell(null)
	    	    { 
												Controller = this,
												Id = "tdCommentCell",
					 							CssClass = "Label",
						ParentElement = _trCommentRowGen , 			
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};       

		    	this.InitializeCommentlblGenElement(); 
		    	this._tdCommentCell.ChildElements.Add(this._lblCommentlblGen);
            }
        }

	    /// <summary>
	    /// Creates the "Comment:" label. One wrapper supplies its text, help text and title.
	    /// </summary>
	    public virtual void InitializeCommentlblGenElement()
	    {   
	    	if(this._lblCommentlblGen == null)
	    	{
	    		StringValueWrapper __lblCommentlblGenSelfHelpValue = new StringValueWrapper("Comment:");

	    		this._lblCommentlblGen=new MVCViewLabel("Community.Tendering.ContractDetailView.lblCommentlblGen")
	    	    { 
												Controller = this,
												Id = "lblCommentlblGen",
					 							CssClass = "VortaSpan",
						ParentElement = _tdCommentCell ,
						HelpText     = __lblCommentlblGenSelfHelpValue,
					Title        = __lblCommentlblGenSelfHelpValue,
					
								Text  = __lblCommentlblGenSelfHelpValue,					
				};

   		// The sentence values are exported only when the label text is a format wrapper. Otherwise
   		// the label gets no data-sentencevalues attribute.
   		if(this._lblCommentlblGen.Text is StringFormatValueWrapper)
	    {	
		    var currentSentenceValues = new List<object>();
		    
		    var sentenceWrapper = this._lblCommentlblGen.Text as StringFormatValueWrapper;
		    
			foreach (var sentenceItem in sentenceWrapper.Values)
			{
				// Each format value becomes an object with an empty text and the value, or an
				// empty string when the value has none. For example, values [X, none] become
				// [{text:"",value:X},{text:"",value:""}].
				currentSentenceValues.Add(new{ text ="",value = sentenceItem.HasValue ? sentenceItem.Value:""});
			}
				
		    // The list is serialized by JsonHelper into the label's data-sentencevalues attribute.
		    this._lblCommentlblGen.Attributes["data-sentencevalues"] =
		 	JsonHelper.SerializeToHtmlAttribute(currentSentenceValues);

		}         	 		        
            }
        }

	    /// <summary>
	    /// Creates the value cell, which has no CSS class, then builds and adds the comment
	    /// textarea into it.
	    /// </summary>
	    public virtual void InitializeCommentValueCellElement()
	    {   
	    	if(this._tdCommentValueCell == null)
	    	{
	    		        
	    		this._tdCommentValueCell=new MVCViewTableCell(null)
	    	    { 
												Controller = this,
												Id = "tdCommentValueCell",
					ParentElement = _trCommentRowGen , 			
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};       

		    	this.InitializeCommentValueTxtaGenElement(); 
		    	this._tdCommentValueCell.ChildElements.Add(this._txaCommentValueTxtaGen);
            }
        }

	    /// <summary>
	    /// Creates the comment textarea bound to ContractDetail.InternalComments. It is disabled,
	    /// limited to 200 characters and shown three rows high.
	    /// </summary>
	    public virtual void InitializeCommentValueTxtaGenElement()
	    {   
	    	if(this._txaCommentValueTxtaGen == null)
	    	{
	    		StringValueWrapper __txaCommentValueTxtaGenSelfHelpValue = new StringValueWrapper("");
	    		            
	    		// Value is read from the model node once, when the textarea is created. ValueNode
	    		// instead reads the node each time the lambda is invoked.
	    		this._txaCommentValueTxtaGen=new MVCViewTextArea("Community.Tendering.ContractDetailView.txaCommentValueTxtaGen")
	    	    { 
												Controller = this,
												Id = "txaCommentValueTxtaGen",
					 							Name = "txaCommentValueTxtaGen",
												ValueNode = ()  => this.Model.ContractDetail.Value.InternalComments,
																								    IsEnabled   = false,
									ParentElement = _tdCommentValueCell ,
        								HelpText     = __txaCommentValueTxtaGenSelfHelpValue,
					Title        = __txaCommentValueTxtaGenSelfHelpValue,
								           Value  = this.Model.ContractDetail.Value.InternalComments,
					MaxLength = 200,
					Rows = new ShortValueWrapper(3),
				};
				// The same NodeId rule as for the payment term applies here. The identifier is
				// named "txaCommentValueTxtaGen" only when the contract detail exists and its
				// InternalComments node is non-null and enabled.
				if (this.Model.ContractDetail.HasValue && this.Model.ContractDetail.Value.InternalComments!=null && this.Model.ContractDetail.Value.InternalComments.IsEnabled)
				{
					var cSelectedNodeId = new MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.InternalComments);
					cSelectedNodeId.Name = "txaCommentValueTxtaGen";
                	this.Model.ContractDetail.Value.InternalComments.NodeId = cSelectedNodeId;
                }
            }
        }

	    /// <summary>
	    /// Creates the break line that follows the comments fieldset in the contract conditions
	    /// cell.
	    /// </summary>
	    public virtual void InitializeContainerContentRowCell1FormContractConditionsRowCell1CommentsBreakElement()
	    {   
	    	if(this._tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkCommentsBreak== null)
	    	{
	    		        
	    		this._tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkCommentsBreak=new MVCViewBreakline(null)
	    	    { 
												Controller = this,
												Id = "tblContainer_trContentRow_tdCell1_tblForm_trContractConditionsRow_tdCell1_brkCommentsBreak",
						ParentElement = _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1 ,		 		        
				};
            }
        }

	    /// <summary>
	    /// Creates the "Contract Location" fieldset in the contract conditions cell. Its visibility
	    /// is a delegate, so it is checked against DossierLocationStreetAddress.HasValue each time
	    /// it is read, not fixed when the fieldset is created.
	    /// </summary>
	    public virtual void InitializeContractMainLocationPCElement()
	    {   
	    	if(this._fdsContractMainLocationPC == null)
	    	{

	    		this._fdsContractMainLocationPC=new MVCViewFieldSet("Community.Tendering.ContractDetailView.fdsContractMainLocationPC")
	    	    { 
												Controller = this,
												Id = "fdsContractMainLocationPC",
					 															IsVisible    = new DelegateValueWrapper<bool?>(()=> this.Model.DossierLocationStreetAddress.HasValue) ,
						ParentElement = _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1 , 			
					SentenceCode = "Community.Tendering.ContractDetailView.fdsContractMainLocationPC",
				};
		    	// Unlike the comments fieldset, the legend and child collection are assigned after
		    	// construction, and no help text or title is set.
		    	this._fdsContractMainLocationPC.Legend = new StringValueWrapper("Contract Location");
		    	// The child collection must exist before the add two steps below, which puts the
		    	// details fieldset into it.
		    	this._fdsContractMainLocationPC.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		    	// The location fieldset field is already assigned here, so the details fieldset
		    	// initialized now can use it as its parent.
		    	this.InitializeContractMainLocationPCContractDetailsElement();
		    	this._fdsContractMainLocationPC.ChildElements.Add(this._fdsContractMainLocationPCTblContractDetails);
            }
        }


}
}
