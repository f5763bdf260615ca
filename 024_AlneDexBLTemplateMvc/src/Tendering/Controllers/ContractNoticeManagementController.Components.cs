/*
 * Builds the view elements of the contract notice management screen on first use: a text box for
 * advanced procedure data search, a full-width div holding a company VAT tag, and a button that
 * opens a company data search page in a modal dialog. Each Initialize method checks its field for
 * null, so repeated calls return without rebuilding. The text box is bound to the model's
 * ProcedureData search criterion and stored in ViewData. The button's parent is whatever
 * _lkpCompanyData holds when the button is initialized.
 */
#region Using Directives

using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System;
using System.Collections.Generic;
using System.Web.Mvc;


#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ContractNoticeManagementController : ContractNoticeManagementControllerGenerated
    {
       
        #region Components

        #region _txtProcedureDataAdvanced

        /// <summary>
        /// Caches the text box so later calls reuse the instance already built.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtProcedureDataAdvanced;
        public virtual void InitializeProcedureDataAdvancedElement()
        {
            if (_txtProcedureDataAdvanced == null)
            {
                // One empty wrapper is shared by HelpText and Title.
                var defaultNoTranslation = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

                // ValueNode is a lambda that reads the model each time it is evaluated, while
                // Value holds the node present at construction. Input is limited to 100
                // characters.
                _txtProcedureDataAdvanced = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox(null)
                {
                    Controller = this,
                    Id = "txtProcedureDataAdvancedSearch",
                    Name = "txtProcedureDataAdvancedSearch",
                    ValueNode = () => this.Model.SearchCriteria.Value.ProcedureData,
                    HelpText = defaultNoTranslation,
                    Title = defaultNoTranslation,
                    Value = this.Model.SearchCriteria.Value.ProcedureData,
                    MaxLength = 100,
                    PlaceHolder = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.ProcedureDataAdvancedSearchPlaceHolder

                };

                // The identifier wraps the same model node and takes the text box's Id and Name as
                // its name. It is attached to that node.
                var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.ProcedureData);
                nodeId.Name = "txtProcedureDataAdvancedSearch";
                this.Model.SearchCriteria.Value.ProcedureData.NodeId = nodeId;
                // The label must be set here because the MVCViewLabel below copies nodeId.Label
                // into its Text.
                nodeId.Label = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.ProcedureDataAdvancedSearchLabel;

                var associatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.ProcedureDataAdvancedSearchLabel.ScreenCode)
                {
                    Id = "ProcedureDataAdvancedSearchLabel",
                    Controller = this,
                    Text = nodeId.Label
                };

                _txtProcedureDataAdvanced.AssociatedLabel = associatedLabel;

                // The ViewData key equals the element's Id and Name.
                this.ViewData["txtProcedureDataAdvancedSearch"] = _txtProcedureDataAdvanced;
            }
        }
        #endregion

        #region _divContainer_SelectedCompanyInfoContainer2

        /// <summary>
        /// Never assigned in this file. It is only read as the company data button's parent.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup _lkpCompanyData;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divContainer_SelectedCompanyInfoContainer2;
        public virtual void InitializeContainer_SelectedCompanyInfoContainerElement2()
        {
            if (_divContainer_SelectedCompanyInfoContainer2 == null)
            {
                _divContainer_SelectedCompanyInfoContainer2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divContainer_SelectedCompanyInfoContainer2",
                    CssClass = "FullWidth"
                };
                // A new collection is created before adding, so the div starts with no children.
                _divContainer_SelectedCompanyInfoContainer2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();


                // This call must come before the Add, because it is what fills
                // _tagCompanyDataVatsTag.
                InitializeCompanyDataVatsTagElement();
                _divContainer_SelectedCompanyInfoContainer2.ChildElements.Add(_tagCompanyDataVatsTag);
            }
        }
        #endregion

        #region _btnCompanyDataButton

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCompanyDataButton;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTag _tagCompanyDataVatsTag;

        public virtual void InitializeCompanyDataButtonElement()
        {
            if (_btnCompanyDataButton == null)
            {
                _btnCompanyDataButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null)
                {
                    Controller = this,
                    Id = "btnCompanyDataButton",
                    ParentElement = _lkpCompanyData
                };

                // The initializer does not set Text, so this branch runs only when the button
                // already carries a format wrapper from its own construction.
                if (_btnCompanyDataButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();

                    var valueWrapper = _btnCompanyDataButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var innerValueWrapper in valueWrapper.Values)
                    {
                        // Each format value becomes an entry with an empty Translation. For
                        // example, values "A" and one with no value give
                        // [{Translation:"",Value:"A"},{Translation:"",Value:""}].
                        sentenceValues.Add(new
                        {
                            Translation = string.Empty,
                            Value = innerValueWrapper.HasValue ? innerValueWrapper.Value : string.Empty

                        });
                    }

                    _btnCompanyDataButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // A click opens TenderingSupport/CompanyDataSearchBLView/Index in a 760 by 550
                // modal. The Esc key does not close it, but closing the modal is allowed. The
                // callback URL is built from the model key and points to this controller's
                // CompanySelected action.
                _btnCompanyDataButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger
                {
                    ModalDialogId = "CompanyDataSearchBLViewModal",
                    DialogHeight = 550,
                    DialogWidth = 760,
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = "TenderingSupport",
                    ControllerName = "CompanyDataSearchBLView",
                    ActionName = "Index",
                    CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value, "Tendering", "ContractNoticeManagement", "CompanySelected", false)
                });

                // The key combines the dialog's controller and action names and is applied to this
                // button.
                this.GetServiceActionConfiguration(new string[] { "CompanyDataSearchBLView_Index" }, _btnCompanyDataButton);
            }
        }
        #endregion
        #endregion
    }
}
