/*
 * Builds, on first use, the view elements for the repayment plan amendment part of the form: a
 * placeholder span, a link showing the document name that opens a display popup, a table cell, and
 * a change link and a browse button that both open an upload popup. Each Initialize method creates
 * its element only while its backing field is null. It then points the element at this controller
 * and a parent element, and registers it under a key with AddViewElementInstance. Visibility is
 * computed by delegates over Model.FinancialSettingsDoc, and the conditions come in complementary
 * pairs. The span and the browse button show when there is no document, or when the document has
 * no name. The name link and the change link show when the document has a name. The button cell
 * method runs the change link and browse button initializers itself, after storing its own field,
 * so that both children find it as their parent.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Documents;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        // Methods for initilizing the View Elements


        public virtual void InitializeNoRepaymentPlanAmendmentDocElement()
        {
            // Only initialize the element if it wasn't initialized
            if (_spnNoRepaymentPlanAmendmentDoc == null)
            {
                
            // One wrapper instance is shared as HelpText, Title and Text, so the tooltip and the
            // visible text always show the same string.
            var noRepaymentPlanAmendmentDocHelpText = new StringValueWrapper("Select a File."); 
                
                
                // The span is built with a resource key string, while the name link further down
                // is built with null.
                var noRepaymentPlanAmendmentDocElement = new MVCViewSpan("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.spnNoRepaymentPlanAmendmentDoc");
                noRepaymentPlanAmendmentDocElement.Controller = this;
                noRepaymentPlanAmendmentDocElement.Id = "spnNoRepaymentPlanAmendmentDoc";
                noRepaymentPlanAmendmentDocElement.CssClass = "PaddingRight20px";
                // The delegate is evaluated each time visibility is read, so it follows later
                // changes to the model. It is true when FinancialSettingsDoc has no value, or has
                // a value whose Name has no value. It is the exact negation of the name link's
                // condition, so only one of the two is shown.
                noRepaymentPlanAmendmentDocElement.IsVisible = new DelegateValueWrapper<bool?>(() => { return !Model.FinancialSettingsDoc.HasValue || !Model.FinancialSettingsDoc.Value.Name.HasValue; });
                // The parent is read from the field at this moment. If the field cell has not been
                // built yet, the span keeps a null parent even after the cell is created.
                noRepaymentPlanAmendmentDocElement.ParentElement = _tdRepaymentPlanAmendmentFieldCell;
                noRepaymentPlanAmendmentDocElement.HelpText = noRepaymentPlanAmendmentDocHelpText;
                noRepaymentPlanAmendmentDocElement.Title = noRepaymentPlanAmendmentDocHelpText;
                noRepaymentPlanAmendmentDocElement.Text = noRepaymentPlanAmendmentDocHelpText;
                // The field is stored before the sentence formatting and registration steps. A
                // repeated call then fails the null check and returns without building a second
                // instance.
                _spnNoRepaymentPlanAmendmentDoc = noRepaymentPlanAmendmentDocElement;

                
                // handle the sentence formatting if it's present - might need adjusting for complex sentences or sentences with links
                if (_spnNoRepaymentPlanAmendmentDoc.Text is StringFormatValueWrapper)
                {
                    // Only a format wrapper reaches this block. Each of its values becomes an
                    // entry with an empty name, and a value that is missing becomes an empty
                    // string. For example, values "3" and one with no value give
                    // [{name:"",value:"3"},{name:"",value:""}].
                    var sentenceValues = new List<object>();
                    var sentence = _spnNoRepaymentPlanAmendmentDoc.Text as StringFormatValueWrapper;
                    foreach(var value in sentence.Values)
                    {
                        sentenceValues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    
                    // The list is serialized into a data-sentencevalues HTML attribute, so the
                    // values travel with the rendered element.
                    _spnNoRepaymentPlanAmendmentDoc.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The registration key drops the "spn" prefix used by the element Id.
                AddViewElementInstance("NoRepaymentPlanAmendmentDoc", _spnNoRepaymentPlanAmendmentDoc);
            }
        }

        public virtual void InitializeRepaymentPlanAmendmentDocNameElement()
        {
            // Only initialize the element if it wasn't initialized
            if (_lnkRepaymentPlanAmendmentDocName == null)
            {
                
                
                var repaymentPlanAmendmentDocNameElement = new MVCViewLink(null);
                repaymentPlanAmendmentDocNameElement.Controller = this;
                repaymentPlanAmendmentDocNameElement.Id = "lnkRepaymentPlanAmendmentDocName";
                repaymentPlanAmendmentDocNameElement.CssClass = "PaddingRight20px";
                // The link is visible only when a document with a name exists. This is the
                // complement of the span's condition, so the link and the span take turns in the
                // same field cell.
                repaymentPlanAmendmentDocNameElement.IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.FinancialSettingsDoc.HasValue && Model.FinancialSettingsDoc.Value.Name.HasValue; });
                repaymentPlanAmendmentDocNameElement.ParentElement = _tdRepaymentPlanAmendmentFieldCell;
                // Read once, when the link is built: the shown name does not follow later changes
                // to FinancialSettingsDoc. It is also read regardless of visibility, so an empty
                // name is used when FinancialSettingsDoc has no value.
                repaymentPlanAmendmentDocNameElement.Text = Model.FinancialSettingsDoc.HasValue ? Model.FinancialSettingsDoc.Value.Name : new StringValueWrapper(string.Empty);
                // Same-window opening is fixed to false. The document is shown through the popup
                // trigger added below instead.
                repaymentPlanAmendmentDocNameElement.OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; });
                _lnkRepaymentPlanAmendmentDocName = repaymentPlanAmendmentDocNameElement;

                
                // handle the sentence formatting if it's present - might need adjusting for complex sentences or sentences with links
                if (_lnkRepaymentPlanAmendmentDocName.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var sentence = _lnkRepaymentPlanAmendmentDocName.Text as StringFormatValueWrapper;
                    foreach(var value in sentence.Values)
                    {
                        sentenceValues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    
                    _lnkRepaymentPlanAmendmentDocName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Clicking opens the Documents area's DocumentDisplay/Index in a 750 by 550
                // resizable popup with scroll bars. Both arguments are evaluated once, here. The
                // id is null when no document exists at build time, and a document added later is
                // not picked up unless the element is built again. After the popup, the callback
                // URL targets this controller's RefreshContracts action for the current model key.
                _lnkRepaymentPlanAmendmentDocName.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()             
                {
                    AreaName = "Documents",
                     ControllerName = "DocumentDisplay",
                    ActionName = "Index",
                    PopupWindowName = "DisplayDocument",
                    PopupWidth = 750,
                    PopupHeight = 550,
                    ShowScrollBars = true,
                    PopupResizable = true,
                    Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument() { Name = "id" , Value = Model.FinancialSettingsDoc.HasValue ? Model.FinancialSettingsDoc.Value.Id : null },
                    new MVCViewArgument() { Name = "processCodeBuyer" , Value = Model.CurrentDossier.Value.PPI }
                    
                    ),
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, CONTROLLER_NAME, "RefreshContracts")
                });

                // The names passed here use the same Controller.Action form as the trigger above,
                // paired with the element that invokes them.
                GetServiceActionConfiguration(
                    new string[] {
                        
                        "DocumentDisplay.Index"
                        } , _lnkRepaymentPlanAmendmentDocName
                    );

                // The link is registered under a key without its "lnk" prefix.
                AddViewElementInstance("RepaymentPlanAmendmentDocName", _lnkRepaymentPlanAmendmentDocName);
            }
        }

        /// <summary>
        /// Builds the three-column cell under _trRepaymentPlanAmendmentRow that holds the change
        /// link and the browse button, and creates those two children through their own
        /// initializers.
        /// </summary>
        public virtual void InitializeRepaymentPlanAmendmentButtonCellElement()
        {
            if (_tdRepaymentPlanAmendmentButtonCell == null)
            {
                var repaymentPlanAmendmentButtonCellElement = new MVCViewTableCell(null);
                repaymentPlanAmendmentButtonCellElement.Controller = this;
                repaymentPlanAmendmentButtonCellElement.Id = "tdRepaymentPlanAmendmentButtonCell";
                repaymentPlanAmendmentButtonCellElement.ParentElement = _trRepaymentPlanAmendmentRow;
                repaymentPlanAmendmentButtonCellElement.ColumnSpan = new IntValueWrapper(3);
                // The field must be stored before the child initializers run, because each child
                // reads _tdRepaymentPlanAmendmentButtonCell as its ParentElement. In the reverse
                // order, the children would keep a null parent.
                _tdRepaymentPlanAmendmentButtonCell = repaymentPlanAmendmentButtonCellElement;

                // Initialize the child controls
                
                _tdRepaymentPlanAmendmentButtonCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                
                // If the link was already built by an earlier call, its initializer returns at
                // once. The existing instance is added here with whatever parent it received at
                // that time.
                InitializeLinkChangeUploadRepaymentPlanAmendmentElement();
                _tdRepaymentPlanAmendmentButtonCell.ChildElements.Add(_lnkLinkChangeUploadRepaymentPlanAmendment);

// The browse button is added after the change link, which fixes their order inside the cell.
InitializeButtonUploadRepaymentPlanAmendmentElement();
                _tdRepaymentPlanAmendmentButtonCell.ChildElements.Add(_btnButtonUploadRepaymentPlanAmendment);

                // This assigns the same span of 3 that was already set while building the cell, so
                // the result is unchanged.
                _tdRepaymentPlanAmendmentButtonCell.ColumnSpan = new IntValueWrapper(3);

                AddViewElementInstance("RepaymentPlanAmendmentButtonCell", _tdRepaymentPlanAmendmentButtonCell);
            }
        }

        /// <summary>
        /// Builds the "Change" link, which replaces the browse button once a named document exists.
        /// It starts the same upload flow as the button.
        /// </summary>
        public virtual void InitializeLinkChangeUploadRepaymentPlanAmendmentElement()
        {
            // Only initialize the element if it wasn't initialized
            if (_lnkLinkChangeUploadRepaymentPlanAmendment == null)
            {
                
                var linkChangeUploadRepaymentPlanAmendmentHelpText = new StringValueWrapper("Change"); 
                
                
                // A resource key string is passed to the constructor, in the same form as the span
                // and the button use.
                var linkChangeUploadRepaymentPlanAmendmentElement = new MVCViewLink("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lnkLinkChangeUploadRepaymentPlanAmendment");
                linkChangeUploadRepaymentPlanAmendmentElement.Controller = this;
                linkChangeUploadRepaymentPlanAmendmentElement.Id = "lnkLinkChangeUploadRepaymentPlanAmendment";
                // This is the same condition as the name link, so the change link appears beside
                // the document name and never together with the browse button.
                linkChangeUploadRepaymentPlanAmendmentElement.IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.FinancialSettingsDoc.HasValue && Model.FinancialSettingsDoc.Value.Name.HasValue; });
                linkChangeUploadRepaymentPlanAmendmentElement.ParentElement = _tdRepaymentPlanAmendmentButtonCell;
                linkChangeUploadRepaymentPlanAmendmentElement.HelpText = linkChangeUploadRepaymentPlanAmendmentHelpText;
                linkChangeUploadRepaymentPlanAmendmentElement.Title = linkChangeUploadRepaymentPlanAmendmentHelpText;
                linkChangeUploadRepaymentPlanAmendmentElement.Text = linkChangeUploadRepaymentPlanAmendmentHelpText;
                linkChangeUploadRepaymentPlanAmendmentElement.OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; });
                _lnkLinkChangeUploadRepaymentPlanAmendment = linkChangeUploadRepaymentPlanAmendmentElement;

                
                // handle the sentence formatting if it's present - might need adjusting for complex sentences or sentences with links
                if (_lnkLinkChangeUploadRepaymentPlanAmendment.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var sentence = _lnkLinkChangeUploadRepaymentPlanAmendment.Text as StringFormatValueWrapper;
                    foreach(var value in sentence.Values)
                    {
                        sentenceValues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    
                    _lnkLinkChangeUploadRepaymentPlanAmendment.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Opens the Documents area's DocumentAlternateUpload/SingleFileUploader in an
                // "Upload" popup of 750 by 550. It passes the model's signature type and a true
                // "saveToCompayDocs" flag. On completion, the callback goes to this controller's
                // RepaymentPlanAmendmentUpload action. The trigger matches the browse button's
                // trigger field for field, so a change to one belongs in both.
                _lnkLinkChangeUploadRepaymentPlanAmendment.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()             
                {
                    AreaName = "Documents",
                     ControllerName = "DocumentAlternateUpload",
                    ActionName = "SingleFileUploader",
                    PopupWindowName = "Upload",
                    PopupWidth = 750,
                    PopupHeight = 550,
                    ShowScrollBars = true,
                    PopupResizable = true,
                    Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument() { Name = "signatureType" , Value = Model.SignatureType },
                    new MVCViewArgument() { Name = "saveToCompayDocs" , Value = new BooleanValueWrapper(true) }
                    
                    ),
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, CONTROLLER_NAME, "RepaymentPlanAmendmentUpload")
                });

                // The action name matches the trigger's controller and action just configured.
                GetServiceActionConfiguration(
                    new string[] {
                        
                        "DocumentAlternateUpload.SingleFileUploader"
                        } , _lnkLinkChangeUploadRepaymentPlanAmendment
                    );

                // Registered under the link's name without its "lnk" prefix, next to the other
                // elements of this section.
                AddViewElementInstance("LinkChangeUploadRepaymentPlanAmendment", _lnkLinkChangeUploadRepaymentPlanAmendment);
            }
        }

        /// <summary>
        /// Builds the "Browse" button, which is shown while no named document exists and opens the
        /// same upload popup as the change link.
        /// </summary>
        public virtual void InitializeButtonUploadRepaymentPlanAmendmentElement()
        {
            // Only initialize the element if it wasn't initialized
            if (_btnButtonUploadRepaymentPlanAmendment == null)
            {
                
                // As with the other elements, one wrapper serves as help text, title and caption.
                var buttonUploadRepaymentPlanAmendmentHelpText = new StringValueWrapper("Browse"); 
                
                
                var buttonUploadRepaymentPlanAmendmentElement = new MVCViewButton("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.btnButtonUploadRepaymentPlanAmendment");
                buttonUploadRepaymentPlanAmendmentElement.Controller = this;
                buttonUploadRepaymentPlanAmendmentElement.Id = "btnButtonUploadRepaymentPlanAmendment";
                // The button shows when there is no document or the document has no name. This is
                // the negation of the change link's condition, so exactly one of the two upload
                // controls is visible.
                buttonUploadRepaymentPlanAmendmentElement.IsVisible = new DelegateValueWrapper<bool?>(() => { return !Model.FinancialSettingsDoc.HasValue || !Model.FinancialSettingsDoc.Value.Name.HasValue; });
                buttonUploadRepaymentPlanAmendmentElement.ParentElement = _tdRepaymentPlanAmendmentButtonCell;
                buttonUploadRepaymentPlanAmendmentElement.HelpText = buttonUploadRepaymentPlanAmendmentHelpText;
                buttonUploadRepaymentPlanAmendmentElement.Title = buttonUploadRepaymentPlanAmendmentHelpText;
                buttonUploadRepaymentPlanAmendmentElement.Text = buttonUploadRepaymentPlanAmendmentHelpText;
                // The field is assigned before formatting and registration so that a later call
                // skips rebuilding.
                _btnButtonUploadRepaymentPlanAmendment = buttonUploadRepaymentPlanAmendmentElement;

                
                // handle the sentence formatting if it's present - might need adjusting for complex sentences or sentences with links
                if (_btnButtonUploadRepaymentPlanAmendment.Text is StringFormatValueWrapper)
                {
                    // This block turns each format value into an entry with an empty name, using
                    // an empty string for a missing value, then stores the list as the
                    // data-sentencevalues attribute.
                    var sentenceValues = new List<object>();
                    var sentence = _btnButtonUploadRepaymentPlanAmendment.Text as StringFormatValueWrapper;
                    foreach(var value in sentence.Values)
                    {
                        sentenceValues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    
                    _btnButtonUploadRepaymentPlanAmendment.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Same popup, arguments and callback as the change link. Whichever upload control
                // is visible, the uploaded file returns through RepaymentPlanAmendmentUpload.
                _btnButtonUploadRepaymentPlanAmendment.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()             
                {
                    AreaName = "Documents",
                     ControllerName = "DocumentAlternateUpload",
                    ActionName = "SingleFileUploader",
                    PopupWindowName = "Upload",
                    PopupWidth = 750,
                    PopupHeight = 550,
                    ShowScrollBars = true,
                    PopupResizable = true,
                    Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument() { Name = "signatureType" , Value = Model.SignatureType },
                    new MVCViewArgument() { Name = "saveToCompayDocs" , Value = new BooleanValueWrapper(true) }
                    
                    ),
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, CONTROLLER_NAME, "RepaymentPlanAmendmentUpload")
                });

                // The upload action's name is passed with the button, just as it is for the change
                // link.
                GetServiceActionConfiguration(
                    new string[] {
                        
                        "DocumentAlternateUpload.SingleFileUploader"
                        } , _btnButtonUploadRepaymentPlanAmendment
                    );

                // Registered under the button's name without its "btn" prefix, which completes the
                // two children of the button cell.
                AddViewElementInstance("ButtonUploadRepaymentPlanAmendment", _btnButtonUploadRepaymentPlanAmendment);
            }
        }

                


        #region Methods for Initializing API View Elements

        #endregion
    }


    
}
