/*
 * Builds, on first use, the related-dossier lookup of the buyer dossier edit form and the hidden
 * field, text box and button that make it up, and registers each one under its own name with
 * AddViewElementInstance. InitializeRelatedDossierElement is the entry point: it creates the
 * lookup, then calls the three child initializers, which set their ParentElement to the lookup and
 * so depend on it already being assigned. Typing into the text box fires an AJAX GET to
 * GetDossiers, and the rows offered come from Model.FoundDossiers. The button opens a modal
 * selection view that is passed the reference, name and description inputs. Each initializer does
 * nothing if its field is already set, so repeated calls keep the first instance.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Permissions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Models;

using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace;


using System.Web.Mvc;
using AlneDex.DataSheetManager;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// This file is generated, DO NOT MODIFY MANUALLY!!
    /// 
    /// This file is not reedition save.
	/// Usage: file names BuyerDossierEditFirstStepController%%.cs are used to create Controller code-behind classes.
    /// </summary>
    public abstract partial class BuyerDossierEditFirstStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditFirstStepModel>
    {
        #region Fields
        /// <summary>
        /// Area of the two controller actions reached from this form, GetDossiers and the modal
        /// Select.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        
        /// <summary>
        /// The reference, name and description inputs are not created in this class. The modal
        /// button reads them through lambdas, so they only have to be assigned by the time its
        /// arguments are evaluated.
        /// </summary>
        protected MVCViewTextBox _txtDossierReference;
        protected MVCViewTextBox _txtDossierName;
        protected MVCViewTextArea _txaDossierDescription;
        /// <summary>
        /// Table cell that hosts the lookup; it is read when the lookup is built, so it should be
        /// set before InitializeRelatedDossierElement runs.
        /// </summary>
        protected MVCViewTableCell _trRelatedDossierRowTdCell2;
        protected MVCViewLookup _lkpRelatedDossier;
        protected MVCViewHidden _hdnRelatedDossierHidden;
        protected MVCViewTextBox _txtRelatedDossierText;
        protected MVCViewButton _btnRelatedDossierButton;
            
        #endregion Fields
        
        #region Metadata
        #endregion Metadata
        
        #region Contract io elements
        #region Selection elements
        #region MVCViewLookup
        /// <summary>
        /// Creates the lookup only while _lkpRelatedDossier is null, then wires in the children,
        /// the bind trigger and the autocomplete rows.
        /// </summary>
        public virtual void InitializeRelatedDossierElement()
        {
            if (_lkpRelatedDossier == null)
            {

                // The enabled state is copied once here from Model.CurrentDossier.Value, so that
                // chain must be non-null at this point and later changes to it are not picked up.
                this._lkpRelatedDossier = new MVCViewLookup() { 
                    Controller = this,
                    Id = "lkpRelatedDossier", 
                    ValueNode = () => Model.RelatedDossierName, 
                    IsEnabled = Model.CurrentDossier.Value.IsRelatedToBuyerDossier.IsEnabled, 
                    ParentElement = _trRelatedDossierRowTdCell2,
                    Value = Model.RelatedDossierName, 
                    RemoveInputText = true
                };

                // Each child initializer runs after the lookup field is assigned, so the child
                // gets the lookup as its parent. Each child's Controller is then set again through
                // the lookup's property.
                InitializeRelatedDossierHiddenElement();
                _lkpRelatedDossier.HiddenField = _hdnRelatedDossierHidden;
                _lkpRelatedDossier.HiddenField.Controller = this;

                InitializeRelatedDossierTextElement();
                _lkpRelatedDossier.TextField = _txtRelatedDossierText;
                _lkpRelatedDossier.TextField.Controller = this;

                InitializeRelatedDossierButtonElement();
                _lkpRelatedDossier.OpenViewButton = _btnRelatedDossierButton;
                _lkpRelatedDossier.OpenViewButton.Controller = this;
                // The autocomplete object comes from the lookup itself; only its controller is set
                // here.
                _lkpRelatedDossier.AutoComplete.Controller = this;
                // Sends the text box content, URI-encoded, as inputText in a GET to GetDossiers
                // over AJAX, and blocks the form while the request runs.
                _lkpRelatedDossier.BindTrigger = new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "BuyerDossierEditFirstStep", ActionName = "GetDossiers", UseAjax = true, BlockForm = true, 
                    Method = System.Web.Mvc.HttpVerbs.Get, 
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument() { Name = "inputText", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtRelatedDossierText, AddEncodeUri = true } }
                    })
                };
                _lkpRelatedDossier.DisplayButton = true;

                // Builds one autocomplete row per found dossier, with one column. For example, an
                // item with Id 42 and Name "Roads" gets a column carrying HiddenValue 42 and
                // TextValue "Roads", plus the contract-name element made for that item and row
                // index.
                MVCViewAutoCompleteRowCreator<BuyerRelatedDossierSearchQueryResultSetModelValueNode> rowCreator = delegate (int rowIdxAutoComplete2, BuyerRelatedDossierSearchQueryResultSetModelValueNode item)
                {
                    var r_rRelatedDossier = new MVCViewAutoCompleteRow(this._lkpRelatedDossier.AutoComplete, rowIdxAutoComplete2);

                    var c_r_rRelatedDossier_RelatedDossier_acComplete = new MVCViewAutoCompleteColumn(r_rRelatedDossier);
                    c_r_rRelatedDossier_RelatedDossier_acComplete.DataKeyValues.Add("HiddenValue", item.Value.Id);
                    c_r_rRelatedDossier_RelatedDossier_acComplete.DataKeyValues.Add("TextValue", item.Value.Name);
                    r_rRelatedDossier.Columns.Add(c_r_rRelatedDossier_RelatedDossier_acComplete);
                    
                    var rRelatedDossier_RelatedDossier2_contractNameAutoComplete = InitializeRelatedDossierAutoComplete2ItemContractNameElement(r_rRelatedDossier, item, rowIdxAutoComplete2);
                    c_r_rRelatedDossier_RelatedDossier_acComplete.Elements.Add(rRelatedDossier_RelatedDossier2_contractNameAutoComplete);

                    return r_rRelatedDossier;
                };

                // The row source is Model.FoundDossiers as it is when the lookup is built, and
                // every entry goes through rowCreator.
                _lkpRelatedDossier.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<BuyerRelatedDossierSearchQueryResultSetModelValueNode, BuyerRelatedDossierSearchQueryResultSetModel>(this.Model.FoundDossiers, rowCreator);

                // Gives an enabled model node the identifier named txtRelatedDossierText, the same
                // one the text box initializer assigns, so the model value is tied to the text
                // input.
                if (Model.RelatedDossierName != null && Model.RelatedDossierName.IsEnabled)
                {
                    INodeIdentifier _ = new MVCViewElementNodeIdentifier(Model.RelatedDossierName) { Name = "txtRelatedDossierText" };
                    Model.RelatedDossierName.NodeId = _;
                }
                AddViewElementInstance("RelatedDossier", _lkpRelatedDossier);
            }
        }

#region MVCViewHidden
        /// <summary>
        /// Builds the hidden input, looked up under the name "RelatedDossierHidden". If called
        /// before the lookup exists, its ParentElement stays null.
        /// </summary>
        public virtual void InitializeRelatedDossierHiddenElement()
        {
            if (_hdnRelatedDossierHidden == null)
            {

                _hdnRelatedDossierHidden = new MVCViewHidden() { Controller = this, Id = "hdnRelatedDossierHidden", Name = "hdnRelatedDossierHidden", ParentElement = this._lkpRelatedDossier};

                AddViewElementInstance("RelatedDossierHidden", _hdnRelatedDossierHidden);
            }
        }
#endregion MVCViewHidden
#region MVCViewTextBox
        /// <summary>
        /// Builds the visible text input bound to Model.RelatedDossierName. Its help text and title
        /// share one empty string wrapper.
        /// </summary>
        public virtual void InitializeRelatedDossierTextElement()
        {
            if (_txtRelatedDossierText == null)
            {
                // One wrapper object is used for both HelpText and Title, so changing its contents
                // later changes both.
                StringValueWrapper helpText = new StringValueWrapper("");
                _txtRelatedDossierText = new MVCViewTextBox("BusinessLine.Tendering.BuyerDossierEditFirstStep.txtRelatedDossierText") { Controller = this, Id = "txtRelatedDossierText", Name = "txtRelatedDossierText", ValueNode = () => Model.RelatedDossierName, ParentElement = this._lkpRelatedDossier, HelpText = helpText, Title = helpText };
                _txtRelatedDossierText.Value = Model.RelatedDossierName;
                // A null or disabled RelatedDossierName leaves the node without an identifier.
                if (Model.RelatedDossierName != null && Model.RelatedDossierName.IsEnabled)
                {
                    INodeIdentifier _ = new MVCViewElementNodeIdentifier(Model.RelatedDossierName) { Name = "txtRelatedDossierText" };
					Model.RelatedDossierName.NodeId = _;
                }
                AddViewElementInstance("RelatedDossierText", _txtRelatedDossierText);
            }
        }
#endregion MVCViewTextBox
#region MVCViewButton(DefaultDialog)
        /// <summary>
        /// Builds the button that opens the dossier selection modal; like the other children, it
        /// reads _lkpRelatedDossier as its parent.
        /// </summary>
        public virtual void InitializeRelatedDossierButtonElement()
        {
            if (_btnRelatedDossierButton == null)
            {
                _btnRelatedDossierButton = new MVCViewButton() { Controller = this, Id = "btnRelatedDossierButton", ParentElement = _lkpRelatedDossier };
                // Only when the button text is a format wrapper are its values put into the
                // data-sentencevalues attribute. Each value becomes an entry with an empty name,
                // and a value that is missing becomes an empty string.
                if (_btnRelatedDossierButton.Text is StringFormatValueWrapper)
                {
                    var data_sentencevalues = new List<object>();
                    var val = _btnRelatedDossierButton.Text as StringFormatValueWrapper;
                    foreach (var item in val.Values)
                    {
                        data_sentencevalues.Add(new { name = "", value = item.HasValue ? item.Value : String.Empty });
                    }
                    _btnRelatedDossierButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(data_sentencevalues);
                }
                // The modal, with id RelatedDossierModal, calls SelectBuyerDossierSupport/Select
                // with the three dossier inputs as arguments. Escape does not close it, while the
                // modal's own close does.
                _btnRelatedDossierButton.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger() { ModalDialogId = "RelatedDossierModal", AreaName = AREA_NAME, ControllerName = "SelectBuyerDossierSupport", ActionName = "Select", ScrollBar = false, EscClose = false, ModalClose = true, ShowTitle = true, IframeScrollBar = true, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "textBoxReference", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtDossierReference}}, new MVCViewArgument() { Name = "textBoxName", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtDossierName}}, new MVCViewArgument() { Name = "textBoxDescription", Value = new MVCViewFormElementArgumentValue() { Element = () => _txaDossierDescription}} }) });

                AddViewElementInstance("RelatedDossierButton", _btnRelatedDossierButton);
            }
        }
#endregion MVCViewButton(DefaultDialog)

        #endregion MVCViewLookupPopUp
        #endregion Selection elements


        #endregion Generated Ids and methods
    }
}
