/*
 * Builds parts of the event-subscription edit view as trees of view elements: a description span
 * for each row of the recipients list, and a button row holding the remove and add-recipient
 * buttons. The button-row methods create their element only when its backing field is null. Each
 * one then calls its child's initializer and attaches the child's field, so one call to the top
 * row method builds the chain row, cell, div, buttons. A child's ParentElement is read from its
 * parent's field, so a parent must exist before its child initializer runs. The top row in turn
 * takes its parent from a table field that should already be set.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    using System.Collections.Generic;

    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Attributes;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Common;
    using Fenlalio.Translator.MetaModel;

    /// <summary>
    ///Generated class for the "EventSubscriptionEditController" MVC Controller
    /// </summary>
    /// <Date Value="2025-06-17"/>
    public abstract partial class EventSubscriptionEditControllerGenerated : CommonBusinessControllerBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionEditModel>
    {
        #region MVC Controller Factory Methods

        /// <summary>
        /// Initializes the description element.
        /// </summary>
        /// <param name="descriptionColumn"> The description column. </param>
        /// <param name="item"> The item. </param>
        /// <param name="rowIdxRecipientsList"> The row idx recipients list. </param>
        /// <returns>The return value.</returns>
        /// <Date Value="2025-06-17"/>
        public virtual MVCViewSpan InitializeDescriptionP2GenDescriptionElement(
            MVCViewElement descriptionColumn,
            RecipientOwnerModelValueNode item,
            int rowIdxRecipientsList)
        {
            // The id ends with the row index, so each row gets its own span id; row 3, for
            // example, gives "tdDescriptionP2Gen_spnDescription_3". ValueNode is a lambda that is
            // read later, not now.
            MVCViewSpan descriptionCellContent1 = new MVCViewSpan { Controller = this, Id = string.Format("tdDescriptionP2Gen_spnDescription_{0}", rowIdxRecipientsList), ValueNode = () => item.Value.Description, ParentElement = descriptionColumn };
            // Text stays null when the item or its description has no value, so an empty row
            // renders no text.
            descriptionCellContent1.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;
            // Only a format wrapper carries placeholder values; a plain string skips this block
            // and gets no data-sentencevalues attribute.
            if (descriptionCellContent1.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper sentenceValueWrapper = descriptionCellContent1.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in sentenceValueWrapper.Values)
                {
                    // Each placeholder becomes one entry with an empty Name and its value, or an
                    // empty string when the value is missing. The JSON array therefore keeps one
                    // entry per placeholder, in order.
                    sentenceValues.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }

                descriptionCellContent1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // Only a present, enabled description gets a node identifier; the null check runs
            // before IsEnabled so a missing description is never dereferenced.
            if (item.HasValue && (item.Value.Description != null) && (item.Value.Description.IsEnabled))
            {
                MVCViewElementNodeIdentifier ident = new MVCViewElementNodeIdentifier(item.Value.Description);
                ident.Name = string.Format("tdDescriptionP2Gen_spnDescription_{0}", rowIdxRecipientsList);
                // The identifier's name equals the span id built above, which ties the model node
                // to this row's span.
                item.Value.Description.NodeId = ident;
            }
        
            return descriptionCellContent1;

        }
        /// <summary>Initializes the recipients p2 gen recipients table row1 cell2 recipients table row buttons element.</summary>
        /// <Date Value="2025-06-17"/>
        public virtual void InitializeRecipientsP2GenRecipientsTableRow1Cell2RecipientsTableRowButtonsElement()
        {
            // The null check makes repeated calls no-ops, so the existing row and its cells are
            // kept.
            if (_fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRowButtons == null)
            {
                // The parent table field is read at this moment; if it is still null, the row is
                // created with no parent.
                _fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRowButtons = new MVCViewTableRow { Controller = this, Id = "fdsRecipientsP2Gen_tblRecipientsTable_trRow1_tdCell2_tblRecipientsTable_trRowButtons", ParentElement = _fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTable };
                _fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRowButtons.Cells = new MVCViewTableCellCollection();
                // The cell initializer runs before the Add so that the cell field is set when it
                // is added to Cells.
                InitializeRecipientsP2GenRecipientsTableRow1Cell2RecipientsTableRowButtonsCell1Element();

                _fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRowButtons.Cells.Add(_fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRowButtonsTdCell1);
            }
        }
        /// <summary>Initializes the recipients p2 gen recipients table row1 cell2 recipients table row buttons cell1 element.</summary>
        /// <Date Value="2025-06-17"/>
        public virtual void InitializeRecipientsP2GenRecipientsTableRow1Cell2RecipientsTableRowButtonsCell1Element()
        {
            // The cell is created once, like its row, so a second call adds nothing.
            if (_fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRowButtonsTdCell1 == null)
            {
                _fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRowButtonsTdCell1 = new MVCViewTableCell { Controller = this, Id = "fdsRecipientsP2Gen_tblRecipientsTable_trRow1_tdCell2_tblRecipientsTable_trRowButtons_tdCell1", ParentElement = _fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRowButtons };
                _fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRowButtonsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The div must exist before it is added below, so its initializer runs first.
                InitializeRecipientsP2GenRecipientsTableRow1Cell2RecipientsTableRowButtonsCell1ButtonsElement();

                _fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRowButtonsTdCell1.ChildElements.Add(_fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRowButtonsTdCell1DivButtons);
            }
        }
        /// <summary>Initializes the recipients p2 gen recipients table row1 cell2 recipients table row buttons cell1 buttons element.</summary>
        /// <Date Value="2025-06-17"/>
        public virtual void InitializeRecipientsP2GenRecipientsTableRow1Cell2RecipientsTableRowButtonsCell1ButtonsElement()
        {
            if (_fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRowButtonsTdCell1DivButtons == null)
            {
                // The div gets the button-line CSS class, which groups the four buttons added
                // below on one line.
                _fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRowButtonsTdCell1DivButtons = new MVCViewDiv { Controller = this, Id = "fdsRecipientsP2Gen_tblRecipientsTable_trRow1_tdCell2_tblRecipientsTable_trRowButtons_tdCell1_divButtons", CssClass = "FenlalioButtonLine", ParentElement = _fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRowButtonsTdCell1 };
                _fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRowButtonsTdCell1DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Each Initialize/Add pair fills a field and then attaches it. The pair order
                // fixes the button order in the div: remove, mail, SMS, internal.
                InitializeRemoveSelectedRecipientElement();
                _fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRowButtonsTdCell1DivButtons.ChildElements.Add(_btnRemoveSelectedRecipient);
                InitializeAddMailRecipientElement();
                _fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRowButtonsTdCell1DivButtons.ChildElements.Add(_btnAddMailRecipient);
                InitializeAddSmsRecipientElement();
                _fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRowButtonsTdCell1DivButtons.ChildElements.Add(_btnAddSmsRecipient);
                InitializeAddInternalRecipientElement();
                _fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRowButtonsTdCell1DivButtons.ChildElements.Add(_btnAddInternalRecipient);

            }
        }
        /// <summary>Initializes the remove selected recipient element.</summary>
        /// <Date Value="2025-06-17"/>
        public virtual void InitializeRemoveSelectedRecipientElement()
        {
            // The button and its click trigger are created only on the first call, so the trigger
            // is never added twice.
            if (_btnRemoveSelectedRecipient == null)
            {
                // One wrapper instance serves as help text, title and text, so all three show the
                // same string.
                var btnRemoveSelectedRecipientHelpContent = new StringValueWrapper("RemoveSelected");
                // IsVisible is a delegate, evaluated when visibility is asked for, not when the
                // button is built. It is true only when the current subscription's Recipients has
                // a value with at least one child node. With zero recipients, for example, the
                // remove button is hidden.
                _btnRemoveSelectedRecipient = new MVCViewButton("CommonBusiness.Events.EventSubscriptionEdit.btnRemoveSelectedRecipient") { Controller = this, Id = "btnRemoveSelectedRecipient", IsVisible = (new DelegateValueWrapper<bool?>(() => Model.CurrentEventSub.Value.Recipients.HasValue && Model.CurrentEventSub.Value.Recipients.Value.ChildNodesCount > 0)), ParentElement = _fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRowButtonsTdCell1DivButtons, HelpText = btnRemoveSelectedRecipientHelpContent, Title = btnRemoveSelectedRecipientHelpContent, Text = btnRemoveSelectedRecipientHelpContent };
                // Same placeholder handling as the description span: each format value goes, in
                // order, into the data-sentencevalues attribute.
                if (_btnRemoveSelectedRecipient.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceValueWrapper = _btnRemoveSelectedRecipient.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in sentenceValueWrapper.Values)
                    {
                        sentenceValues.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    _btnRemoveSelectedRecipient.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                 // Add on-click event
                 _btnRemoveSelectedRecipient.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "EventSubscriptionEdit", ActionName = "RemoveSelectedRecipient", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Post, Arguments = new MVCViewArgumentCollection { new MVCViewArgument { Name = "grdRecipientsListSelection", Value = new MVCViewSelectionArgumentValue { GridId = GetId("grdRecipientsList"), MultiSelection = true } } } });
                 // The click trigger just added posts to RemoveSelectedRecipient over Ajax with
                 // the form blocked. It passes the multi-row selection of the grid found by
                 // GetId("grdRecipientsList"). The key given here repeats that controller and
                 // action pair.
                 GetServiceActionConfiguration(new[] { "EventSubscriptionEdit.RemoveSelectedRecipient" }, _btnRemoveSelectedRecipient);
             }
        }

        /// <summary>Initializes the add mail recipient element.</summary>
        /// <Date Value="2025-06-17"/>
        public virtual void InitializeAddMailRecipientElement()
        {
            // Guarded like the other buttons, so the modal trigger below is attached only once.
            if (_btnAddMailRecipient == null)
            {
                // As with the remove button, one wrapper is shared by help text, title and text.
                var btnAddMailRecipientHelpContent = new StringValueWrapper("Add Recipients");
                // The visibility delegate returns false in every case, so this button is built and
                // attached but reports itself hidden.
                _btnAddMailRecipient = new MVCViewButton("CommonBusiness.Events.EventSubscriptionEdit.btnAddMailRecipient") { Controller = this, Id = "btnAddMailRecipient", IsVisible = (new DelegateValueWrapper<bool?>(() => false)), ParentElement = _fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRowButtonsTdCell1DivButtons, HelpText = btnAddMailRecipientHelpContent, Title = btnAddMailRecipientHelpContent, Text = btnAddMailRecipientHelpContent };
                // Placeholder values, if any, are serialized the same way as for the other
                // elements.
                if (_btnAddMailRecipient.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceValueWrapper = _btnAddMailRecipient.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in sentenceValueWrapper.Values)
                    {
                        sentenceValues.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    _btnAddMailRecipient.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                  // Add on-click event
                  _btnAddMailRecipient.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger { AreaName = "Users", ControllerName = "ChooseOwners", ActionName = "AddMailRecipient", ModalDialogId = "ChooseOwners", ScrollBar = false, EscClose = false, ModalClose = true, ShowTitle = true, IframeScrollBar = true, Arguments = new MVCViewArgumentCollection { new MVCViewArgument { Name = "pMKey", Value = Model.ModelKey }, new MVCViewArgument { Name = "administrativeModeSelectedCompanyCode", Value = Model.AdministrativeModeSelectedCompanyCode }, new MVCViewArgument { Name = "administrativeModeSelectedUserCode", Value = Model.AdministrativeModeSelectedUserCode } } });
                  // The click trigger just added opens ChooseOwners.AddMailRecipient from the
                  // Users area in a modal dialog. It passes the model key and the administrative
                  // company and user codes. These argument values are read from Model when the
                  // button is built, not when it is clicked, so later model changes do not reach
                  // them.
                  GetServiceActionConfiguration(new[] { "ChooseOwners.AddMailRecipient" }, _btnAddMailRecipient);
              }
        }

    #endregion
    }
}
