/*
 * Builds the fourth and fifth rows of a header table in an event subscription edit view, along
 * with their cells and the controls inside them. Each Initialize method creates its element only
 * while the backing field is null, so a repeated call reuses the existing instance. Row and cell
 * methods build their container first, then call child initializers and add the resulting fields
 * to their collections. Children read their ParentElement from those fields, so a parent field
 * must be set before its children are built or the child's parent stays null.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Metadata;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Api;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Area;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Formatting;
using AlneDex.CategorizationSystem.MetaModel.Adapters;
using AlneDex.ReferenceData.Mvc.Interfaces.Integration;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CategorizationSystem.MetaModel.Api;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;



namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    public abstract partial class EventSubscriptionEditControllerGenerated : CommonBusinessControllerBase<EventSubscriptionEditModel>
    {

         #region Initialize End Date Gen Element

        /// <summary>
        /// Builds the "End Date" label. Its AssociatedElementId matches the Id given to the date
        /// box in InitializeEndDate1GenElement, which links the label to that field.
        /// </summary>
        public virtual void InitializeEndDateGenElement()
        {

			if (_lblEndDateGen == null)
			{
			    // A single wrapper instance serves as the help text, the title and the visible
			    // text.
			    IValueWrapper<String> titleAndText = new StringValueWrapper("End Date");
                    _lblEndDateGen = new MVCViewLabel("CommonBusiness.Events.EventSubscriptionEdit.lblEndDateGen")
                {
                    Controller = this,

                    Id = "lblEndDateGen",


                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow4TdCell1, 
                    
                    HelpText = titleAndText,
                   
                    Title = titleAndText,
                   
                    Text = titleAndText ,
                    AssociatedElementId = "dtmbEndDate1Gen"
                };
                 // Here the text is a plain StringValueWrapper, so this branch is skipped. For
                 // formatted text, each format value becomes an entry with an empty sentenceCode,
                 // and a wrapper without a value contributes an empty string. The list is
                 // serialized into the data-sentencevalues attribute.
                 if(_lblEndDateGen.Text is StringFormatValueWrapper){
                    List<Object> values = new List<Object>(); 
                    StringFormatValueWrapper valuesWrapper = _lblEndDateGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> item in valuesWrapper.Values)
                    {
                        values.Add(new { sentenceCode = String.Empty, value = item.HasValue ? item.Value : String.Empty});
                    }
                    _lblEndDateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
			}
        }

        #endregion

         #region Initialize HeaderP2Gen Header Table  Row4 Cell2 Element

        /// <summary>
        /// Builds the "Field" cell of row 4. The field is assigned before
        /// InitializeEndDate1GenElement runs, so the date box can read it as its parent. The child
        /// collection must exist before the Add call, or that call would dereference null.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow4Cell2Element()
        {	
			if (_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2 == null)
			{
				_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsHeaderP2Gen_tblHeaderTable_trRow4_tdCell2",
					CssClass = "Field", 
				ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow4
				};
				_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 

				InitializeEndDate1GenElement();
                _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2.ChildElements.Add(_dtmbEndDate1Gen); 
			}
        }

        #endregion


         #region Initialize End Date1 Gen Element

        public virtual void InitializeEndDate1GenElement()
        {

			if (_dtmbEndDate1Gen == null)
			{
    // Help text and title are empty for the date box; the visible caption comes from the
    // associated label.
    IValueWrapper<String> titleAndText = new StringValueWrapper(""); 
				// The temporary variable and the field hold the same instance. ValueNode is a
				// delegate that reads EndDate each time it is called, while Value takes EndDate
				// once, at creation.
				var tmpDtmbEndDate1Gen = _dtmbEndDate1Gen = new MVCViewDateTimeBox("CommonBusiness.Events.EventSubscriptionEdit.dtmbEndDate1Gen")
					{
					    Controller = this,

						Id = "dtmbEndDate1Gen",
					    Name = "dtmbEndDate1Gen",
							    ValueNode =  () =>  Model.CurrentEventSub.Value.EndDate,
						ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2, 
						HelpText = titleAndText,
						Title = titleAndText,
						Value = Model.CurrentEventSub.Value.EndDate
					};
				// This takes whatever _lblEndDateGen holds at this moment, so
				// InitializeEndDateGenElement must run first for the link to be set.
				tmpDtmbEndDate1Gen.AssociatedLabel = _lblEndDateGen;


				// ValidateWorkingHours is evaluated once, here, and its result is stored as a
				// fixed boolean. The string argument names the model path of the end date.
				tmpDtmbEndDate1Gen.ValidateWorkingHours =                     new BooleanValueWrapper(ValidateWorkingHours(_dtmbEndDate1Gen, "Model_CurrentEventSub_EndDate"));
				// A node identifier is attached only when a subscription is present, its end date
				// is non-null and the end date is enabled. A disabled end date gets no NodeId.
				if (Model.CurrentEventSub.HasValue && Model.CurrentEventSub.Value.EndDate != null && Model.CurrentEventSub.Value.EndDate.IsEnabled)
				{
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentEventSub.Value.EndDate); 
					// The node name is the date box Id plus "_txt", and the sentence code repeats
					// the label's code, so the node points back to the "End Date" label.
					nodeIdentifier.Name = "dtmbEndDate1Gen_txt"; 
					nodeIdentifier.Label = new StringValueWrapper("End Date");
					nodeIdentifier.SentenceCode = new StringValueWrapper("CommonBusiness.Events.EventSubscriptionEdit.lblEndDateGen"); 
					Model.CurrentEventSub.Value.EndDate.NodeId = nodeIdentifier;
				}
			}
        }

        #endregion

         #region Initialize HeaderP2Gen Header Table  Row4 Cell3 Element

        /// <summary>
        /// The "Validation" cell of row 4 gets no child collection here, unlike the label and field
        /// cells.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow4Cell3Element()
        {	
			if (_fdsHeaderP2GenTblHeaderTableTrRow4TdCell3 == null)
			{
				_fdsHeaderP2GenTblHeaderTableTrRow4TdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsHeaderP2Gen_tblHeaderTable_trRow4_tdCell3",
					CssClass = "Validation", 
				ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow4
				};
			}
        }

        #endregion



        #region Initialize HeaderP2Gen Header Table Row5 Element

        /// <summary>
        /// Row 5 is visible unless the perspective is CreateForInterest or UpdateForInterest.
        /// Because the condition is a delegate, it is re-checked against the current model each
        /// time visibility is read, not fixed at construction.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow5Element()
        {
			if (_fdsHeaderP2GenTblHeaderTableTrRow5 == null)
			{
				_fdsHeaderP2GenTblHeaderTableTrRow5 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsHeaderP2Gen_tblHeaderTable_trRow5",
					IsVisible = new DelegateValueWrapper<Boolean?>(() => !Model.CurrentPerspective.Equals(EventSubscriptionEditPerspectiveEnum.CreateForInterest) && !Model.CurrentPerspective.Equals(EventSubscriptionEditPerspectiveEnum.UpdateForInterest)),
					ParentElement = _fdsHeaderP2GenTblHeaderTable
				};
				// Cells are added in column order: label, then field, then validation. Each cell
				// initializer runs before its Add, so the field being added is already populated.
				_fdsHeaderP2GenTblHeaderTableTrRow5.Cells = new MVCViewTableCellCollection(); 

				InitializeHeaderP2GenHeaderTableRow5Cell1Element();
				_fdsHeaderP2GenTblHeaderTableTrRow5.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow5TdCell1);
				InitializeHeaderP2GenHeaderTableRow5Cell2Element();
				_fdsHeaderP2GenTblHeaderTableTrRow5.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow5TdCell2);
				InitializeHeaderP2GenHeaderTableRow5Cell3Element();
				_fdsHeaderP2GenTblHeaderTableTrRow5.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow5TdCell3);
			}
        }

        #endregion

         #region Initialize HeaderP2Gen Header Table  Row5 Cell1 Element

        /// <summary>
        /// The "Label" cell of row 5. It is assigned before InitializeEventGenElement, so the label
        /// can take this cell as its parent.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow5Cell1Element()
        {	
			if (_fdsHeaderP2GenTblHeaderTableTrRow5TdCell1 == null)
			{
				_fdsHeaderP2GenTblHeaderTableTrRow5TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsHeaderP2Gen_tblHeaderTable_trRow5_tdCell1",
					CssClass = "Label", 
				ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow5
				};
				_fdsHeaderP2GenTblHeaderTableTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 

				InitializeEventGenElement();
                _fdsHeaderP2GenTblHeaderTableTrRow5TdCell1.ChildElements.Add(_lblEventGen); 
			}
        }

        #endregion


         #region Initialize Event Gen Element

        public virtual void InitializeEventGenElement()
        {

			if (_lblEventGen == null)
			{
			    IValueWrapper<String> titleAndText = new StringValueWrapper("Event");
                    // Builds the "Event" label. Its AssociatedElementId points at
                    // txtEventSelectionText, not at the lookup's own field name.
                    _lblEventGen = new MVCViewLabel("CommonBusiness.Events.EventSubscriptionEdit.lblEventGen")
                {
                    Controller = this,

                    Id = "lblEventGen",


                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow5TdCell1, 
                    
                    HelpText = titleAndText,
                   
                    Title = titleAndText,
                   
                    Text = titleAndText ,
                    AssociatedElementId = "txtEventSelectionText"
                };
                 // As with the end date label, a plain string wrapper skips this branch, so no
                 // data-sentencevalues attribute is written.
                 if(_lblEventGen.Text is StringFormatValueWrapper){
                    List<Object> values = new List<Object>(); 
                    StringFormatValueWrapper valuesWrapper = _lblEventGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> item in valuesWrapper.Values)
                    {
                        values.Add(new { sentenceCode = String.Empty, value = item.HasValue ? item.Value : String.Empty});
                    }
                    _lblEventGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
			}
        }

        #endregion

         #region Initialize HeaderP2Gen Header Table  Row5 Cell2 Element

        /// <summary>
        /// The "Field" cell of row 5 holds the event lookup. InitializeEventSelectionElement fills
        /// _lkpEventSelection before it is added, and the cell field is already set so the lookup
        /// can use it as its parent.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow5Cell2Element()
        {	
			if (_fdsHeaderP2GenTblHeaderTableTrRow5TdCell2 == null)
			{
				_fdsHeaderP2GenTblHeaderTableTrRow5TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsHeaderP2Gen_tblHeaderTable_trRow5_tdCell2",
					CssClass = "Field", 
				ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow5
				};
				_fdsHeaderP2GenTblHeaderTableTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 

				InitializeEventSelectionElement();
                _fdsHeaderP2GenTblHeaderTableTrRow5TdCell2.ChildElements.Add(_lkpEventSelection); 
			}
        }

        #endregion

      
     
   }
 }
