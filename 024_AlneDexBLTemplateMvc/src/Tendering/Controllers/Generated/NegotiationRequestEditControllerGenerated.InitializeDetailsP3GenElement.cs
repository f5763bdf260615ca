/*
 * Builds part of the negotiation request edit view as a tree of view elements: a per-row "Details"
 * link for a grid, and a "Notification Settings" fieldset that holds a table, its rows, cells and
 * a label. The Details link is built anew on each call, while every other method here is lazy: it
 * returns at once if its backing field is already set, and otherwise creates the element, stores
 * it in that field, builds its children and passes it to AddViewElementInstance. Calls nest from
 * the fieldset down to the table, rows, cells and label. Each child reads its parent from the
 * field its caller has just set, so a parent's field must be assigned before its child
 * initializers run.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using System.ServiceModel;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    
    
    /// <summary>
    /// Negotiation request  (BusinessLine.Tendering.NegotiationRequestEdit.Neg_ProcedureDocument)
    /// </summary>
    /// <remarks>
    /// Negotiation Request
    /// </remarks>
    public abstract partial class NegotiationRequestEditControllerGenerated : ProcedureDocumentControllerBase<NegotiationRequestEditModel>
    {
        /// <summary>
        /// Details (lnkDetails)
        /// </summary>
        /// <remarks>
        /// Details
        /// </remarks>
        public virtual MVCViewLink InitializeDetailsP3GenElement(MVCViewElement detailColumn, GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxInvitationGrid)
        {
            // Define a string to be used with Texts and with HelpTexts
            var textAndHelpText = new StringValueWrapper("Details");
            // The Id gets the grid row index as a suffix, so row 3 gives "lnkDetailsP3Gen_3" and
            // each row's link has its own Id; OpenInNewWindow always yields false.
            MVCViewLink viewElement = new MVCViewLink("BusinessLine.Tendering.NegotiationRequestEdit.lnkDetailsP3Gen@")
            {
                Controller = this,
                Id = $"lnkDetailsP3Gen_{rowIdxInvitationGrid}",
                ParentElement = detailColumn,
                HelpText = textAndHelpText,
                Title = textAndHelpText,
                Text = textAndHelpText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };
            // This branch runs only when the text is a format wrapper; it passes the format's
            // values to the page as a JSON attribute.
            if (viewElement.Text is StringFormatValueWrapper)
            {
                List<object> jsonData = new List<object>();
                var stringFormat = viewElement.Text as StringFormatValueWrapper;
                // Each format value becomes a pair with an empty Key, and a value with nothing set
                // becomes an empty string. Values "A" and one unset value give
                // [{Key:"",Value:"A"},{Key:"",Value:""}].
                foreach (IValueWrapper<string> data in stringFormat.Values)
                {
                    jsonData.Add(new
                    {
                        Key = string.Empty,
                        Value = data.HasValue ? data.Value : string.Empty,
                    });
                }
                viewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonData);
            }
            // Value generation for trigger OnClick
            viewElement.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
            {
                Controller = this,
                AreaName = AREA_NAME,
                ControllerName = "ReplyAnalysisEdit",
                ActionName = "Update",
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument() {
                            // The row's value is cast to the generated result set model to read
                            // ReplyAnalysisUniqueIdentifier, so a row value of any other type
                            // throws InvalidCastException when this trigger is built.
                            Name = "docUniqueIdentifier",
                            Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetModelGenerated)(item.Value)).ReplyAnalysisUniqueIdentifier,
                        },
                    }),
            });
            // Passes the link with the same "ReplyAnalysisEdit.Update" action that the OnClick
            // trigger above targets; it runs after the trigger has been added.
            GetServiceActionConfiguration(new[] { "ReplyAnalysisEdit.Update" }, viewElement);
            return viewElement;
        }
        
        /// <summary>
        /// Notification Settings
        /// </summary>
        /// <remarks>
        /// Notification Settings
        /// </remarks>
        public virtual void InitializeNotificationSettingsP2GenElement()
        {
            // The null check makes repeated calls do nothing once the fieldset exists, so its
            // children are built only once per controller instance.
            if (this._fdsNotificationSettingsP2Gen == null)
            {
                // Define a string to be used with Titles, HelpTexts and with Legends
                var textAndHelpText = new StringValueWrapper("Notification Settings");
                NegotiationRequestEditControllerGenerated instance = this;
                // Takes _stpParticipants as its parent, using whatever value that field holds when
                // this runs.
                MVCViewFieldSet viewElement = new MVCViewFieldSet("BusinessLine.Tendering.NegotiationRequestEdit.fdsNotificationSettingsP2Gen")
                {
                    Controller = this,
                    Id = "fdsNotificationSettingsP2Gen",
                    ParentElement = _stpParticipants,
                    HelpText = textAndHelpText,
                    Title = textAndHelpText,
                    Legend = textAndHelpText,
                    SentenceCode = "BusinessLine.Tendering.NegotiationRequestEdit.fdsNotificationSettingsP2Gen.ScreenElementHelpText",
                };
                // Stored before the table is built because the table reads this field as its
                // ParentElement; storing it later would leave the table with a null parent.
                instance._fdsNotificationSettingsP2Gen = viewElement;
                viewElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the table already exists, its initializer returns without work, but the
                // existing table is still added to this fieldset's children.
                InitializeNotificationSettingsP2GenTableNotificationSettingsElement();
                viewElement.ChildElements.Add(this._fdsNotificationSettingsP2GenTblTableNotificationSettings);
                this.AddViewElementInstance("NotificationSettingsP2Gen", viewElement);
            }
        }
        
        /// <summary>
        /// Notification settings (fdsNotificationSettingsP2Gen_tblNotificationSettings)
        /// </summary>
        public virtual void InitializeNotificationSettingsP2GenTableNotificationSettingsElement()
        {
            if (this._fdsNotificationSettingsP2GenTblTableNotificationSettings == null)
            {
                NegotiationRequestEditControllerGenerated instance = this;
                // Unlike the fieldset and label, the table, rows and cells pass null to their
                // constructor instead of a key string.
                MVCViewTable viewElement = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsNotificationSettingsP2Gen_tblTableNotificationSettings",
                    ParentElement = this._fdsNotificationSettingsP2Gen,
                };
                // Assigned before the rows are built because each row reads this field as its
                // parent.
                instance._fdsNotificationSettingsP2GenTblTableNotificationSettings = viewElement;
                viewElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are added in the order Row1, Row2, Row3, and that order is the order of the
                // table's ChildElements.
                InitializeNotificationSettingsP2GenTableNotificationSettingsRow1Element();
                viewElement.ChildElements.Add(this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow1);
                InitializeNotificationSettingsP2GenTableNotificationSettingsRow2Element();
                viewElement.ChildElements.Add(this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow2);
                InitializeNotificationSettingsP2GenTableNotificationSettingsRow3Element();
                viewElement.ChildElements.Add(this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow3);
                this.AddViewElementInstance("NotificationSettingsP2GenTableNotificationSettings", viewElement);
            }
        }
        
        /// <summary>
        /// trRow1 (fdsNotificationSettingsP2Gen_tblNotificationSettings_trRow1)
        /// </summary>
        public virtual void InitializeNotificationSettingsP2GenTableNotificationSettingsRow1Element()
        {
            if (this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow1 == null)
            {
                NegotiationRequestEditControllerGenerated instance = this;
                // The IsVisible delegate always returns false, so this row reports itself hidden
                // each time it is evaluated, although its cells are still built below.
                MVCViewTableRow viewElement = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsNotificationSettingsP2Gen_tblTableNotificationSettings_trRow1",
                    IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => false),
                    ParentElement = this._fdsNotificationSettingsP2GenTblTableNotificationSettings,
                };
                // Set before the cells are built, since both cells read this field as their
                // ParentElement.
                instance._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow1 = viewElement;
                // Rows keep their content in Cells, not ChildElements, so cells go into a
                // MVCViewTableCellCollection.
                _fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeNotificationSettingsP2GenTableNotificationSettingsRow1Cell1Element();
                _fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow1.Cells.Add(this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow1TdCell1);
                InitializeNotificationSettingsP2GenTableNotificationSettingsRow1Cell2Element();
                _fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow1.Cells.Add(this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow1TdCell2);
                this.AddViewElementInstance("NotificationSettingsP2GenTableNotificationSettingsRow1", viewElement);
            }
        }
        
        /// <summary>
        /// tdCell1 (fdsNotificationSettingsP2Gen_tblNotificationSettings_trRow1_tdCell1)
        /// </summary>
        public virtual void InitializeNotificationSettingsP2GenTableNotificationSettingsRow1Cell1Element()
        {
            if (this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow1TdCell1 == null)
            {
                NegotiationRequestEditControllerGenerated instance = this;
                // The "Label" CSS class applies to the cell that holds the notification type
                // caption.
                MVCViewTableCell viewElement = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsNotificationSettingsP2Gen_tblTableNotificationSettings_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow1,
                };
                // Stored before the label is built because the label takes this cell as its
                // parent.
                instance._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow1TdCell1 = viewElement;
                viewElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is built, or reused if it already exists, and then placed in this
                // cell.
                InitializeNotificationTypeGenElement();
                viewElement.ChildElements.Add(this._lblNotificationTypeGen);
                this.AddViewElementInstance("NotificationSettingsP2GenTableNotificationSettingsRow1Cell1", viewElement);
            }
        }
        
        /// <summary>
        /// Notification Type: (NotificationTypeGen)
        /// </summary>
        /// <remarks>
        /// Select the type of notification
        /// </remarks>
        public virtual void InitializeNotificationTypeGenElement()
        {
            if (this._lblNotificationTypeGen == null)
            {
                // Define a string to be used with Texts and with HelpTexts
                var textAndHelpText = new StringValueWrapper("Notification Type:");
                NegotiationRequestEditControllerGenerated instance = this;
                // The parent comes from the first cell's field. If this method runs before that
                // cell exists, the label gets a null parent, and the null check keeps it that way
                // on later calls.
                MVCViewLabel viewElement = new MVCViewLabel("BusinessLine.Tendering.NegotiationRequestEdit.lblNotificationTypeGen")
                {
                    Controller = this,
                    Id = "lblNotificationTypeGen",
                    ParentElement = this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow1TdCell1,
                    HelpText = textAndHelpText,
                    Title = textAndHelpText,
                    Text = textAndHelpText,
                };
                instance._lblNotificationTypeGen = viewElement;
                // Same handling as in the Details link: any format values go into the
                // data-sentencevalues attribute as Key/Value pairs with an empty Key.
                if (viewElement.Text is StringFormatValueWrapper)
                {
                    List<object> jsonData = new List<object>();
                    var stringFormat = viewElement.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> data in stringFormat.Values)
                    {
                        jsonData.Add(new
                        {
                            Key = string.Empty,
                            Value = data.HasValue ? data.Value : string.Empty,
                        });
                    }
                    viewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonData);
                }
                // Registered only after the optional attribute is set, so the instance registered
                // under "NotificationTypeGen" already carries it.
                this.AddViewElementInstance("NotificationTypeGen", viewElement);
            }
        }
        
        /// <summary>
        /// tdCell2 (fdsNotificationSettingsP2Gen_tblNotificationSettings_trRow1_tdCell2)
        /// </summary>
        public virtual void InitializeNotificationSettingsP2GenTableNotificationSettingsRow1Cell2Element()
        {
            if (this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow1TdCell2 == null)
            {
                NegotiationRequestEditControllerGenerated instance = this;
                MVCViewTableCell viewElement = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsNotificationSettingsP2Gen_tblTableNotificationSettings_trRow1_tdCell2",
                    ParentElement = this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow1,
                };
                // Assigned before InitializeNotificationTypeElement runs so that this cell exists
                // when that element is built.
                instance._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow1TdCell2 = viewElement;
                viewElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeNotificationTypeElement();
                // The element held in _rdbgNotificationType becomes this second cell's only child,
                // next to the label cell in the same row.
                viewElement.ChildElements.Add(this._rdbgNotificationType);
                this.AddViewElementInstance("NotificationSettingsP2GenTableNotificationSettingsRow1Cell2", viewElement);
            }
        }
    }
}
