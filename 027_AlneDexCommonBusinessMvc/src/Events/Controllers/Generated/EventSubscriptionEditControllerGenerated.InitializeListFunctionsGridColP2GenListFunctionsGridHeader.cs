/*
 * Builds parts of an edit screen's view tree as view elements that the controller holds in fields.
 * One method makes a header span for each grid row, bound to that row item's ParameterName. The
 * others create, on first call only, the email-content table row with its label, dropdown and
 * validation cells, plus a hidden SMS div that holds a message fieldset. Each of these checks its
 * field for null, builds the element with a reference to its parent, then calls the child
 * initializers and appends their results. Because ParentElement is read when an element is built,
 * the parent's field must already be set before a child's initializer runs.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.BaseHelpers;
using Fenlalio.CommonLibrary.MvcLib.EventHelpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Events.ClientToServer;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Events.ServerToClient;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.UIMessaging;
using Fenlalio.CommonLibrary.MvcLib.Events.Default.Server;
using Fenlalio.CommonLibrary.MvcLib.Events.Default.Client;
using AlneDex.CommonBusiness.Mvc.Events.Models;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    #region 
    public abstract partial class EventSubscriptionEditControllerGenerated : CommonBusinessControllerBase<EventSubscriptionEditModel>
    {
        #region 
        
		/// <summary>
		/// Unlike the other methods here, this one is not cached in a field and returns a new span
		/// on every call. The row index goes into the Id, so row 3 gets
		/// "tdListFunctionsGridColP2Gen_spnListFunctionsGridHeader_3" and each row's span stays
		/// distinct.
		/// </summary>
		public virtual MVCViewSpan InitializeListFunctionsGridColP2GenListFunctionsGridHeaderElement(MVCViewElement listFunctionsGridColColumn, EventSubscriptionParameterModelValueNode item, int rowIdxListFunctionsGridEmail)
		{
			// ValueNode is a lambda, so it reads item.Value.ParameterName each time it is called
			// rather than once here.
			var spnListFunctionsGridHeader =											
				new MVCViewSpan(null)
				{
					// General
					Controller = this,
					Id = string.Format("tdListFunctionsGridColP2Gen_spnListFunctionsGridHeader_{0}", rowIdxListFunctionsGridEmail),
					ValueNode = () => item.Value.ParameterName,					
					// End General
					
					
					// Containership
					ParentElement = 
						listFunctionsGridColColumn
					
					// End Containership
				};				
				
			// Text is set only when the row item has a value and its ParameterName holds a value.
			// In every other case Text is null, so the span shows no text.
			spnListFunctionsGridHeader.Text = 
				(item.HasValue && item.Value.ParameterName.HasValue) ? item.Value.ParameterName : null;
				
			// If the text is a format wrapper, each of its placeholder values is written into the
			// data-sentencevalues attribute as a JSON list for the client.
			if (spnListFunctionsGridHeader.Text is StringFormatValueWrapper) {
				
				var values = new List<object>();
				
                StringFormatValueWrapper wrapper = spnListFunctionsGridHeader.Text as StringFormatValueWrapper;
				
				foreach (var obj in wrapper.Values) 
				{
					// Code is always empty here, and a placeholder with no value becomes an empty
					// string. This keeps the list the same length as wrapper.Values.
					values.Add(new { Code = string.Empty, Value = obj.HasValue ? obj.Value : string.Empty});
				}
                    
                spnListFunctionsGridHeader.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
			}

			// AOD
			if (item.HasValue && item.Value.ParameterName != null && item.Value.ParameterName.IsEnabled)
			{
				// This runs only for an enabled ParameterName. It links the model node to the
				// rendered span.
				var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.ParameterName);

				// The identifier's Name repeats the span's Id string, so the node and the element
				// share one key per row.
				nodeIdentifier.Name = string.Format("tdListFunctionsGridColP2Gen_spnListFunctionsGridHeader_{0}", rowIdxListFunctionsGridEmail);

				item.Value.ParameterName.NodeId = nodeIdentifier;
			}
			// End AOD

			return spnListFunctionsGridHeader;
		}	

        #region 
        /// <summary>
        /// Builds the row-4 validation cell, which has no children. Its parent is read from the
        /// row-4 field, so that field must be set before this runs or ParentElement stays null.
        /// </summary>
        public virtual void InitializeMessageEmailP2GenSendMessageTableRow4Cell3Element ()
        {
            if (_fdsMessageEmailP2GenTblSendMessageTableTrRow4TdCell3 == null)
            {
                _fdsMessageEmailP2GenTblSendMessageTableTrRow4TdCell3 = new MVCViewTableCell()
                        {
                            Controller = this,
                            Id = @"fdsMessageEmailP2Gen_tblSendMessageTable_trRow4_tdCell3",
                            CssClass = @"Validation",
                        ParentElement = _fdsMessageEmailP2GenTblSendMessageTableTrRow4                        };
            }
        }
        #endregion
        #region 
        /// <summary>
        /// Builds the content row and then its three cells. The row field is assigned first because
        /// each cell initializer reads it as its ParentElement.
        /// </summary>
        public virtual void InitializeMessageEmailP2GenSendMessageTableContentRowElement ()
        {
            if (_fdsMessageEmailP2GenTblSendMessageTableTrContentRow == null)
            {
                _fdsMessageEmailP2GenTblSendMessageTableTrContentRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"fdsMessageEmailP2Gen_tblSendMessageTable_trContentRow",
                    
                    ParentElement = _fdsMessageEmailP2GenTblSendMessageTable            
                };
                // The Cells collection must exist before the Add calls below.
                _fdsMessageEmailP2GenTblSendMessageTableTrContentRow.Cells = new MVCViewTableCellCollection();

                // The order of the Add calls sets the column order: label, field, validation. Cell
                // 1 also builds the label, and the dropdown in cell 2 later reads that label as
                // its AssociatedLabel, so cell 1 must come first.
                InitializeMessageEmailP2GenSendMessageTableContentRowCell1Element();
                _fdsMessageEmailP2GenTblSendMessageTableTrContentRow.Cells.Add(_fdsMessageEmailP2GenTblSendMessageTableTrContentRowTdCell1);
                InitializeMessageEmailP2GenSendMessageTableContentRowCell2Element();
                _fdsMessageEmailP2GenTblSendMessageTableTrContentRow.Cells.Add(_fdsMessageEmailP2GenTblSendMessageTableTrContentRowTdCell2);
                InitializeMessageEmailP2GenSendMessageTableContentRowCell3Element();
                _fdsMessageEmailP2GenTblSendMessageTableTrContentRow.Cells.Add(_fdsMessageEmailP2GenTblSendMessageTableTrContentRowTdCell3);
            }
        }

        #region 
        /// <summary>
        /// Builds the label cell, with CssClass "Label", and puts the email-content label inside
        /// it.
        /// </summary>
        public virtual void InitializeMessageEmailP2GenSendMessageTableContentRowCell1Element ()
        {
            if (_fdsMessageEmailP2GenTblSendMessageTableTrContentRowTdCell1 == null)
            {
                _fdsMessageEmailP2GenTblSendMessageTableTrContentRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"fdsMessageEmailP2Gen_tblSendMessageTable_trContentRow_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _fdsMessageEmailP2GenTblSendMessageTableTrContentRow                
                };
                
                // The child collection is created before the label is added to it.
                _fdsMessageEmailP2GenTblSendMessageTableTrContentRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
                InitializeEmailContentLabelElement();
                _fdsMessageEmailP2GenTblSendMessageTableTrContentRowTdCell1.ChildElements.Add(_lblEmailContentLabel);
            }
        }

        /// <summary>
        /// Builds the label once. One wrapper holding "Content" serves as help text, title and
        /// visible text.
        /// </summary>
        public virtual void InitializeEmailContentLabelElement ()
        {
            if (_lblEmailContentLabel == null)
            {
                var lblEmailContentLabelText = new StringValueWrapper(
@"Content");
                // The constructor argument is the sentence code for this label. The dropdown's
                // node identifier uses the same code later.
                _lblEmailContentLabel =  new MVCViewLabel(@"CommonBusiness.Events.EventSubscriptionEdit.lblEmailContentLabel")
                {          
                    Controller = this,
                    
                    Id = @"lblEmailContentLabel",					
                    ParentElement = _fdsMessageEmailP2GenTblSendMessageTableTrContentRowTdCell1,
                    
                    HelpText = lblEmailContentLabelText, 
                    Title = lblEmailContentLabelText, 
                    Text = lblEmailContentLabelText,
                    AssociatedElementId = @"selEmailContentSelect"                
                };


                // Same placeholder serialization as the grid header span. It applies only if the
                // text wrapper is a format wrapper.
                if (_lblEmailContentLabel.Text is StringFormatValueWrapper) 
                {
                    var values = new List<object>();

                    StringFormatValueWrapper wrapper = _lblEmailContentLabel.Text as StringFormatValueWrapper;
                    
                    foreach (var obj in wrapper.Values) 
                    {
                        values.Add(new { Code = string.Empty, Value = obj.HasValue ? obj.Value : string.Empty});
                    }

                    _lblEmailContentLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }        
            }
            
        }
        /// <summary>
        /// Builds the field cell, with CssClass "Field", and puts the email-content dropdown inside
        /// it.
        /// </summary>
        public virtual void InitializeMessageEmailP2GenSendMessageTableContentRowCell2Element ()
        {
            if (_fdsMessageEmailP2GenTblSendMessageTableTrContentRowTdCell2 == null)
            {
                _fdsMessageEmailP2GenTblSendMessageTableTrContentRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"fdsMessageEmailP2Gen_tblSendMessageTable_trContentRow_tdCell2",
                    CssClass = @"Field",
                    ParentElement = _fdsMessageEmailP2GenTblSendMessageTableTrContentRow                
                };
                
                _fdsMessageEmailP2GenTblSendMessageTableTrContentRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
                InitializeEmailContentSelectElement();
                _fdsMessageEmailP2GenTblSendMessageTableTrContentRowTdCell2.ChildElements.Add(_selEmailContentSelect);
            }
        }

        /// <summary>
        /// Builds the dropdown once. Its value is bound to the current subscription's
        /// EmailContentId.
        /// </summary>
        public virtual void InitializeEmailContentSelectElement ()
        {
            if (_selEmailContentSelect == null)
            {
                // The tooltip wrapper holds an empty literal and is used for both HelpText and
                // Title.
                var selAttributesTooltip = new StringValueWrapper(
@"");

                var ddl = new MVCViewSelect(@"CommonBusiness.Events.EventSubscriptionEdit.selEmailContentSelect")
                {
                    Controller = this,
                    Id = @"selEmailContentSelect",
                    Name = @"selEmailContentSelect",
                    ValueNode = () => Model.CurrentEventSub.Value.EmailContentId,
                    
                    ParentElement = _fdsMessageEmailP2GenTblSendMessageTableTrContentRowTdCell2,
                    
                    HelpText = selAttributesTooltip,
                    Title = selAttributesTooltip,

                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Down
                };

                // Creates one option for each entry in Model.EmailContentList, showing its Name
                // and using its Id as the value. An option is selected only when EmailContentId
                // has a value equal to that item's Id. For example, if EmailContentId is 5, only
                // the entry with Id 5 is marked.
                ddl.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<EmailContentModelValueNode, EmailContentModel>(Model.EmailContentList, 
                        new MVCViewOptionValueNodeCreator<EmailContentModelValueNode, EmailContentModel>(item => 
                        new MVCViewOption(null)
                        {
                            Text = item.Value.Name,
                            Value = item.Value.Id,
                            Selected = Model.CurrentEventSub.Value.EmailContentId.HasValue && Model.CurrentEventSub.Value.EmailContentId.Value.Equals(item.Value.Id.Value)
                        }
                ));
          
                // The dropdown is stored in its field only after ItemCreator is set. The null
                // check above therefore sees either nothing or a fully configured dropdown.
                _selEmailContentSelect = ddl;
                // This takes whatever the label field holds at this moment. It is the finished
                // label when this runs through the content-row path, because cell 1 is built
                // before cell 2.
                _selEmailContentSelect.AssociatedLabel = _lblEmailContentLabel;

                // AOD
                if (Model.CurrentEventSub.HasValue && Model.CurrentEventSub.Value.EmailContentId != null && Model.CurrentEventSub.Value.EmailContentId.IsEnabled) 
                {
                    var dropdownNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentEventSub.Value.EmailContentId);

                    // The identifier's Name, label and sentence code match the dropdown's Id and
                    // the label's text and code. This lets the model node be matched back to this
                    // dropdown and its caption.
                    dropdownNodeIdentifier.Name = "selEmailContentSelect";
				    dropdownNodeIdentifier.Label = new StringValueWrapper("Content");
				    dropdownNodeIdentifier.SentenceCode = new StringValueWrapper("CommonBusiness.Events.EventSubscriptionEdit.lblEmailContentLabel");
		
                    Model.CurrentEventSub.Value.EmailContentId.NodeId = dropdownNodeIdentifier;
                }
                // End AOD
            }
        }
        #endregion
        /// <summary>
        /// Builds the content row's validation cell, which has no children. Its parent is the
        /// content-row field.
        /// </summary>
        public virtual void InitializeMessageEmailP2GenSendMessageTableContentRowCell3Element ()
        {
            if (_fdsMessageEmailP2GenTblSendMessageTableTrContentRowTdCell3 == null)
            {
                _fdsMessageEmailP2GenTblSendMessageTableTrContentRowTdCell3 = new MVCViewTableCell()
                        {
                            Controller = this,
                            Id = @"fdsMessageEmailP2Gen_tblSendMessageTable_trContentRow_tdCell3",
                            CssClass = @"Validation",
                        ParentElement = _fdsMessageEmailP2GenTblSendMessageTableTrContentRow                        };
            }
        }
        #endregion
        #region 
        /// <summary>
        /// Builds the SMS container div once. Its parent is a cell of the main form, and that
        /// cell's field must already be set.
        /// </summary>
        public virtual void InitializeTypeSendSMSDIVElement ()
        {
            if (_divTypeSendSMSDIV == null)
            {
                _divTypeSendSMSDIV = new MVCViewDiv()
                {
                    Controller = this,
                    Id = @"divTypeSendSMSDIV",
					IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() => false),                    
                    
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1
                };
                _divTypeSendSMSDIV.ChildElements = new MVCViewElementCollection<MVCViewElement>();
             
                // The fieldset's initializer reads _divTypeSendSMSDIV as its parent, so the div
                // field must be assigned before this call.
                InitializeMessageSMSP2GenElement();
                _divTypeSendSMSDIV.ChildElements.Add(_fdsMessageSMSP2Gen);
            }
        }
        #endregion
        #region 
        /// <summary>
        /// Builds the SMS fieldset once. The "SMS Message Template" wrapper serves as help text,
        /// title and legend.
        /// </summary>
        public virtual void InitializeMessageSMSP2GenElement ()
        {
            if (_fdsMessageSMSP2Gen == null)
            {
                var fdsAttributesTooltip = new StringValueWrapper(
@"SMS Message Template");

                _fdsMessageSMSP2Gen = new MVCViewFieldSet(@"CommonBusiness.Events.EventSubscriptionEdit.fdsMessageSMSP2Gen")
                {
                    Controller = this,
                    Id = @"fdsMessageSMSP2Gen",
                    
                    ParentElement = _divTypeSendSMSDIV,
                    
                    HelpText = fdsAttributesTooltip,
                    Title = fdsAttributesTooltip,

                    Legend = fdsAttributesTooltip,
                    SentenceCode = @"CommonBusiness.Events.EventSubscriptionEdit.fdsMessageSMSP2Gen.ScreenElementHelpText"
                };

                _fdsMessageSMSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Builds the send-message table, then adds it as the fieldset's only child.
                InitializeMessageSMSP2GenSendMessageTableElement();
                _fdsMessageSMSP2Gen.ChildElements.Add(_fdsMessageSMSP2GenTblSendMessageTable);
   
            }
        }
        #endregion
        #endregion
    }
    #endregion
}
