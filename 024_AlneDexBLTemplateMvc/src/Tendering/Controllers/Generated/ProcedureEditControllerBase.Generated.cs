/*
 * Builds one part of a procedure edit form as a tree of view elements, each created lazily and
 * kept in a protected field. Every Initialize method returns at once if its field is already set.
 * Otherwise it creates the element with its controller, id, CSS class and parent, runs the
 * initializers of its children and adds them in order, then registers the element under a string
 * key with AddViewElementInstance. A child takes its ParentElement from the parent's field when
 * the child is created, so the parent must be assigned before the child's initializer runs. The
 * title/reference text box is bound to the Reference node of Model.CurrentEAuctionRequest.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Common.Helpers;
	using Fenlalio.CommonLibrary.Common.Messaging;
	using Fenlalio.CommonLibrary.Common.Providers;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MvcBase.MetaModel;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Services.Contracts.Tendering.Data;
	using AlneDex.BLTemplate.Services.Contracts.Tendering.Messages;

	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using AlneDex.Mvc.Marketplace.Eauctions.Models;
	using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;
	using AlneDex.BusinessItemLibrary.MVC;
	using AlneDex.DataSheetManager;
    
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
    	#region Fields
    	
    	/// <summary>
    	/// Elements of the title/reference row: the row, its label cell, its field cell and its
    	/// validation cell, plus the label and text box they hold.
    	/// </summary>
    	protected MVCViewTableRow _fdsAuctionDetailsFieldSetTblTitleReference_ContainerTrRow1;
    	protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblTitleReference_ContainerTrRow1TdCell1;
    	protected MVCViewLabel _lblTitleReference_Label;
    	protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblTitleReference_ContainerTrRow1TdCell2;
    	protected MVCViewTextBox _txtTitleReference_Field;
    	protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblTitleReference_ContainerTrRow1TdCell3;
    	
    	/// <summary>
    	/// Table and label cell of the request information block; the label below sits in that
    	/// cell.
    	/// </summary>
    	protected MVCViewTable _fdsAuctionDetailsFieldSetTblReference_Container;
    	protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1TdCell1;
    	protected MVCViewLabel _lblReference_Label;
    	#endregion
    	
    	#region Methods
    	/// <summary>
    	/// Creates the label cell of the title/reference row; ParentElement is copied from the row
    	/// field now, so it is null if the row has not been created yet.
    	/// </summary>
    	public virtual void InitializeAuctionDetailsFieldSetTitleReference_ContainerRow1Cell1Element()
    	{
    		if(_fdsAuctionDetailsFieldSetTblTitleReference_ContainerTrRow1TdCell1 == null)
    		{
    			_fdsAuctionDetailsFieldSetTblTitleReference_ContainerTrRow1TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsAuctionDetailsFieldSet_tblTitleReference_Container_trRow1_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsAuctionDetailsFieldSetTblTitleReference_ContainerTrRow1
				};
				// The collection is created before the label is added, because a new cell has no
				// child collection to add to.
				_fdsAuctionDetailsFieldSetTblTitleReference_ContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The label's initializer reads this cell's field for its own parent, which is why
				// the cell is assigned above before this call.
				InitializeTitleReference_LabelElement();
				_fdsAuctionDetailsFieldSetTblTitleReference_ContainerTrRow1TdCell1.ChildElements.Add(_lblTitleReference_Label);
				
				// Registration happens only on first creation; later calls skip the whole block
				// and register nothing.
				AddViewElementInstance("AuctionDetailsFieldSetTitleReference_ContainerRow1Cell1", _fdsAuctionDetailsFieldSetTblTitleReference_ContainerTrRow1TdCell1);
    		}
    	}
    	
    	public virtual void InitializeTitleReference_LabelElement()
    	{
    		if(_lblTitleReference_Label == null)
    		{
    			// One wrapper instance feeds HelpText, Title and Text, so all three show the same
    			// string.
    			StringValueWrapper lblTitleReference_LabelText = new StringValueWrapper("Title/Reference");
    			
    			_lblTitleReference_Label = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblTitleReference_Label")
    			{
    				Controller = this,
    				Id = "lblTitleReference_Label",
    				ParentElement = _fdsAuctionDetailsFieldSetTblTitleReference_ContainerTrRow1TdCell1,
    				HelpText = lblTitleReference_LabelText,
    				Title = lblTitleReference_LabelText,
    				Text = lblTitleReference_LabelText
    			};
    			
                // Runs only when Text holds a StringFormatValueWrapper: each of its values is
                // turned into a client-side entry and the list is serialized into an HTML
                // attribute.
                if(_lblTitleReference_Label.Text is StringFormatValueWrapper) // deformat sentence wrapper
                {
                    List<Object> sentenceValues = new List<Object>();
                    StringFormatValueWrapper sentenceWrapper = _lblTitleReference_Label.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> value in sentenceWrapper.Values)
                    {
                        // A value with no content becomes an empty string, so values "5" and an
                        // empty wrapper give [{id:"", newValue:"5"}, {id:"", newValue:""}], in the
                        // same order as sentenceWrapper.Values.
                        sentenceValues.Add(new { id = string.Empty, newValue = value.HasValue ? value.Value : string.Empty });
                    }

                    _lblTitleReference_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
				AddViewElementInstance("TitleReference_Label", _lblTitleReference_Label);
    		}
    	}
    	
    	/// <summary>
    	/// Creates the field cell of the title/reference row and puts the text box in it, the same
    	/// way the label cell holds the label.
    	/// </summary>
    	public virtual void InitializeAuctionDetailsFieldSetTitleReference_ContainerRow1Cell2Element()
    	{
    		if(_fdsAuctionDetailsFieldSetTblTitleReference_ContainerTrRow1TdCell2 == null)
    		{
    			_fdsAuctionDetailsFieldSetTblTitleReference_ContainerTrRow1TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsAuctionDetailsFieldSet_tblTitleReference_Container_trRow1_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsAuctionDetailsFieldSetTblTitleReference_ContainerTrRow1
				};
				_fdsAuctionDetailsFieldSetTblTitleReference_ContainerTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The text box takes this cell as its parent, so the cell field must be set before
				// this call.
				InitializeTitleReference_FieldElement();
				_fdsAuctionDetailsFieldSetTblTitleReference_ContainerTrRow1TdCell2.ChildElements.Add(_txtTitleReference_Field);
				
				AddViewElementInstance("AuctionDetailsFieldSetTitleReference_ContainerRow1Cell2", _fdsAuctionDetailsFieldSetTblTitleReference_ContainerTrRow1TdCell2);
    		}
    	}
    	
    	public virtual void InitializeTitleReference_FieldElement()
    	{
    		if(_txtTitleReference_Field == null)
    		{
    			{
	    			// The empty wrapper is shared by the text box's HelpText and Title.
	    			StringValueWrapper txtTitleReference_FieldText = new StringValueWrapper("");
	    			
	    			_txtTitleReference_Field = new MVCViewTextBox("BusinessLine.Tendering.ProcedureEdit.txtTitleReference_Field")
	    			{
						Controller = this,
						Id = "txtTitleReference_Field",
						Name = "txtTitleReference_Field",
						ValueNode = () => { return Model.CurrentEAuctionRequest.Value.Reference; },
						CssClass = "Field Width60 AlignLeft",
						ParentElement = _fdsAuctionDetailsFieldSetTblTitleReference_ContainerTrRow1TdCell2,
						HelpText = txtTitleReference_FieldText,
						Title = txtTitleReference_FieldText,
						Value = Model.CurrentEAuctionRequest.Value.Reference,
						MaxLength = 80,
					};
				
					
	    			// The node is tagged only when a request is present, its Reference node exists
	    			// and that node is enabled; otherwise NodeId on the model node is left
	    			// unchanged.
	    			if(Model.CurrentEAuctionRequest.HasValue && Model.CurrentEAuctionRequest.Value.Reference != null && Model.CurrentEAuctionRequest.Value.Reference.IsEnabled)
					{
						MVCViewElementNodeIdentifier txtTitleReference_FieldNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentEAuctionRequest.Value.Reference);
						// The identifier's name matches the text box's Name, which ties the model
						// node to the posted form field "txtTitleReference_Field".
						txtTitleReference_FieldNodeIdentifier.Name = "txtTitleReference_Field";
						
						Model.CurrentEAuctionRequest.Value.Reference.NodeId = txtTitleReference_FieldNodeIdentifier;
					}
					
					
				}
				
				// Registered after the node is tagged, whether or not the tagging branch ran.
				AddViewElementInstance("TitleReference_Field", _txtTitleReference_Field);
    		}
    	}
    	
    	/// <summary>
    	/// The validation cell gets no child collection here, unlike the label and field cells, so
    	/// it starts with no children.
    	/// </summary>
    	public virtual void InitializeAuctionDetailsFieldSetTitleReference_ContainerRow1Cell3Element()
    	{
    		if(_fdsAuctionDetailsFieldSetTblTitleReference_ContainerTrRow1TdCell3 == null)
    		{
    			_fdsAuctionDetailsFieldSetTblTitleReference_ContainerTrRow1TdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsAuctionDetailsFieldSet_tblTitleReference_Container_trRow1_tdCell3",
					CssClass = "Validation",
					ParentElement = _fdsAuctionDetailsFieldSetTblTitleReference_ContainerTrRow1
				};
				
				
				AddViewElementInstance("AuctionDetailsFieldSetTitleReference_ContainerRow1Cell3", _fdsAuctionDetailsFieldSetTblTitleReference_ContainerTrRow1TdCell3);
    		}
    	}
    	
    	/// <summary>
    	/// Builds the request information block in the order table, row, cells; the table's parent
    	/// is the fieldset element held in _fdsAuctionDetailsFieldSet.
    	/// </summary>
    	public virtual void InitializeAuctionDetailsFieldSetReference_ContainerElement()
    	{
    		if(_fdsAuctionDetailsFieldSetTblReference_Container == null)
    		{
    			_fdsAuctionDetailsFieldSetTblReference_Container = new MVCViewTable()
				{
					Controller = this,
					Id = "fdsAuctionDetailsFieldSet_tblReference_Container",
					CssClass = "Form",
					ParentElement = _fdsAuctionDetailsFieldSet
				};
				_fdsAuctionDetailsFieldSetTblReference_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeAuctionDetailsFieldSetReference_ContainerRow1Element();
				// The row is added only after its initializer has filled in its cells.
				_fdsAuctionDetailsFieldSetTblReference_Container.ChildElements.Add(_fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1);
				
				AddViewElementInstance("AuctionDetailsFieldSetReference_Container", _fdsAuctionDetailsFieldSetTblReference_Container);
    		}
    	}
    	
    	/// <summary>
    	/// Builds the request information row and its three cells; the row field is set first so
    	/// each cell can read it as its parent.
    	/// </summary>
    	public virtual void InitializeAuctionDetailsFieldSetReference_ContainerRow1Element()
    	{
    		if(_fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1 == null)
    		{
    			_fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsAuctionDetailsFieldSet_tblReference_Container_trRow1",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentEAuctionRequest.Value.ProcedureRequestUniqueIdentifier.IsVisible; }),
					ParentElement = _fdsAuctionDetailsFieldSetTblReference_Container
				};
				// Rows keep their children in Cells instead of ChildElements.
				_fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1.Cells = new MVCViewTableCellCollection();
				
				// Initialize-then-add order gives the columns label, field, validation, from left
				// to right.
				InitializeAuctionDetailsFieldSetReference_ContainerRow1Cell1Element();
				_fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1TdCell1);
				InitializeAuctionDetailsFieldSetReference_ContainerRow1Cell2Element();
				_fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1TdCell2);
				InitializeAuctionDetailsFieldSetReference_ContainerRow1Cell3Element();
				_fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1TdCell3);
				
				AddViewElementInstance("AuctionDetailsFieldSetReference_ContainerRow1", _fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1);
    		}
    	}
    	
    	/// <summary>
    	/// Creates the label cell of the request information row and puts _lblReference_Label in
    	/// it.
    	/// </summary>
    	public virtual void InitializeAuctionDetailsFieldSetReference_ContainerRow1Cell1Element()
    	{
    		if(_fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1TdCell1 == null)
    		{
    			_fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsAuctionDetailsFieldSet_tblReference_Container_trRow1_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1
				};
				_fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The label reads this cell's field as its parent, so the cell is assigned before
				// this call.
				InitializeReference_LabelElement();
				_fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1TdCell1.ChildElements.Add(_lblReference_Label);
				
				AddViewElementInstance("AuctionDetailsFieldSetReference_ContainerRow1Cell1", _fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1TdCell1);
    		}
    	}
    	
    	public virtual void InitializeReference_LabelElement()
    	{
    		if(_lblReference_Label == null)
    		{
    			// The shown text is "Request Information", and it is used for the help text, title
    			// and label text alike.
    			StringValueWrapper lblReference_LabelText = new StringValueWrapper("Request Information");
    			
    			_lblReference_Label = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblReference_Label")
    			{
    				Controller = this,
    				Id = "lblReference_Label",
    				ParentElement = _fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1TdCell1,
    				HelpText = lblReference_LabelText,
    				Title = lblReference_LabelText,
    				Text = lblReference_LabelText
    			};
    			
                // Same sentence-value handling as for the title/reference label, writing into this
                // label's own attributes.
                if(_lblReference_Label.Text is StringFormatValueWrapper) // deformat sentence wrapper
                {
                    List<Object> sentenceValues = new List<Object>();
                    StringFormatValueWrapper sentenceWrapper = _lblReference_Label.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> value in sentenceWrapper.Values)
                    {
                        sentenceValues.Add(new { id = string.Empty, newValue = value.HasValue ? value.Value : string.Empty });
                    }

                    _lblReference_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
				// Registered under "Reference_Label"; like the other registrations, this happens
				// only the first time the label is created.
				AddViewElementInstance("Reference_Label", _lblReference_Label);
    		}
    	}
    	#endregion
    }
}
