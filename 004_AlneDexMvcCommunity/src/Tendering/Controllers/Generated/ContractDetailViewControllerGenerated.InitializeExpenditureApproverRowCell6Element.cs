/*
 * Builds part of a contract detail page's view element tree: table cells of an expenditure
 * approver row and a supervisor row, each holding a caption label or a disabled text box bound to
 * the model's ContractDetail. Each Initialize method creates its element only while its field is
 * null, sets the field, then initializes its child and adds that child to the element. Children
 * read the parent's field for ParentElement, so a parent must be assigned before its child
 * initializer runs. The supervisor row method calls its seven cell initializers in order, and that
 * order sets the cell order.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.ReferenceData;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Metamodels;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements; 
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common.Exceptions;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Constants;
using Fenlalio.CommonLibrary.MvcLib.Formatters;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Args;	
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Application;
using Fenlalio.CommonLibrary.MvcLib.Extensions;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated: AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
    {
		
		#region Element Initializations
		
        public virtual void InitializeExpenditureApproverRowCell6Element()
        {
           // The null check makes repeated calls harmless: once the cell exists, nothing is
           // rebuilt and the text box is not added to ChildElements a second time.
           if (null == _trExpenditureApproverRowTdCell6)
           {
               _trExpenditureApproverRowTdCell6 = new MVCViewTableCell
               {
                   Controller = this,
                   Id = "trExpenditureApproverRow_tdCell6",
                   CssClass = "Field",
                   Width = Unit.Parse("14%"),
                   ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                   ParentElement = _trExpenditureApproverRow,
               };

                // Runs after the cell field is assigned because the text box takes that field as
                // its ParentElement; calling it first would leave the text box with a null parent.
                InitializeExpenditureApproverDocumentNumberTextBoxElement();

                // If the text box was already built by an earlier direct call, its initializer
                // skips creation and the existing instance is added here.
                _trExpenditureApproverRowTdCell6.ChildElements.Add(_txtExpenditureApproverDocumentNumberTextBox);
               
           }
        }
        public virtual void InitializeExpenditureApproverDocumentNumberTextBoxElement()
        {
           if (null == _txtExpenditureApproverDocumentNumberTextBox)
           {
              // A single empty wrapper is shared by HelpText and Title, so both show the same
              // empty text.
              StringValueWrapper emptyHelpTextOrTitleWrapper = new StringValueWrapper("");
              var thisParent = this;
              // ValueNode is a lambda that reads the model property each time it is invoked, while
              // Value is read once here at construction; IsEnabled false makes the box read-only
              // in the view.
              _txtExpenditureApproverDocumentNumberTextBox = new MVCViewTextBox("Community.Tendering.ContractDetailView.txtExpenditureApproverDocumentNumberTextBox")
              {
                  Controller = this,
                  Id = "txtExpenditureApproverDocumentNumberTextBox",
                  Name="txtExpenditureApproverDocumentNumberTextBox",
				
                  ValueNode = () => this.Model.ContractDetail.Value.ExpenditureApproverDocumentNumber,
                  IsEnabled = false,
                  ParentElement = _trExpenditureApproverRowTdCell6,
                  HelpText = emptyHelpTextOrTitleWrapper,
                  Title = emptyHelpTextOrTitleWrapper,
                  
                  Value = this.Model.ContractDetail.Value.ExpenditureApproverDocumentNumber,  
                  MaxLength = 100
                 };

                  // A node identifier is attached only when the contract detail is present, the
                  // property is non-null and the model property's own IsEnabled is true; otherwise
                  // the property's NodeId is left as it was.
                  if (this.Model.ContractDetail.HasValue && (null != this.Model.ContractDetail.Value.ExpenditureApproverDocumentNumber) && this.Model.ContractDetail.Value.ExpenditureApproverDocumentNumber.IsEnabled) {
					var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.ExpenditureApproverDocumentNumber);
					// The identifier is named after the text box, linking the model property to
					// this control by the same name used for Id and Name.
					nodeIdentifier.Name = "txtExpenditureApproverDocumentNumberTextBox";
					this.Model.ContractDetail.Value.ExpenditureApproverDocumentNumber.NodeId = nodeIdentifier;
				}
                  
           }
        }
        /// <summary>
        /// This validation cell gets no ChildElements collection and no child, unlike the field and
        /// label cells, which create a collection before adding to it.
        /// </summary>
        public virtual void InitializeExpenditureApproverRowCell7Element()
        {
           if (null == _trExpenditureApproverRowTdCell7)
           {
               _trExpenditureApproverRowTdCell7 = new MVCViewTableCell
               {
                   Controller = this,
                   Id = "trExpenditureApproverRow_tdCell7",
                   CssClass = "Validation",
                   Width = Unit.Parse("14%"),
                   ParentElement = _trExpenditureApproverRow,
               };

           }
        }
        /// <summary>
        /// Builds the supervisor row under the follow-up responsibilities table, then fills its
        /// cells; the row field is set first because every cell initializer reads it as
        /// ParentElement.
        /// </summary>
        public virtual void InitializeSupervisorRowElement()
        {
            if (null == _trSupervisorRow)
           {
               _trSupervisorRow = new MVCViewTableRow
               {
                   Controller = this,
                   Id = "trSupervisorRow",
                   ParentElement = _tblFollowUpResponsabilitiesTable,
               };
               // The Cells collection is created once, inside the null check, so the seven Add
               // calls below run only on the first build.
               _trSupervisorRow.Cells = new MVCViewTableCellCollection();
                // Each initializer is paired with an Add of the field it sets, so the cells appear
                // in the order 1 to 7.
                InitializeSupervisorRowCell1Element();
                _trSupervisorRow.Cells.Add(_trSupervisorRowTdCell1);
                InitializeSupervisorRowCell2Element();
                _trSupervisorRow.Cells.Add(_trSupervisorRowTdCell2);
                InitializeSupervisorRowCell3Element();
                _trSupervisorRow.Cells.Add(_trSupervisorRowTdCell3);
                InitializeSupervisorRowCell4Element();
                _trSupervisorRow.Cells.Add(_trSupervisorRowTdCell4);
                InitializeSupervisorRowCell5Element();
                _trSupervisorRow.Cells.Add(_trSupervisorRowTdCell5);
                InitializeSupervisorRowCell6Element();
                _trSupervisorRow.Cells.Add(_trSupervisorRowTdCell6);
                InitializeSupervisorRowCell7Element();
                _trSupervisorRow.Cells.Add(_trSupervisorRowTdCell7);
           }
        }
        public virtual void InitializeSupervisorRowCell1Element()
        {
           if (null == _trSupervisorRowTdCell1)
           {
               // The first, label cell is 16% wide, while the other cells shown here are 14%.
               _trSupervisorRowTdCell1 = new MVCViewTableCell
               {
                   Controller = this,
                   Id = "trSupervisorRow_tdCell1",
                   CssClass = "Label",
                   Width = Unit.Parse("16%"),
                   ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                   ParentElement = _trSupervisorRow,
               };

                InitializeSupervisorLabelElement();

                _trSupervisorRowTdCell1.ChildElements.Add(_lblSupervisorLabel);
               
           }
        }
        public virtual void InitializeSupervisorLabelElement()
        {
           if (null == _lblSupervisorLabel)
           {
              // The literal caption is wrapped once and used as help text, title and visible text.
              StringValueWrapper localizedText = new StringValueWrapper("Supervisor");
              _lblSupervisorLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblSupervisorLabel")
              {
                  Controller = this,
                  Id = "lblSupervisorLabel",
                  ParentElement = _trSupervisorRowTdCell1,
                  HelpText = localizedText,
                  Title = localizedText,
                  Text = localizedText,
                 };

					// This branch runs only when the label's Text is a StringFormatValueWrapper,
					// and then the wrapper's values are exported for client-side use.
					if ( _lblSupervisorLabel.Text is StringFormatValueWrapper )
				   {
					   var vals = new List<object>();
					   var svw = _lblSupervisorLabel.Text as StringFormatValueWrapper;
					   foreach (var f in svw.Values)
					   {
						   // Each value becomes an object with an empty uri and its labelValue,
						   // with an empty string for a value whose HasValue is false; for two
						   // values where the second is missing, the list is [{uri:"",
						   // labelValue:v1}, {uri:"", labelValue:""}].
						   vals.Add(new {
							   uri = string.Empty, 
							   labelValue = f.HasValue ? f.Value : string.Empty
						   });
					   }
					   
					   // The list is serialized through JsonHelper into the data-sentencevalues
					   // HTML attribute of the label.
					   _lblSupervisorLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(vals);
				   }
           }
        }
        public virtual void InitializeSupervisorRowCell2Element()
        {
           if (null == _trSupervisorRowTdCell2)
           {
               _trSupervisorRowTdCell2 = new MVCViewTableCell
               {
                   Controller = this,
                   Id = "trSupervisorRow_tdCell2",
                   CssClass = "Field",
                   Width = Unit.Parse("14%"),
                   ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                   ParentElement = _trSupervisorRow,
               };

                // Called after the cell field is set, since the text box uses it as its parent.
                InitializeSupervisorNameTextBoxElement();

                _trSupervisorRowTdCell2.ChildElements.Add(_txtSupervisorNameTextBox);
               
           }
        }
        public virtual void InitializeSupervisorNameTextBoxElement()
        {
           if (null == _txtSupervisorNameTextBox)
           {
              StringValueWrapper emptyHelpTextOrTitleWrapper = new StringValueWrapper("");
              var thisParent = this;
              // Same pattern as the approver document number box: ValueNode defers the model read,
              // Value is read now, and MaxLength limits input to 100 characters.
              _txtSupervisorNameTextBox = new MVCViewTextBox("Community.Tendering.ContractDetailView.txtSupervisorNameTextBox")
              {
                  Controller = this,
                  Id = "txtSupervisorNameTextBox",
                  Name="txtSupervisorNameTextBox",
				
                  ValueNode = () => this.Model.ContractDetail.Value.SupervisorName,
                  IsEnabled = false,
                  ParentElement = _trSupervisorRowTdCell2,
                  HelpText = emptyHelpTextOrTitleWrapper,
                  Title = emptyHelpTextOrTitleWrapper,
                  
                  Value = this.Model.ContractDetail.Value.SupervisorName,  
                  MaxLength = 100
                 };

                  // Registers a node identifier named after this text box on the SupervisorName
                  // property only when the contract detail has a value and the property is
                  // non-null and enabled.
                  if (this.Model.ContractDetail.HasValue && (null != this.Model.ContractDetail.Value.SupervisorName) && this.Model.ContractDetail.Value.SupervisorName.IsEnabled) {
					var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.SupervisorName);
					nodeIdentifier.Name = "txtSupervisorNameTextBox";
					this.Model.ContractDetail.Value.SupervisorName.NodeId = nodeIdentifier;
				}
                  
           }
        }
        public virtual void InitializeSupervisorRowCell3Element()
        {
           if (null == _trSupervisorRowTdCell3)
           {
               _trSupervisorRowTdCell3 = new MVCViewTableCell
               {
                   Controller = this,
                   Id = "trSupervisorRow_tdCell3",
                   CssClass = "Label",
                   Width = Unit.Parse("14%"),
                   ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                   ParentElement = _trSupervisorRow,
               };

                // The document type label is initialized after the cell is assigned so its
                // ParentElement refers to this cell.
                InitializeSupervisorTypeOfDocumentLabelElement();

                _trSupervisorRowTdCell3.ChildElements.Add(_lblSupervisorTypeOfDocumentLabel);
               
           }
        }
        public virtual void InitializeSupervisorTypeOfDocumentLabelElement()
        {
           if (null == _lblSupervisorTypeOfDocumentLabel)
           {
              // The caption "Type of Document" is shared by the label's help text, title and text.
              StringValueWrapper localizedText = new StringValueWrapper("Type of Document");
              _lblSupervisorTypeOfDocumentLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblSupervisorTypeOfDocumentLabel")
              {
                  Controller = this,
                  Id = "lblSupervisorTypeOfDocumentLabel",
                  ParentElement = _trSupervisorRowTdCell3,
                  HelpText = localizedText,
                  Title = localizedText,
                  Text = localizedText,
                 };

					// Same export as the supervisor label: if the text is a format wrapper, its
					// values become uri and labelValue pairs in the data-sentencevalues attribute.
					if ( _lblSupervisorTypeOfDocumentLabel.Text is StringFormatValueWrapper )
				   {
					   var vals = new List<object>();
					   var svw = _lblSupervisorTypeOfDocumentLabel.Text as StringFormatValueWrapper;
					   foreach (var f in svw.Values)
					   {
						   vals.Add(new {
							   uri = string.Empty, 
							   labelValue = f.HasValue ? f.Value : string.Empty
						   });
					   }
					   
					   _lblSupervisorTypeOfDocumentLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(vals);
				   }
           }
        }
        public virtual void InitializeSupervisorRowCell4Element()
        {
           if (null == _trSupervisorRowTdCell4)
           {
               _trSupervisorRowTdCell4 = new MVCViewTableCell
               {
                   Controller = this,
                   Id = "trSupervisorRow_tdCell4",
                   CssClass = "Field",
                   Width = Unit.Parse("14%"),
                   ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                   ParentElement = _trSupervisorRow,
               };

                // The document type text box is built here and added as this field cell's only
                // child; like the others it is created only while its field is null.
                InitializeSupervisorTypeOfDocumentTextBoxElement();

                _trSupervisorRowTdCell4.ChildElements.Add(_txtSupervisorTypeOfDocumentTextBox);
               
           }
        }
        #endregion
        
    }
}
