/*
 * Builds and serves a search-and-pick screen for the event catalog on top of an
 * EventSubscriptionEditModel: a text box bound to the search criteria's input string, a Search
 * button, a paged grid of found events with a Select link per row, and a Cancel button. The
 * element tree is created lazily by a chain of Initialize methods rooted at
 * InitializeMainFormElement. Each method creates its element once, sets its parent, then builds
 * and adds its children, so a parent field is always assigned before its children read it. Every
 * action that renders calls InitializeElements and then View(ViewName, Model). Most actions run
 * the same sequence: a credit check, a before-action meta hook, the overridable Internal method,
 * an after-action meta hook, and credit consumption only on success. The Model and the element
 * fields are the state shared across these calls, and SelectEventEventId holds the event id passed
 * to SelectEvent.
 */
using AlneDex.CommonBusiness.Mvc.Events.Helpers;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events.DataContracts.Command;
using AlneDex.CommonBusiness.Services.Contracts.Events.ServiceContracts;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Services.Extended;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Services.Contracts.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.ServicesBase.Extended;
using Fenlalio.CommonLibrary.Extended;
using Fenlalio.CommonLibrary.Loader;
using Fenlalio.CommonLibrary.MvcBase.Controllers.LoaderControllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.ServicesBase.Client;
using Fenlalio.Translator.Services.Contracts.ServiceContracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Services;
using Fenlalio.CommonLibrary.ServicesBase.IdentityManager.Controllers;
using Fenlalio.CommonLibrary.ServicesBase.MetaAction;
using Fenlalio.CommonLibrary.ServicesBase.UI;
using Fenlalio.CommonLibrary.ServicesBase;
using Fenlalio.CommonLibrary.Services;
using AlneDex.ReferenceData.Mvc.Client.Controllers;
using AlneDex.ReferenceData.Mvc.Client.Attributes;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.ReferenceData.MvcReferenceData.Client.Events;
using AlneDex.CommonBusiness.Mvc.Events.Controllers;
using AlneDex.CategorizationSystem.MetaModel.Attributes;


namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    /// <summary>
    /// Abstract because subclasses must supply GridFoundEventsGoToPageInternal; the generic
    /// argument fixes Model to EventSubscriptionEditModel, so every Model.X access in this class
    /// reads a node of that type.
    /// </summary>
    public abstract class SelectEventCatalogSupportControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCSupportControllerBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionEditModel>
    {
        /// <summary>
        /// The paginator, Select-link and Cancel triggers read AREA_NAME and CONTROLLER_NAME
        /// directly, while the Search button reads the AreaName and ControllerName properties, so
        /// overriding those properties in a subclass changes only the Search trigger.
        /// </summary>
        private const string AREA_NAME = "Events";
        private const string CONTROLLER_NAME = "SelectEventCatalogSupport";
        /// <summary>
        /// Every View(...) call in this class renders this one page, whichever action produced the
        /// result.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Events/Views/EventSubscriptionEdit/SelectEventCatalogSupportView.aspx";

        /// <summary>
        /// The credit calls below pass the literal "CommonBusiness" rather than this property, so
        /// changing it here does not change the credit release name.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "CommonBusiness";
            }
        }
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Used as the prefix of each credit key. For example, SearchEvents consumes credit under
        /// "CommonBusiness.Events.SelectEventCatalog.SelectEventCatalogSupport.SearchEvents". The
        /// element resource codes repeat the same prefix as literals.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "CommonBusiness.Events.SelectEventCatalog";
            }
        }

        #region Action parameters

        /// <summary>
        /// Written only by SelectEvent, and before that action's Model null check, so it holds the
        /// passed id even when the action ends with CloseModal.
        /// </summary>
        private long? _selectEventEventId = null;

        /// <summary>
        /// Initial in action parameter "eventId: Int64?"
        /// </summary>
        /// <remarks> This property is initialized only in the action "SelectEvent". 
        /// <para> If you call any other action and intend to use this property, its value becomes null.</para>
        /// </remarks>
        public long? SelectEventEventId
        {
            get { return _selectEventEventId; }
            set { _selectEventEventId = value; }
        }

        #endregion

        /// <summary>
        /// Cache filled by the first call to BreadCrumbAvailabledScreenCodes and handed out as the
        /// same instance afterwards.
        /// </summary>
        private List<string> availableScreenCodes = null;
        /// <summary>
        /// Returns the six screen codes listed below. The list is built once per controller
        /// instance, so a caller that edits the returned list changes what later calls see.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The null test keeps repeated calls from appending the six codes again.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("CommonBusiness.Common.EventSubscriptionManagement");
                availableScreenCodes.Add("Marketplace.Companies.CompanyConfiguration");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
                availableScreenCodes.Add("Community.Events.EventSubscriptionCommunityManagement");
                availableScreenCodes.Add("Community.Common.AdminDashboard");
                availableScreenCodes.Add("CommonBusiness.Events.EventSubscriptionEdit");
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Always true, whatever the request; how the base class reacts to this value is decided
        /// there.
        /// </summary>
        protected override bool DisableAccessValidation() { return true; }

        #region Element references

        /// <summary>
        /// Root of the element tree and the only element placed in ViewData.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// Entry point of the tree build, called from InitializeElements. On the first call it
        /// creates the form, builds the whole subtree depth-first through the container chain,
        /// publishes the form, and attaches the Enter-key trigger. Later calls do nothing until the
        /// field is cleared.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm();
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";

                // The collection must exist before the container is added; each Initialize method
                // follows the same rule for its own children.
                _frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();

                // The container's Initialize assigns _frmMainFormTblContainer, which the next line
                // reads; reversing the two lines would add null.
                InitializeMainFormContainerElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblContainer);

                // Stored under the key "frmMainForm" so the view can fetch the built form from
                // ViewData.
                ViewData["frmMainForm"] = _frmMainForm;

                // Pressing Enter inside the form fires a trigger aimed at the Search button's id
                // from GetId, so Enter behaves like clicking Search. It is added after the
                // subtree, when the button already exists.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearch1Gen")));
            }
        }

        /// <summary>
        /// Outer layout table with CSS class "Form", holding the search row and the results row.
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainer;
        /// <summary>
        /// Builds the outer table. Its ParentElement is _frmMainForm, which is set only when this
        /// runs through InitializeMainFormElement; called on its own first, the parent would be
        /// null.
        /// </summary>
        public virtual void InitializeMainFormContainerElement()
        {
            if (_frmMainFormTblContainer == null)
            {
                _frmMainFormTblContainer = new MVCViewTable();
                _frmMainFormTblContainer.Controller = this;
                _frmMainFormTblContainer.Id = "frmMainForm_tblContainer";
                _frmMainFormTblContainer.CssClass = "Form";
                _frmMainFormTblContainer.ParentElement = _frmMainForm;

                _frmMainFormTblContainer.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();

                // Row 1 carries the search controls. It is added before row 2, so it renders above
                // the results.
                InitializeMainFormContainerRow1Element();
                _frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow1);

                
                // Row 2 carries the results fieldset with the grid and the Cancel button.
                InitializeMainFormContainerRow2Element();
                _frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow2);

            }
        }

        /// <summary>
        /// Rows hold a Cells collection instead of ChildElements, so children are added through
        /// Cells.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTrRow1;
        /// <summary>
        /// Builds row 1 with its single cell, which wraps the inner search table.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Element()
        {
            if (_frmMainFormTblContainerTrRow1 == null)
            {
                _frmMainFormTblContainerTrRow1 = new MVCViewTableRow();
                _frmMainFormTblContainerTrRow1.Controller = this;
                _frmMainFormTblContainerTrRow1.Id = "frmMainForm_tblContainer_trRow1";
                _frmMainFormTblContainerTrRow1.ParentElement = _frmMainFormTblContainer;
                _frmMainFormTblContainerTrRow1.Cells = new MVCViewTableCellCollection();

                InitializeMainFormContainerRow1Cell1Element();
                _frmMainFormTblContainerTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell1);
            }
        }

        /// <summary>
        /// Single cell of row 1; its only child is the inner "FormContainer" table.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1;
        public virtual void InitializeMainFormContainerRow1Cell1Element()
        {
            if (_frmMainFormTblContainerTrRow1TdCell1 == null)
            {
                _frmMainFormTblContainerTrRow1TdCell1 = new MVCViewTableCell();
                _frmMainFormTblContainerTrRow1TdCell1.Controller = this;
                _frmMainFormTblContainerTrRow1TdCell1.Id = "frmMainForm_tblContainer_trRow1_tdCell1";
                _frmMainFormTblContainerTrRow1TdCell1.ParentElement = _frmMainFormTblContainerTrRow1;

                _frmMainFormTblContainerTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();

                InitializeMainFormContainerRow1Cell1FormElement();
                _frmMainFormTblContainerTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell1TblForm);
            }
        }

        /// <summary>
        /// Inner table laying out the search controls in one row of three cells.
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainerTrRow1TdCell1TblForm;
        /// <summary>
        /// Builds the inner table and its one row. ParentElement is the row-1 cell, assigned by the
        /// caller before this runs.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1FormElement()
        {
            if (_frmMainFormTblContainerTrRow1TdCell1TblForm == null)
            {
                _frmMainFormTblContainerTrRow1TdCell1TblForm = new MVCViewTable();
                _frmMainFormTblContainerTrRow1TdCell1TblForm.Controller = this;
                _frmMainFormTblContainerTrRow1TdCell1TblForm.Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblForm";
                _frmMainFormTblContainerTrRow1TdCell1TblForm.CssClass = "FormContainer";
                _frmMainFormTblContainerTrRow1TdCell1TblForm.ParentElement = _frmMainFormTblContainerTrRow1TdCell1;

                _frmMainFormTblContainerTrRow1TdCell1TblForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();

                InitializeMainFormContainerRow1Cell1FormRow1Element();
                _frmMainFormTblContainerTrRow1TdCell1TblForm.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1);
            }
        }

        /// <summary>
        /// One row holding, in render order, the label cell, the field cell and the cell with the
        /// Search button.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1;
        /// <summary>
        /// Builds the three cells in order; each Initialize call must come before the Add that
        /// reads its field.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1FormRow1Element()
        {
            if (_frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1 == null)
            {
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1 = new MVCViewTableRow();
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1.Controller = this;
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1.Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblForm_trRow1";
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1.ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblForm;
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1.Cells = new MVCViewTableCellCollection();

                InitializeMainFormContainerRow1Cell1FormRow1Cell1Element();
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell1);
                InitializeMainFormContainerRow1Cell1FormRow1Cell2Element();
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell2);
                InitializeMainFormContainerRow1Cell1FormRow1Cell3Element();
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell3);
            }
        }

        /// <summary>
        /// Cell with CSS class "Label" holding the "Search" caption.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell1;
        public virtual void InitializeMainFormContainerRow1Cell1FormRow1Cell1Element()
        {
            if (_frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell1 == null)
            {
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell1 = new MVCViewTableCell();
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell1.Controller = this;
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell1.Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblForm_trRow1_tdCell1";
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell1.CssClass = "Label";
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell1.ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1;

                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();

                InitializeSearchGenElement();
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell1.ChildElements.Add(_lblSearchGen);
            }
        }

        /// <summary>
        /// Caption next to the search box; it has no trigger of its own.
        /// </summary>
        protected MVCViewLabel _lblSearchGen;
        /// <summary>
        /// Builds the caption once. Its sentence code follows the ScreenCode prefix plus the
        /// element id.
        /// </summary>
        public virtual void InitializeSearchGenElement()
        {
            if (_lblSearchGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Search" text.
                StringValueWrapper resourceGen = new StringValueWrapper("Search");
                _lblSearchGen = new MVCViewLabel("CommonBusiness.Events.SelectEventCatalog.lblSearchGen");
                _lblSearchGen.Controller = this;
                _lblSearchGen.Id = "lblSearchGen";
                _lblSearchGen.ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell1;
                _lblSearchGen.HelpText = resourceGen;
                _lblSearchGen.Title = resourceGen;
                _lblSearchGen.Text = resourceGen;

                // Runs only when the text just assigned is a StringFormatValueWrapper. It turns
                // each of the wrapper's Values into an entry { s = "", d = value }, using an empty
                // string when a value is missing, and serializes the list into the
                // data-sentencevalues HTML attribute. For example, two values where the second is
                // missing give two entries whose d are the first value and an empty string. The
                // same pattern recurs for every text-bearing element below.
                if
                (
                   _lblSearchGen.Text is StringFormatValueWrapper
                )
                {
                    List<object> lblSearchGenSentenceValuesGen = new List<object>();
                    StringFormatValueWrapper lblSearchGenSentenceValueIdListListTempGen = _lblSearchGen.Text as StringFormatValueWrapper;
                    foreach (var lblSearchGenSentenceValueIdTempGen in lblSearchGenSentenceValueIdListListTempGen.Values)
                    {
                        lblSearchGenSentenceValuesGen.Add(new { s = String.Empty, d = lblSearchGenSentenceValueIdTempGen.HasValue ? lblSearchGenSentenceValueIdTempGen.Value : String.Empty });
                    }
                    _lblSearchGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblSearchGenSentenceValuesGen);
                }
            }
        }

        /// <summary>
        /// Cell with CSS class "Field" holding the search text box.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell2;
        public virtual void InitializeMainFormContainerRow1Cell1FormRow1Cell2Element()
        {
            if (_frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell2 == null)
            {
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell2 = new MVCViewTableCell();
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell2.Controller = this;
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell2.Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblForm_trRow1_tdCell2";
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell2.CssClass = "Field";
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell2.ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1;

                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();

                InitializeName2GenElement();
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell2.ChildElements.Add(_txtName2Gen);
            }
        }



        /// <summary>
        /// Search text box. Its posted field name is "Name", which SearchEvents reads back through
        /// UpdateValueNodes from the form collection.
        /// </summary>
        protected MVCViewTextBox _txtName2Gen;
        /// <summary>
        /// Builds the text box. ValueNode is a lambda, so it reads the criteria node each time it
        /// is evaluated, while Value captures the node once here.
        /// </summary>
        public virtual void InitializeName2GenElement()
        {
            if (_txtName2Gen == null)
            {
                StringValueWrapper helpTextGen = new StringValueWrapper("");
                _txtName2Gen = new MVCViewTextBox("CommonBusiness.Events.SelectEventCatalog.txtName2Gen");
                _txtName2Gen.Controller = this;
                _txtName2Gen.Id = "txtName2Gen";
                _txtName2Gen.Name = "Name";
                _txtName2Gen.ValueNode = () => { return Model.EventCatalogSearchCriteria.Value.InputString; };
                _txtName2Gen.ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell2;
                _txtName2Gen.HelpText = helpTextGen;
                _txtName2Gen.Title = helpTextGen;
                // This read assumes EventCatalogSearchCriteria already holds a value, which
                // InitializeModelAttributes provides; the HasValue test comes only in the block
                // below.
                _txtName2Gen.Value = Model.EventCatalogSearchCriteria.Value.InputString;

                // Only when the criteria node has a value and its InputString node exists and is
                // enabled does that node receive an identifier named "txtName2Gen", which ties the
                // model node to this element.
                if (Model.EventCatalogSearchCriteria.HasValue && Model.EventCatalogSearchCriteria.Value.InputString != null && Model.EventCatalogSearchCriteria.Value.InputString.IsEnabled)
                {
                    MVCViewElementNodeIdentifier Name2TxtControllerIdentifier = new MVCViewElementNodeIdentifier(Model.EventCatalogSearchCriteria.Value.InputString);
                    Name2TxtControllerIdentifier.Name = "txtName2Gen";
                    Model.EventCatalogSearchCriteria.Value.InputString.NodeId = Name2TxtControllerIdentifier;
                }
            }
        }

        /// <summary>
        /// Cell with CSS class "Validation"; here it holds the Search button.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell3;
        public virtual void InitializeMainFormContainerRow1Cell1FormRow1Cell3Element()
        {
            if (_frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell3 == null)
            {
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell3 = new MVCViewTableCell();
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell3.Controller = this;
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell3.Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblForm_trRow1_tdCell3";
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell3.CssClass = "Validation";
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell3.ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1;

                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell3.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();

                InitializeSearch1GenElement();
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell3.ChildElements.Add(_btnSearch1Gen);
            }
        }

        /// <summary>
        /// Search button: it submits the form by Ajax to SearchEvents and is also the target of the
        /// form's Enter-key trigger.
        /// </summary>
        protected MVCViewButton _btnSearch1Gen;
        /// <summary>
        /// Builds the button, its caption wrapper, the optional sentence-values attribute and its
        /// click trigger.
        /// </summary>
        public virtual void InitializeSearch1GenElement()
        {
            if (_btnSearch1Gen == null)
            {
                StringValueWrapper resourceGen = new StringValueWrapper("Search");
                _btnSearch1Gen = new MVCViewButton("CommonBusiness.Events.SelectEventCatalog.btnSearch1Gen");
                _btnSearch1Gen.Controller = this;
                _btnSearch1Gen.Id = "btnSearch1Gen";
                _btnSearch1Gen.ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell3;
                _btnSearch1Gen.HelpText = resourceGen;
                _btnSearch1Gen.Title = resourceGen;
                _btnSearch1Gen.Text = resourceGen;

                if
                (
                  _btnSearch1Gen.Text is StringFormatValueWrapper
               )
                {
                    List<object> btnSearch1SentenceValuesGen = new List<object>();
                    StringFormatValueWrapper btnSearch1SentenceValueIdListListTempGen = _btnSearch1Gen.Text as StringFormatValueWrapper;
                    foreach (var btnSearch1SentenceValueIdTempGen in btnSearch1SentenceValueIdListListTempGen.Values)
                    {
                        btnSearch1SentenceValuesGen.Add(new { s = String.Empty, d = btnSearch1SentenceValueIdTempGen.HasValue ? btnSearch1SentenceValueIdTempGen.Value : String.Empty });
                    }
                    _btnSearch1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(btnSearch1SentenceValuesGen);
                }

                // BypassFormSubmit false means the form fields are posted, so SearchEvents
                // receives the typed search text in its FormCollection. UseAjax and BlockForm make
                // it an in-page request with the form blocked while it runs.
                MVCViewElementPostBackTrigger btnSearchClick2gen = new MVCViewElementPostBackTrigger();
                btnSearchClick2gen.AreaName = AreaName;
                btnSearchClick2gen.ControllerName = this.ControllerName;
                btnSearchClick2gen.BypassFormSubmit = false;
                btnSearchClick2gen.ActionName = "SearchEvents";
                btnSearchClick2gen.UseAjax = true;
                btnSearchClick2gen.BlockForm = true;

                _btnSearch1Gen.OnClick.Add(btnSearchClick2gen);
                // This action key is the same one SearchEvents checks with
                // HasCreditsToPerformAction, so the button's configuration and the action's credit
                // check refer to one action.
                GetServiceActionConfiguration(new string[] { "SelectEventCatalogSupport.SearchEvents" }, _btnSearch1Gen);
              }
        }

        /// <summary>
        /// Row 2 of the outer table, with one cell that holds the results fieldset.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2;
        public virtual void InitializeMainFormContainerRow2Element()
        {
            if (_frmMainFormTblContainerTrRow2 == null)
            {
                _frmMainFormTblContainerTrRow2 = new MVCViewTableRow();
                _frmMainFormTblContainerTrRow2.Controller = this;
                _frmMainFormTblContainerTrRow2.Id = "frmMainForm_tblContainer_trRow2";
                _frmMainFormTblContainerTrRow2.ParentElement = _frmMainFormTblContainer;
                _frmMainFormTblContainerTrRow2.Cells = new MVCViewTableCellCollection();

                InitializeMainFormContainerRow2Cell1Element();
                _frmMainFormTblContainerTrRow2.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1);
            }
        }

        /// <summary>
        /// Single cell of row 2; its only child is the "Select event" fieldset.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1;
        public virtual void InitializeMainFormContainerRow2Cell1Element()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1 == null)
            {
                _frmMainFormTblContainerTrRow2TdCell1 = new MVCViewTableCell();
                _frmMainFormTblContainerTrRow2TdCell1.Controller = this;
                _frmMainFormTblContainerTrRow2TdCell1.Id = "frmMainForm_tblContainer_trRow2_tdCell1";
                _frmMainFormTblContainerTrRow2TdCell1.ParentElement = _frmMainFormTblContainerTrRow2;

                _frmMainFormTblContainerTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();

                InitializeEventsCatalogGridP2GenElement();
                _frmMainFormTblContainerTrRow2TdCell1.ChildElements.Add(_fdsEventsCatalogGridP2Gen);
            }
        }

        /// <summary>
        /// Fieldset around the results grid and its button line, captioned "Select event".
        /// </summary>
        protected MVCViewFieldSet _fdsEventsCatalogGridP2Gen;
        /// <summary>
        /// Builds the fieldset, then the grid, then the button div, in that order. The grid
        /// therefore renders above the Cancel button line.
        /// </summary>
        public virtual void InitializeEventsCatalogGridP2GenElement()
        {
            if (_fdsEventsCatalogGridP2Gen == null)
            {
                StringValueWrapper resourceGen = new StringValueWrapper("Select event");
                _fdsEventsCatalogGridP2Gen = new MVCViewFieldSet("CommonBusiness.Events.SelectEventCatalog.fdsEventsCatalogGridP2Gen");
                _fdsEventsCatalogGridP2Gen.Controller = this;
                _fdsEventsCatalogGridP2Gen.Id = "fdsEventsCatalogGridP2Gen";
                _fdsEventsCatalogGridP2Gen.ParentElement = _frmMainFormTblContainerTrRow2TdCell1;
                _fdsEventsCatalogGridP2Gen.HelpText = resourceGen;
                _fdsEventsCatalogGridP2Gen.Title = resourceGen;
                _fdsEventsCatalogGridP2Gen.Legend = resourceGen;
                // A separate sentence code for the fieldset's help text, distinct from the
                // element's own code passed to the constructor.
                _fdsEventsCatalogGridP2Gen.SentenceCode = "CommonBusiness.Events.SelectEventCatalog.fdsEventsCatalogGridP2Gen.ScreenElementHelpText";

                _fdsEventsCatalogGridP2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();

                InitializeGridFoundEventsElement();
                _fdsEventsCatalogGridP2Gen.ChildElements.Add(_grdGridFoundEvents);

                InitializeEventsCatalogGridP2GenButtonsElement();
                _fdsEventsCatalogGridP2Gen.ChildElements.Add(_fdsEventsCatalogGridP2GenDivButtons);
            }
        }

        /// <summary>
        /// Results grid bound to Model.FoundEventCatalog; each row shows name, description and a
        /// Select link.
        /// </summary>
        protected MVCViewGrid _grdGridFoundEvents;
        /// <summary>
        /// Builds the grid: paginator, three header columns, the per-row creator, and the binding
        /// of rows to the model collection.
        /// </summary>
        public virtual void InitializeGridFoundEventsElement()
        {
            if (_grdGridFoundEvents == null)
            {
                StringValueWrapper helpTextGen = new StringValueWrapper("");
                _grdGridFoundEvents = new MVCViewGrid("CommonBusiness.Events.SelectEventCatalog.grdGridFoundEvents");
                _grdGridFoundEvents.Controller = this;
                _grdGridFoundEvents.Id = "grdGridFoundEvents";
                _grdGridFoundEvents.ValueNode = () => { return Model.FoundEventCatalog; };
                _grdGridFoundEvents.ParentElement = _fdsEventsCatalogGridP2Gen;
                _grdGridFoundEvents.HelpText = helpTextGen;
                _grdGridFoundEvents.Title = helpTextGen;
                _grdGridFoundEvents.TableCssClass = "FenlalioGrid";
                // Rows are not selectable in the grid itself; picking an event goes through each
                // row's Select link instead.
                _grdGridFoundEvents.IsSelectable = false;
                    
                // A paginator is attached only when the collection node holds a value. It is sized
                // from ChildNodesCount and HasMoreChildNodes, and its page clicks post to
                // GridFoundEventsGoToPage with the start index, end index and page number.
                if (Model.FoundEventCatalog.Value != null)
                {
                    MVCViewNumberedPaginatorGrid commonPaginator;
                    commonPaginator = new MVCViewNumberedPaginatorGrid(Model.FoundEventCatalog.Value.ChildNodesCount, Model.FoundEventCatalog.Value.HasMoreChildNodes, _grdGridFoundEvents);
                    commonPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    commonPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    commonPaginator.PostBackTrigger.ActionName = "GridFoundEventsGoToPage";
                    commonPaginator.PostBackTrigger.ControllerName = CONTROLLER_NAME;
                    _grdGridFoundEvents.Paginators.Add(commonPaginator);
                    _grdGridFoundEvents.ActivePaginator = commonPaginator;
                }

                // Header ids such as "grdGridFoundEvents_thName" must match the HeaderId set on
                // the row columns in the creator below, which is how each cell is paired with its
                // header.
                MVCViewGridHeaderColumn tdName1Gen = null;
                tdName1Gen = new MVCViewGridHeaderColumn("CommonBusiness.Events.SelectEventCatalog.tdName1P2Gen@");
                tdName1Gen.Id = "grdGridFoundEvents_thName";
                tdName1Gen.Text = new StringValueWrapper("Name");
                // Sorting is switched off on all three headers, so the grid shows no order-by
                // control that would call GridFoundEventsOrderBy.
                tdName1Gen.DisplayOrderBy = false;
                _grdGridFoundEvents.HeaderColumns.Add(tdName1Gen);

                MVCViewGridHeaderColumn tdDescription1Gen = null;
                tdDescription1Gen = new MVCViewGridHeaderColumn("CommonBusiness.Events.SelectEventCatalog.tdDescription1P2Gen@");
                tdDescription1Gen.Id = "grdGridFoundEvents_thDescription";
                tdDescription1Gen.Text = new StringValueWrapper("Description");
                tdDescription1Gen.DisplayOrderBy = false;
                _grdGridFoundEvents.HeaderColumns.Add(tdDescription1Gen);

                MVCViewGridHeaderColumn tdSelect1Gen = null;
                // The Select column header has no sentence code and empty text, so it renders as a
                // blank heading.
                tdSelect1Gen = new MVCViewGridHeaderColumn(null);
                tdSelect1Gen.Id = "grdGridFoundEvents_thSelect";
                tdSelect1Gen.Text = new StringValueWrapper("");
                tdSelect1Gen.DisplayOrderBy = false;
                _grdGridFoundEvents.HeaderColumns.Add(tdSelect1Gen);

                MVCViewGridRowCreator<EventCatalogModelValueNode> grdGridFoundEventsCreator = null;
                if (grdGridFoundEventsCreator == null)
                {
                    // Called once per row with the row index and the item. It builds a row with
                    // three columns in header order; each column holds the element from the
                    // matching per-row Initialize method. Column ids repeat on every row, while
                    // the element ids carry the row index.
                    grdGridFoundEventsCreator = new MVCViewGridRowCreator<EventCatalogModelValueNode>((int rowIdxGridFoundEvents, EventCatalogModelValueNode  item) =>
                    {
                        var gridRow = new MVCViewGridRow(_grdGridFoundEvents, rowIdxGridFoundEvents, null);
                        gridRow.Controller = this;
                        // Visibility is copied from the grid when the row is created; a later
                        // change to the grid's IsVisible does not reach rows already built.
                        gridRow.IsVisible = _grdGridFoundEvents.IsVisible;

                        MVCViewGridColumn nameColumn = null;
                        nameColumn = new MVCViewGridColumn(gridRow, null);
                        nameColumn.Id = "grdGridFoundEventstd_thName";
                        nameColumn.HeaderId = "grdGridFoundEvents_thName";
                        gridRow.Columns.Add(nameColumn);

                        var tdName1GenName = InitializeName1P2GenNameElement(nameColumn, item, rowIdxGridFoundEvents);

                        nameColumn.Elements.Add(tdName1GenName);

                        MVCViewGridColumn descriptionColumn = null;
                        descriptionColumn = new MVCViewGridColumn(gridRow, null);
                        descriptionColumn.Id = "grdGridFoundEventstd_thDescription";
                        descriptionColumn.HeaderId = "grdGridFoundEvents_thDescription";
                        gridRow.Columns.Add(descriptionColumn);

                        var tdDescription1GenDescription = InitializeDescription1P2GenDescriptionElement(descriptionColumn, item, rowIdxGridFoundEvents);

                        descriptionColumn.Elements.Add(tdDescription1GenDescription);

                        MVCViewGridColumn selectColumn = null;
                        selectColumn = new MVCViewGridColumn(gridRow, null);
                        selectColumn.Id = "grdGridFoundEventstd_thSelect";
                        selectColumn.HeaderId = "grdGridFoundEvents_thSelect";
                        gridRow.Columns.Add(selectColumn);

                        var tdSelect1GenSelect = InitializeSelect1P3GenElement(selectColumn, item, rowIdxGridFoundEvents);

                        selectColumn.Elements.Add(tdSelect1GenSelect);

                        return gridRow;
                    });
                }

                // Pairs the row creator with the FoundEventCatalog node, so the rows follow that
                // collection's child nodes.
                _grdGridFoundEvents.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<EventCatalogModelValueNode, EventCatalogModel>(Model.FoundEventCatalog, grdGridFoundEventsCreator);
                
                // When the collection node exists and is enabled, it is tagged with an identifier
                // named "grdGridFoundEvents", linking the model node to the grid.
                if (Model.FoundEventCatalog != null && Model.FoundEventCatalog.IsEnabled)
                {
                    MVCViewElementNodeIdentifier grdGridFoundEventsNodeId = new MVCViewElementNodeIdentifier(Model.FoundEventCatalog);
                    grdGridFoundEventsNodeId.Name = "grdGridFoundEvents";
                    Model.FoundEventCatalog.NodeId = grdGridFoundEventsNodeId;
                }
            }
        }

        /// <summary>
        /// Builds the Name span for one row. Its id carries the row index; row 3, for example,
        /// gives "tdName1P2Gen_spnName_3". The model node, when enabled, gets the same name, so
        /// each row's node id stays unique.
        /// </summary>
        public virtual MVCViewSpan InitializeName1P2GenNameElement(MVCViewElement nameColumn, EventCatalogModelValueNode item, int rowIdxGridFoundEvents)
        {
            var name1P2Gen = new MVCViewSpan();
            name1P2Gen.Controller = this;
            name1P2Gen.Id = $"tdName1P2Gen_spnName_{rowIdxGridFoundEvents}";
            // Evaluated later, and without a HasValue check, so it needs the item to hold a value
            // whenever the node is read.
            name1P2Gen.ValueNode = () => { return item.Value.Name; };
            name1P2Gen.ParentElement = nameColumn;

            // Text is null when the item has no value or its Name node has no value, so such a row
            // shows an empty cell.
            name1P2Gen.Text = (item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null;

            if
            (
               name1P2Gen.Text is StringFormatValueWrapper
            )
            {
                List<object> name1P2GenSentenceValuesGen = new List<object>();
                StringFormatValueWrapper nameColumnSentenceValueIdListTempGen = name1P2Gen.Text as StringFormatValueWrapper;
                foreach (var nameColumnSentenceValueIdTempGen in nameColumnSentenceValueIdListTempGen.Values)
                {
                    name1P2GenSentenceValuesGen.Add(new { s = String.Empty, d = nameColumnSentenceValueIdTempGen.HasValue ? nameColumnSentenceValueIdTempGen.Value : String.Empty });
                }
                name1P2Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(name1P2GenSentenceValuesGen);
            }

            // Only an enabled Name node of an item with a value is tagged; the others keep
            // whatever NodeId they had.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                MVCViewElementNodeIdentifier name1P2GenNodeId = new MVCViewElementNodeIdentifier(item.Value.Name);
                name1P2GenNodeId.Name = $"tdName1P2Gen_spnName_{rowIdxGridFoundEvents}";
                item.Value.Name.NodeId = name1P2GenNodeId;
            }

            return name1P2Gen;
        }

        /// <summary>
        /// Same construction as the Name span but for Description. Row 0, for example, gives the id
        /// "tdDescription1P2Gen_spnDescription_0".
        /// </summary>
        public virtual MVCViewSpan InitializeDescription1P2GenDescriptionElement(MVCViewElement descriptionColumn, EventCatalogModelValueNode item, int rowIdxGridFoundEvents)
        {
            var description1P2Gen = new MVCViewSpan();
            description1P2Gen.Controller = this;
            description1P2Gen.Id = $"tdDescription1P2Gen_spnDescription_{rowIdxGridFoundEvents}";
            description1P2Gen.ValueNode = () => { return item.Value.Description; };
            description1P2Gen.ParentElement = descriptionColumn;

            // A missing item value or Description value leaves the cell text null rather than
            // failing.
            description1P2Gen.Text = (item.HasValue && item.Value.Description.HasValue) ? item.Value.Description : null;

            if
            (
               description1P2Gen.Text is StringFormatValueWrapper
            )
            {
                List<object> description1P2GenSentenceValuesGen = new List<object>();
                StringFormatValueWrapper descriptionColumnSentenceValueIdListTempGen = description1P2Gen.Text as StringFormatValueWrapper;
                foreach (var descriptionColumnSentenceValueIdTempGen in descriptionColumnSentenceValueIdListTempGen.Values)
                {
                    description1P2GenSentenceValuesGen.Add(new { s = String.Empty, d = descriptionColumnSentenceValueIdTempGen.HasValue ? descriptionColumnSentenceValueIdTempGen.Value : String.Empty });
                }
                description1P2Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(description1P2GenSentenceValuesGen);
            }

            // The node id name equals the span id, so the identifier and the element stay in step
            // per row.
            if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
            {
                MVCViewElementNodeIdentifier description1P2GenNodeId = new MVCViewElementNodeIdentifier(item.Value.Description);
                description1P2GenNodeId.Name = $"tdDescription1P2Gen_spnDescription_{rowIdxGridFoundEvents}";
                item.Value.Description.NodeId = description1P2GenNodeId;
            }

            return description1P2Gen;
        }

        /// <summary>
        /// Builds the per-row Select link. Clicking it performs a full GET navigation, not Ajax, to
        /// SelectEvent with the row's event id. Its id carries the row index, for example
        /// "lnkSelect1P3Gen_2" for row 2.
        /// </summary>
        public virtual MVCViewLink InitializeSelect1P3GenElement(MVCViewElement selectColumn, EventCatalogModelValueNode item, int rowIdxGridFoundEvents)
        {
            StringValueWrapper resourceGen = new StringValueWrapper("Select");
            MVCViewLink select1P3Gen = new MVCViewLink("CommonBusiness.Events.SelectEventCatalog.lnkSelect1P3Gen@");
            select1P3Gen.Controller = this;
            select1P3Gen.Id = $"lnkSelect1P3Gen_{rowIdxGridFoundEvents}";
            select1P3Gen.ParentElement = selectColumn;
            select1P3Gen.HelpText = resourceGen;
            select1P3Gen.Title = resourceGen;
            select1P3Gen.Text = resourceGen;
            // A delegate that always yields false, so the link never opens a new window.
            select1P3Gen.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => { return false; });

            if (select1P3Gen.Text is StringFormatValueWrapper)
            {
               List<object> select1P3GenSentenceValuesGen = new List<object>();
               StringFormatValueWrapper select1P3GenSentenceValueIdListListTempGen = select1P3Gen.Text as StringFormatValueWrapper;
               foreach (var lnkSelect1P3GenSentenceValueIdTempGen in select1P3GenSentenceValueIdListListTempGen.Values)
               {
                    select1P3GenSentenceValuesGen.Add(new { s = String.Empty, d = lnkSelect1P3GenSentenceValueIdTempGen.HasValue ? lnkSelect1P3GenSentenceValueIdTempGen.Value : String.Empty });
               }
               select1P3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(select1P3GenSentenceValuesGen);
            }

            MVCViewElementCallActionTrigger selectEventGen;
            selectEventGen = new MVCViewElementCallActionTrigger();
            selectEventGen.AreaName = AREA_NAME;
            selectEventGen.ControllerName = CONTROLLER_NAME;
            selectEventGen.ActionName = "SelectEvent";
            selectEventGen.UseAjax = false;
            selectEventGen.BlockForm = true;
            selectEventGen.Method = System.Web.Mvc.HttpVerbs.Get;
            // The argument name "eventId" must match SelectEvent's parameter name, because MVC
            // model binding maps the query value by name. The item's Id is read here with no
            // HasValue check, so rows need an item value.
            selectEventGen.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "eventId", Value = item.Value.Id } });
            
            select1P3Gen.OnClick.Add(selectEventGen);
            // Uses the same action key that SelectEvent passes to HasCreditsToPerformAction.
            GetServiceActionConfiguration(new string[] {"SelectEventCatalogSupport.SelectEvent"}, select1P3Gen);
            
            return select1P3Gen;
        }

        /// <summary>
        /// Button line under the grid with CSS class "FenlalioButtonLine"; it holds only the Cancel
        /// button.
        /// </summary>
        protected MVCViewDiv _fdsEventsCatalogGridP2GenDivButtons;
        public virtual void InitializeEventsCatalogGridP2GenButtonsElement()
        {
            if (_fdsEventsCatalogGridP2GenDivButtons == null)
            {
                _fdsEventsCatalogGridP2GenDivButtons = new MVCViewDiv();
                _fdsEventsCatalogGridP2GenDivButtons.Controller = this;
                _fdsEventsCatalogGridP2GenDivButtons.Id = "fdsEventsCatalogGridP2Gen_divButtons";
                _fdsEventsCatalogGridP2GenDivButtons.CssClass = "FenlalioButtonLine";
                _fdsEventsCatalogGridP2GenDivButtons.ParentElement = _fdsEventsCatalogGridP2Gen;

                _fdsEventsCatalogGridP2GenDivButtons.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();

                InitializeCancel1GenElement();
                _fdsEventsCatalogGridP2GenDivButtons.ChildElements.Add(_btnCancel1Gen);
            }
        }

        /// <summary>
        /// Cancel button: an Ajax GET to the Cancel action, whose default Internal method closes
        /// the modal.
        /// </summary>
        protected MVCViewButton _btnCancel1Gen;
        public virtual void InitializeCancel1GenElement()
        {
            if (_btnCancel1Gen == null)
            {
                StringValueWrapper resourceGen = new StringValueWrapper("Cancel");
                _btnCancel1Gen = new MVCViewButton("CommonBusiness.Events.SelectEventCatalog.btnCancel1Gen");
                _btnCancel1Gen.Controller = this;
                _btnCancel1Gen.Id = "btnCancel1Gen";
                _btnCancel1Gen.ParentElement = _fdsEventsCatalogGridP2GenDivButtons;
                _btnCancel1Gen.HelpText = resourceGen;
                _btnCancel1Gen.Title = resourceGen;
                _btnCancel1Gen.Text = resourceGen;

                if (_btnCancel1Gen.Text is StringFormatValueWrapper)
                {
                    List<object> btnCancel1SentenceValuesGen = new List<object>();
                    StringFormatValueWrapper btnCancel1SentenceValueIdListListTempGen = _btnCancel1Gen.Text as StringFormatValueWrapper;
                    foreach (var btnCancel1SentenceValueIdTempGen in btnCancel1SentenceValueIdListListTempGen.Values)
                    {
                        btnCancel1SentenceValuesGen.Add(new { s = String.Empty, d = btnCancel1SentenceValueIdTempGen.HasValue ? btnCancel1SentenceValueIdTempGen.Value : String.Empty });
                    }
                    _btnCancel1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(btnCancel1SentenceValuesGen);
                }

                // Unlike the Search trigger, this trigger sends no form data and uses the
                // constants for area and controller.
                MVCViewElementCallActionTrigger btnCancelClick1gen;
                btnCancelClick1gen = new MVCViewElementCallActionTrigger();
                btnCancelClick1gen.AreaName = AREA_NAME;
                btnCancelClick1gen.ControllerName = CONTROLLER_NAME;
                btnCancelClick1gen.ActionName = "Cancel";
                btnCancelClick1gen.UseAjax = true;
                btnCancelClick1gen.BlockForm = true;
                btnCancelClick1gen.Method = System.Web.Mvc.HttpVerbs.Get;

                _btnCancel1Gen.OnClick.Add(btnCancelClick1gen);
                // The key "SelectEventCatalogSupport.Cancel" matches Cancel's credit check.
                GetServiceActionConfiguration(new string[] { "SelectEventCatalogSupport.Cancel" }, _btnCancel1Gen);
              }

            }
        #endregion

        /// <summary>
        /// Builds the base elements first, then this screen's form tree, then runs the
        /// OnAfterInitializeElements hook, which therefore sees the complete tree.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            InitializeMainFormElement();

            OnAfterInitializeElements();
        }

        /// <summary>
        /// Each Initialize method does nothing while its field is set, so the fields must be
        /// cleared here before a rebuild; the grid rows and the row-2 cell sub-table are not
        /// cleared by this method.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormTblContainer = null;
            _frmMainFormTblContainerTrRow1 = null;
            _frmMainFormTblContainerTrRow1TdCell1 = null;
            _frmMainFormTblContainerTrRow1TdCell1TblForm = null;
            _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1 = null;
            _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell1= null;
            _lblSearchGen = null;
            _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell2= null;
            _txtName2Gen = null;
            _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell3= null;
            _btnSearch1Gen = null;
            _frmMainFormTblContainerTrRow2 = null;
            _frmMainFormTblContainerTrRow2TdCell1 = null;
            _fdsEventsCatalogGridP2Gen = null;
            _grdGridFoundEvents = null;
            _fdsEventsCatalogGridP2GenDivButtons = null;
            _btnCancel1Gen = null;
        }

        /// <summary>
        /// No default values are set on the model; InitializeModelAttributes does all of the
        /// preparation.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            return;
        }

        /// <summary>
        /// Gives every nested node of the model an empty value, so element builders such as
        /// InitializeName2GenElement and InitializeGridFoundEventsElement can dereference .Value
        /// without null checks. Each collection node gets a new NodeBase followed by
        /// InitializeChildNodes.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.CurrentEventSub.Value = new AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionModel();
            Model.CurrentEventSub.Value.TaskTemplate.Value = new AlneDex.CommonBusiness.Mvc.Events.Models.UserTaskEventTemplateModel();
            Model.CurrentEventSub.Value.Recipients.Value = new NodeBase<AlneDex.CommonBusiness.Mvc.Events.Models.RecipientOwnerModelValueNode>();
            Model.CurrentEventSub.Value.Markets.Value = new NodeBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionMarketItemModelValueNode>();
            Model.Conditions.Value = new NodeBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionParameterModelValueNode>();
            Model.Conditions.Value.InitializeChildNodes();
            Model.FoundEventCatalog.Value = new NodeBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventCatalogModelValueNode>();
            Model.FoundEventCatalog.Value.InitializeChildNodes();
            Model.SelectedEventCatalog.Value = new AlneDex.CommonBusiness.Mvc.Events.Models.EventCatalogModel();
            Model.EventCatalogSearchCriteria.Value = new AlneDex.CommonBusiness.Mvc.Events.Models.GetEventCatalogByTextQueryParametersModel();
            Model.AllowedFunctions.Value = new NodeBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionParameterModelValueNode>();
            Model.AllowedFunctions.Value.InitializeChildNodes();
            Model.DateEventConfigurationIdsListToDelete.Value = new NodeBase<Int64ValueNode>();
            Model.DateEventConfigurationIdsListToDelete.Value.InitializeChildNodes();
            Model.SelectedConfigurations.Value = new NodeBase<Int64ValueNode>();
            Model.SelectedConfigurations.Value.InitializeChildNodes();

            // In Create mode CurrentEventSub is replaced by a new instance, so the TaskTemplate,
            // Recipients and Markets values assigned above stay on the discarded instance.
            if (Model.InitAction == AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionEditInitActionEnum.Create)
            {
                Model.CurrentEventSub.Value = new AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionModel();
            }

            // The selected language is reset to the current culture on every call. The language
            // list is filled only when it has no value yet, so repeated calls do not add the
            // allowed language codes twice.
            Model.MultiLanguageSelected.Value = MvcCultureHelper.CurrentLanguage.Name;
            if (!Model.MultiLanguages.HasValue)
            {
                Model.MultiLanguages.Value = new NodeBase<StringValueNode>();
                foreach (var lang in CommonCultureHelper.AllowedLanguageCodes)
                    Model.MultiLanguages.Value.AddChildNode(new StringValueNode(lang));
            }
        }

        #region All Actions

        #region SearchEvents
        
        /// <summary>
        /// Ajax target of the Search button and the Enter key. It rebuilds the model if needed,
        /// copies the posted form into the value nodes, then runs the credit and meta-action
        /// sequence. For an Ajax request that fails the credit or before-action check, it returns
        /// the initial EmptyResult after adding the message.
        /// </summary>
        public ActionResult SearchEvents(FormCollection frmData)
        {
            
            // Only when model storage is off and no model exists is a model created here; with
            // storage on, the model is expected to exist already.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false);
            }

            // Runs before any check, so the typed search text is in the model even when the action
            // is later refused and the view is re-rendered.
            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();
            
            ActionResult result = new EmptyResult();
            // Credit is checked under the plain action key; it is consumed under the
            // ScreenCode-prefixed key further down.
            if (HasCreditsToPerformAction("SelectEventCatalogSupport.SearchEvents"))
            {
                if (ExecuteBeforeActionMetaAction("SearchEvents"))
                {
                    result = SearchEventsInternal(frmData);

                    // Runs after the Internal method whatever result it returned.
                    ExecuteAfterActionMetaAction("SearchEvents");

                    #region Credit Management

                    // Credit is consumed only when IsActionSuccesful reports success after both
                    // meta hooks.
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.SelectEventCatalogSupport.SearchEvents", CONTROLLER_NAME, "CommonBusiness");
                    }

                    #endregion
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SearchEvents");
                    // A refused non-Ajax request still gets the full page rebuilt with the
                    // message; an Ajax request gets the empty result.
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);  
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);  
                }
            }

            return result;
        }

        /// <summary>
        /// By default it runs no query: it only rebuilds the elements and re-renders the view with
        /// the model as updated from the form.
        /// </summary>
        protected virtual ActionResult SearchEventsInternal(FormCollection frmData)
        {
            InitializeElements();  

            return View(ViewName, Model);  
        }

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

                private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        
{

        }

        #endregion

        #region Select
        /// <summary>
        /// GET action with the same credit and meta-action sequence. Unlike SearchEvents, it never
        /// creates a model and closes the modal when none exists.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult Select()
        {
            if (Model == null)
                return CloseModal();

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("SelectEventCatalogSupport.Select"))
            {
                if (ExecuteBeforeActionMetaAction("Select"))
                {
                    result = SelectInternal();

                    ExecuteAfterActionMetaAction("Select");
                    #region Credit Management

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.SelectEventCatalogSupport.Select", CONTROLLER_NAME, "CommonBusiness");
                    }

                    #endregion
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Select");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);  
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);  
                }
            }

            return result;
        }

        /// <summary>
        /// Adds InitializeViewActions after the element build, which SearchEventsInternal does not
        /// call.
        /// </summary>
        protected virtual ActionResult SelectInternal()
        {
            InitializeElements();  
            InitializeViewActions();  

            return View(ViewName, Model);  
        }
        #endregion

        #region SelectEvent
        /// <summary>
        /// Target of the per-row Select links. The id is stored first so that
        /// ProcessSelectEventBoundArguments and the Internal method can read it through
        /// SelectEventEventId.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult SelectEvent(Nullable<long> eventId)
        {
        
            _selectEventEventId = eventId;
            
            // The bound-argument hook and the context URL update run only with model storage on,
            // and before the Model null check, so they also run when the action then closes the
            // modal.
            if (ModelStorageEnabled)
            {
                ProcessSelectEventBoundArguments();
                UpdateCurrentContextUrl();
            }

            if (Model == null)
                return CloseModal();

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("SelectEventCatalogSupport.SelectEvent"))
            {
                if (ExecuteBeforeActionMetaAction("SelectEvent"))
                {
                    result = SelectEventInternal();

                    ExecuteAfterActionMetaAction("SelectEvent");
                    #region Credit Management

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.SelectEventCatalogSupport.SelectEvent", CONTROLLER_NAME, "CommonBusiness");
                    }

                    #endregion
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SelectEvent");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);  
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);  
                }
            }

            return result;
        }

        /// <summary>
        /// By default it does nothing with the selected id beyond what the hooks do; it rebuilds
        /// the elements, runs InitializeViewActions and renders the view.
        /// </summary>
        protected virtual ActionResult SelectEventInternal()
        {
            InitializeElements();  
            InitializeViewActions();  

            return View(ViewName, Model);  
        }

        /// <summary>
        /// Empty by default; it is called only from SelectEvent when model storage is on, after
        /// SelectEventEventId has been set.
        /// </summary>
        protected virtual void ProcessSelectEventBoundArguments()
        {
        }
        #endregion
        #endregion

        #region All Actions On Model

        #region Cancel
        /// <summary>
        /// GET action behind the Cancel button, with the same credit and meta-action sequence as
        /// the other actions.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            if (Model == null)
                return CloseModal();

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("SelectEventCatalogSupport.Cancel"))
            {
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
                    result = CancelInternal();

                    ExecuteAfterActionMetaAction("Cancel");
                    #region Credit Management

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.SelectEventCatalogSupport.Cancel", CONTROLLER_NAME, "CommonBusiness");
                    }

                    #endregion
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);  
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);  
                }
            }

            return result;
        }

        /// <summary>
        /// Closes the modal instead of rendering the view, so a successful Cancel never rebuilds
        /// the elements.
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
            return CloseModal();
        }
        #endregion

        #region GridFoundEventsGoToPage
        
        /// <summary>
        /// Posted by the grid paginator. It skips the credit and meta-action sequence and hands the
        /// paging indices straight to the subclass. When it has to create the model, it first sets
        /// AvoidCallingInitTransaction, before InitializeModel runs.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult GridFoundEventsGoToPage(int startIdx, int endIdx, int pageNumber, Nullable<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionEditInitActionEnum> currentInitAction)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                AvoidCallingInitTransaction = true;
                InitializeModel(false);
            }

            return GridFoundEventsGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        /// <summary>
        /// Must be supplied by the subclass, which decides how the requested page of found events
        /// is loaded and rendered.
        /// </summary>
        protected abstract ActionResult GridFoundEventsGoToPageInternal(int startIdx, int endIdx, int pageNumber);

        #endregion

        #region GridFoundEventsOrderBy
        /// <summary>
        /// No model setup and no credit or meta-action checks; it just delegates to the overridable
        /// Internal method.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult GridFoundEventsOrderBy(string columnId, string sort)
        {
            return GridFoundEventsOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Returns an empty result unless overridden; the grid headers have ordering switched off
        /// in any case.
        /// </summary>
        protected virtual ActionResult GridFoundEventsOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
        #endregion
        #endregion

        /// <summary>
        /// Always true, marking this controller to the base as a support controller.
        /// </summary>
        public override bool IsSupportController { get {  return true; } }

    }
}
