/*
 * Lazily builds the view elements for the contract scope dropdown and the contract priority table
 * row, each method creating its element only while its field is still null and then registering it
 * with AddViewElementInstance under a short key. Row initializers create a cell collection, call
 * the cell initializers in order and add the cells. Cell initializers call the initializer of
 * their inner element and add it as a child. Each element gets this controller and a ParentElement
 * read from a field at creation, so the parent is non-null only when it was built first, as the
 * row initializer does before its cells.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Transactions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Archive;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Translator;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Common;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Contracts;



using Fenlalio.Archive.Client;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.JavaScript;


namespace  AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Represents a base controller class for screen that deals with buyer editing the first step of his dossier.
	/// </summary>
	public abstract partial class BuyerDossierEditFirstStepControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<BuyerDossierEditFirstStepModel>
	{
		/// <summary>
		/// Initializes the <see cref="_selContractScopeP2Gen"/> element's instance with the required values.
		/// </summary>
	    public virtual void InitializeContractScopeP2GenElement()
	    {
	        // The null guard builds and registers the select once per controller instance; later
	        // calls do nothing.
	        if(_selContractScopeP2Gen == null)
	        {
	            // One empty wrapper instance backs both HelpText and Title, so they share the same
	            // object.
	            StringValueWrapper selContractScopeP2GenHelpText = new StringValueWrapper("");
	                
	            // ValueNode is a lambda, so the dossier's ContractScope is read when the element
	            // asks for its value, not here; options come from Model.ContractScopes through the
	            // item creator below.
	            _selContractScopeP2Gen = new MVCViewSelect("BusinessLine.Tendering.BuyerDossierEditFirstStep.selContractScopeP2Gen")
	                         {
	                         Controller = this, 
							 Id = "selContractScopeP2Gen",
							 Name = "selContractScopeP2Gen",
							 ValueNode = () => this.Model.CurrentDossier.Value.ContractScope, 
							 ParentElement = _trContractScopeRowTdCell2,
							 HelpText = selContractScopeP2GenHelpText, 
							 Title = selContractScopeP2GenHelpText,
							LoadMSDropdownScript = false,
		DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.BottomLeft,
		ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<ContractScopeValueNode, ContractScopeDataContract?>(this.Model.ContractScopes, (itemContractScope) =>
		{
		 // Each option's resource key is the prefix plus the enum name. For example, a member
		 // named X whose underlying number is 2 gives key "Marketplace.Tendering.ContractScope.X",
		 // Text "X" and Value "2", and it is Selected only when the dossier's scope has a value
		 // equal to X.
		 return new MVCViewOption("Marketplace.Tendering.ContractScope." +itemContractScope.Value)
		 {
		    Text = new StringValueWrapper(itemContractScope.Value.ToString()),            Value = new StringValueWrapper(((int)itemContractScope.Value).ToString()),            Selected = Model.CurrentDossier.Value.ContractScope.HasValue && Model.CurrentDossier.Value.ContractScope.Value.Equals(itemContractScope.Value)        };		})	                        
	        };
		
			// AddIfNew keeps the option key prefix in IncludedScreenCodes without adding a
			// duplicate entry.
			IncludedScreenCodes.AddIfNew("Marketplace.Tendering.ContractScope");
			
	            // The node identifier is attached only when a dossier is present and its
	            // ContractScope node exists and is enabled; otherwise the node's NodeId is left as
	            // it was.
	            if(Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.ContractScope != null && Model.CurrentDossier.Value.ContractScope.IsEnabled)
	            {
	                // The identifier is named after the select's Name, which links the value node
	                // to this element.
	                var subscribeNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.ContractScope);
	                subscribeNodeIdentifier.Name = "selContractScopeP2Gen";
	                
	                Model.CurrentDossier.Value.ContractScope.NodeId = subscribeNodeIdentifier;
	            }
	        	// The registration key drops the "sel" prefix of the element id.
	        	AddViewElementInstance("ContractScopeP2Gen", _selContractScopeP2Gen);}
	    }
		
		/// <summary>
		/// Initializes the <see cref="_trContractScopeRowTdCell3"/> element's instance with the required values.
		/// </summary>
	    public virtual void InitializeContractScopeRowCell3Element()
	    {
	        // Same build-once guard; this cell is created with no child elements.
	        if(_trContractScopeRowTdCell3 == null)
	        {
	                
	            // Third column of the contract scope row, marked with the Validation CSS class.
	            _trContractScopeRowTdCell3 = new MVCViewTableCell()
	                         {
	                         Controller = this, 
							 Id = "trContractScopeRow_tdCell3",
							CssClass = "Validation",
							 ParentElement = _trContractScopeRow	                        
	        };
		
	        	AddViewElementInstance("ContractScopeRowCell3", _trContractScopeRowTdCell3);}
	    }
		
		/// <summary>
		/// Initializes the <see cref="_trContractPriorityRow"/> element's instance with the required values.
		/// </summary>
	    public virtual void InitializeContractPriorityRowElement()
	    {
	        if(_trContractPriorityRow == null)
	        {
	                
	            // IsVisible wraps a delegate, so the row's visibility follows
	            // ContractPriority.IsVisible each time it is read rather than being fixed now.
	            _trContractPriorityRow = new MVCViewTableRow(){
	                         Controller = this, 
							 Id = "trContractPriorityRow",
							IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentDossier.Value.ContractPriority.IsVisible),
							 ParentElement = _tblHeaderTable	                        
	        };
			
				
		////Instantiate cell collection
		_trContractPriorityRow.Cells = new MVCViewTableCellCollection();
		
		
		
		//First cell into the row
		InitializeContractPriorityRowCell1Element();
		
		// Cells are added in call order, which gives the column order Label, Field, Validation.
		_trContractPriorityRow.Cells.Add(_trContractPriorityRowTdCell1);
		
		
		//Second cell into the row
		InitializeContractPriorityRowCell2Element();
		
		_trContractPriorityRow.Cells.Add(_trContractPriorityRowTdCell2);
		
		
		//Third cell into the row
		InitializeContractPriorityRowCell3Element();
		
		// The third cell is added last, after the field cell.
		_trContractPriorityRow.Cells.Add(_trContractPriorityRowTdCell3);
				
	        	// The row is registered only after all three cells are in place.
	        	AddViewElementInstance("ContractPriorityRow", _trContractPriorityRow);}
	    }

		/// <summary>
		/// Initializes the <see cref="_trContractPriorityRowTdCell1"/> element's instance with the required values.
		/// </summary>
	    public virtual void InitializeContractPriorityRowCell1Element()
	    {
	        if(_trContractPriorityRowTdCell1 == null)
	        {
	                
	            _trContractPriorityRowTdCell1 = new MVCViewTableCell()
	                         {
	                         Controller = this, 
							 Id = "trContractPriorityRow_tdCell1",
							CssClass = "Label",
							 ParentElement = _trContractPriorityRow	                        
	        };
		
				
		////Instantiate inner element collection
		_trContractPriorityRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		// The label is built after this cell exists, so the label's ParentElement refers to this
		// cell.
		InitializeContractPriorityGenElement();
		
			// The label is the cell's only child.
			_trContractPriorityRowTdCell1.ChildElements.Add(_lblContractPriorityGen);
	        	AddViewElementInstance("ContractPriorityRowCell1", _trContractPriorityRowTdCell1);}
	    }
		
		/// <summary>
		/// Initializes the <see cref="_lblContractPriorityGen"/> element's instance with the required values.
		/// </summary>
	    public virtual void InitializeContractPriorityGenElement()
	    {
	        if(_lblContractPriorityGen == null)
	        {
	          // One fixed text wrapper backs HelpText, Title and Text alike.
	          StringValueWrapper __lblContractPriorityGenTextValueWrapper = new StringValueWrapper("Contract Priority");
	            _lblContractPriorityGen = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierEditFirstStep.lblContractPriorityGen")
	                         {
	                         Controller = this, 
							 Id = "lblContractPriorityGen",
							 ParentElement = _trContractPriorityRowTdCell1,
							 //For label with Data or resource depenency
			         HelpText = __lblContractPriorityGenTextValueWrapper,
			         Title = __lblContractPriorityGenTextValueWrapper,
			         Text = __lblContractPriorityGenTextValueWrapper
							//END For label with Data or resource depenency
			                        
	        };
		
				{List<object> values = new System.Collections.Generic.List<object>();

								// The sentence-values attribute is set only when Text is a
								// StringFormatValueWrapper; with the plain wrapper created above
								// the block adds nothing.
								if(_lblContractPriorityGen.Text is StringFormatValueWrapper)
					{
						var svw =
							_lblContractPriorityGen.Text as
							StringFormatValueWrapper;
						// Each format value becomes an object with empty referenceData and its
						// text, or an empty string when it has no value. For example, values "a"
						// and none give [{referenceData:"",text:"a"},{referenceData:"",text:""}].
						foreach(var value in svw.Values)
						{
							values.Add(
								new {
								referenceData =
								string.Empty,
								text =
								value.HasValue
								? value.Value
								: string.Empty
								}
								);
						}

						// The list is serialized by JsonHelper into a form that can sit in an HTML
						// attribute.
						_lblContractPriorityGen.Attributes["data-sentencevalues"] =
							Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
					}}
	        	// Registration happens whether or not the attribute was set.
	        	AddViewElementInstance("ContractPriorityGen", _lblContractPriorityGen);}
	    }
		
		/// <summary>
		/// Initializes the <see cref="_trContractPriorityRowTdCell2"/> element's instance with the required values.
		/// </summary>
	    public virtual void InitializeContractPriorityRowCell2Element()
	    {
	        if(_trContractPriorityRowTdCell2 == null)
	        {
	                
	            _trContractPriorityRowTdCell2 = new MVCViewTableCell()
	                         {
	                         Controller = this, 
							 Id = "trContractPriorityRow_tdCell2",
							CssClass = "Field",
							 ParentElement = _trContractPriorityRow	                        
	        };
		
				
		////Instantiate inner element collection
		_trContractPriorityRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		// The priority select is initialized before the Add below so that its field is no longer
		// null when it is added.
		InitializeContractPriorityP2GenElement();
		
			_trContractPriorityRowTdCell2.ChildElements.Add(_selContractPriorityP2Gen);
	        	// The cell is registered after its child select has been added.
	        	AddViewElementInstance("ContractPriorityRowCell2", _trContractPriorityRowTdCell2);}
	    }
	}
}
