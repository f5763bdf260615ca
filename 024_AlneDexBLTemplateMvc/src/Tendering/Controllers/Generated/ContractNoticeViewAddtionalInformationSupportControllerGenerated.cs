/*
 * Builds, for one modal screen, a tree of view elements and answers three GET actions that either
 * render that tree or close the modal. InitializeElements calls InitializeMainFormElement, which
 * creates the tree top-down: form, fieldset, a two-row table holding a caption label and a span
 * bound to Model.AdditionalInformation, and a button line with a Cancel button. Each Initialize
 * method builds its element only while its protected field is null, so the tree is built once per
 * controller instance until CleanElements clears every field. ViewEnvelopDoc, ViewAwardDoc and
 * Cancel share one pipeline: model check, credit check, before and after meta actions, crediting
 * on success, and a full-view fallback for non-Ajax requests.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Community.SupportData.Models;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Eauctions.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Requests;
    using Fenlalio.CommonLibrary.MvcLib.Responses;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    /// <summary>
    /// This an auto generated executing data support Controller.
    /// To extend it, please use ContractNoticeViewAddtionalInformationSupportControllerDecorator.
    /// </summary>
    public abstract class ContractNoticeViewAddtionalInformationSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {

        #region Constants and Fields

        /// <summary>
        /// The systems area name.
        /// </summary>
        private const string AREA_NAME = "Tendering";

        /// <summary>
        /// The systems controller name.
        /// </summary>
        private const string CONTROLLER_NAME = "ContractNoticeViewAddtionalInformationSupport";

        /// <summary>
        /// The unique Controller Screen Code.
        /// </summary>
        private const string SCREEN_CODE = "BusinessLine.Tendering.ContractNoticeViewAddtionalInformation";

        /// <summary>
        /// The path to the controller's main view
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/ContractNoticeView/ContractNoticeViewAddtionalInformationSupportView.aspx";

        /// <summary>
        /// The id of the envelope conatiner document to be viewed.
        /// </summary>
        private long? _viewEnvelopDocId;

        /// <summary>
        /// The id of the award container document to be viewed.
        /// </summary>
        private long? _viewAwardDocId;

        /// <summary>
        /// A list with the allowed values for the BreadCrumb.
        /// </summary>
        private List<string> availableScreenCodes;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the narrow release (e.g. APORelease) where this view is.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                // The same literal is passed as the last argument to
                // CreditManagementHelper.CreditViewAction in every action, and it begins
                // SCREEN_CODE and the label and button resource keys.
                return "BusinessLine";
            }
        }

        /// <summary>
        /// Gets the controllers area name
        /// </summary>
        public override string AreaName
        {
            get
            {
                // AREA_NAME is also the area of the Cancel button's click trigger, so changing it
                // moves that Ajax target as well.
                return AREA_NAME;
            }
        }

        /// <summary>
        /// Gets the controller name that is used in URLS (e.g. AreaController/MyActionController/MyActionName/Id)
        /// </summary>
        public override string ControllerName
        {
            get
            {
                // CONTROLLER_NAME is reused as the trigger's controller, as the prefix of every
                // credit key ("ContractNoticeViewAddtionalInformationSupport.Cancel") and as the
                // second argument to CreditViewAction.
                return CONTROLLER_NAME;
            }
        }

        /// <summary>
        /// Gets the views path to use when rendering
        /// </summary>
        public override string ViewName
        {
            get
            {
                // Every View call in this class renders this path, both on success and on the
                // non-Ajax fallback after a failed check.
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Gets the controllers Screen Definition Code
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                // ScreenCode is the first segment of each credit key built in the actions, ahead
                // of the controller and action names.
                return SCREEN_CODE;
            }
        }

        /// <summary>
        /// Gets the id of the envelope conatiner document to be viewed.
        /// </summary>
        public long? ViewEnvelopDocId
        {
            get
            {
                // ViewEnvelopDoc assigns the route id to the backing field before
                // ProcessViewEnvelopDocBoundArguments runs, so an override of that hook can read
                // it here. It is null when the request carries no id.
                return this._viewEnvelopDocId;
            }

            set
            {
                // Assigning this outside ViewEnvelopDoc has no effect inside the shown code,
                // because the action overwrites the field with the request id on each call.
                this._viewEnvelopDocId = value;
            }
        }

        /// <summary>
        /// Gets the id of the award container document to be viewed.
        /// </summary>
        public long? ViewAwardDocId
        {
            get
            {
                // ViewAwardDoc fills this value before ProcessViewAwardDocBoundArguments, in the
                // same way as the envelope id.
                return this._viewAwardDocId;
            }

            set
            {
                // ViewAwardDoc overwrites the backing field on each call, so a value set here
                // lasts only until the next ViewAwardDoc request.
                this._viewAwardDocId = value;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the screen codes that are allowed for the BreadCrumb
        /// </summary>
        /// <returns>The list of allowed screen codes</returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is built on the first call and cached in the field, so every later call
            // returns that same instance; a caller that adds or removes entries changes what later
            // calls return.
            if (this.availableScreenCodes == null)
            {
                // The four codes are added in a fixed order, and the list is neither sorted nor
                // checked for duplicates.
                this.availableScreenCodes = new List<string>();
                this.availableScreenCodes.Add(@"BusinessLine.Tendering.ContractNoticeManagement");
                this.availableScreenCodes.Add(@"BusinessLine.Tendering.Marketplace");
                this.availableScreenCodes.Add(@"Marketplace.Common.WorkArea");
                this.availableScreenCodes.Add(@"BusinessLine.Tendering.ContractNoticeView");
            }

            // Returns the cached list itself rather than a copy.
            return this.availableScreenCodes;
        }

        #endregion

        /// <summary>
        /// This method returns the value indicating, if the access layer validation should be disabled or not.
        /// This method is supposed to be overridden and allow for returning a custom (client) value for current operation.
        /// </summary>
        /// <returns>Incoming boolean value</returns>
        protected override bool DisableAccessValidation()
        {
            // Returns a constant true on every call, with no dependence on the operation; a
            // derived controller that needs validation for some operations must override this
            // method.
            return true;
        }

        #region frmMainForm

        /// <summary>
        /// Initializes the elements for the frmMainForm element
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
           // The guard makes the call idempotent: a second InitializeElements on the same instance
           // leaves the existing tree in place, and the ViewData entry is not reassigned.
           if (this._frmMainForm == null)
           {
                // The form is assigned to its field before its children are built, because each
                // child reads _frmMainForm as its ParentElement at creation. Calling
                // InitializeAddtionalInformationSectionElement first would leave that parent null.
                this._frmMainForm = new MVCViewForm(null) { Controller = this, Id = "frmMainForm" };

            //frmMainForm Children
                           
            // create children list
            this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // A child is added to the collection only after its own initializer has run, so the
            // fieldset and its whole subtree exist when added.
            this.InitializeAddtionalInformationSectionElement();
            this._frmMainForm.ChildElements.Add(this._fdsAddtionalInformationSection);
            // Publishes the root element to the view under the key "frmMainForm". This happens
            // only when the form is first built in this instance.
            this.ViewData["frmMainForm"] = this._frmMainForm;
           }
        }

        #endregion

        #region fdsAddtionalInformationSection

        /// <summary>
        /// Initializes the elements for the fdsAddtionalInformationSection element
        /// </summary>
        public virtual void InitializeAddtionalInformationSectionElement()
        {
           // This element is skipped if it already exists, even when its parent form was rebuilt;
           // CleanElements clears all fields together to avoid that mismatch.
           if (this._fdsAddtionalInformationSection == null)
           {
                // ParentElement takes the current _frmMainForm, so this method must run after the
                // form has been created.
                this._fdsAddtionalInformationSection = new MVCViewFieldSet(null) { Controller = this, Id = "fdsAddtionalInformationSection", ParentElement = this._frmMainForm };

            //fdsAddtionalInformationSection Children
                                           
            // create children list
            this._fdsAddtionalInformationSection.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The table is added before the button div, and that order is the order in which the
            // children are stored.
            this.InitializeAddtionalInformationSectionTableNewDocElement();
            this._fdsAddtionalInformationSection.ChildElements.Add(this._fdsAddtionalInformationSectionTblTableNewDoc);
            // Builds the div that holds the Cancel button and adds it to the fieldset.
            this.InitializeAddtionalInformationSectionButtonsElement();
            this._fdsAddtionalInformationSection.ChildElements.Add(this._fdsAddtionalInformationSectionDivButtons);
           }
        }

        #endregion

        #region fdsAddtionalInformationSection_tblTableNewDoc

        /// <summary>
        /// Initializes the elements for the fdsAddtionalInformationSection_tblTableNewDoc element
        /// </summary>
        public virtual void InitializeAddtionalInformationSectionTableNewDocElement()
        {
           // The guard keeps this table, its rows and their cells from being rebuilt while the
           // field is set.
           if (this._fdsAddtionalInformationSectionTblTableNewDoc == null)
           {
                // The table is created at 100% width, with its parent taken from the fieldset
                // field already set by the caller.
                this._fdsAddtionalInformationSectionTblTableNewDoc = new MVCViewTable(null) { Controller = this, Id = "fdsAddtionalInformationSection_tblTableNewDoc", Width = new System.Web.UI.WebControls.Unit("100%"), ParentElement = this._fdsAddtionalInformationSection };

            //fdsAddtionalInformationSection_tblTableNewDoc Children
                                           
            // create children list
            this._fdsAddtionalInformationSectionTblTableNewDoc.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Row 1 holds the caption label and row 2 holds the bound text, added in that order.
            this.InitializeAddtionalInformationSectionTableNewDocRow1Element();
            this._fdsAddtionalInformationSectionTblTableNewDoc.ChildElements.Add(this._fdsAddtionalInformationSectionTblTableNewDocTrRow1);
            this.InitializeAddtionalInformationSectionTableNewDocRow2Element();
            this._fdsAddtionalInformationSectionTblTableNewDoc.ChildElements.Add(this._fdsAddtionalInformationSectionTblTableNewDocTrRow2);
           }
        }

        #endregion

        #region fdsAddtionalInformationSection_tblTableNewDoc_trRow1

        /// <summary>
        /// Initializes the elements for the fdsAddtionalInformationSection_tblTableNewDoc_trRow1 element
        /// </summary>
        public virtual void InitializeAddtionalInformationSectionTableNewDocRow1Element()
        {
           // Rows keep their cells in a Cells collection rather than ChildElements, which is why
           // this initializer fills a different collection from the others.
           if (this._fdsAddtionalInformationSectionTblTableNewDocTrRow1 == null)
           {
                // The row's parent is the table field, so this must be called from the table
                // initializer after the table exists.
                this._fdsAddtionalInformationSectionTblTableNewDocTrRow1 = new MVCViewTableRow(null) { Controller = this, Id = "fdsAddtionalInformationSection_tblTableNewDoc_trRow1", ParentElement = this._fdsAddtionalInformationSectionTblTableNewDoc };


                                           
            // create children list
            this._fdsAddtionalInformationSectionTblTableNewDocTrRow1.Cells = new MVCViewTableCellCollection();
            // Row 1 gets one cell, which holds the label.
            this.InitializeAddtionalInformationSectionTableNewDocRow1Cell1Element();
            this._fdsAddtionalInformationSectionTblTableNewDocTrRow1.Cells.Add(this._fdsAddtionalInformationSectionTblTableNewDocTrRow1TdCell1);
           }
        }

        #endregion

        #region fdsAddtionalInformationSection_tblTableNewDoc_trRow1_tdCell1

        /// <summary>
        /// Initializes the elements for the fdsAddtionalInformationSection_tblTableNewDoc_trRow1_tdCell1 element
        /// </summary>
        public virtual void InitializeAddtionalInformationSectionTableNewDocRow1Cell1Element()
        {
           // The cell is built only once per instance, like the other elements.
           if (this._fdsAddtionalInformationSectionTblTableNewDocTrRow1TdCell1 == null)
           {
                // The cell gets CssClass "Label"; its row-2 counterpart uses "Field", so the
                // caption and the value are styled differently.
                this._fdsAddtionalInformationSectionTblTableNewDocTrRow1TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "fdsAddtionalInformationSection_tblTableNewDoc_trRow1_tdCell1", CssClass = "Label", ParentElement = this._fdsAddtionalInformationSectionTblTableNewDocTrRow1 };

            //fdsAddtionalInformationSection_tblTableNewDoc_trRow1_tdCell1 Children
                                           
            // create children list
            this._fdsAddtionalInformationSectionTblTableNewDocTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The caption label is created inside this cell and added as its only child.
            this.InitializeAddtionalInformationGenElement();
            this._fdsAddtionalInformationSectionTblTableNewDocTrRow1TdCell1.ChildElements.Add(this._lblAddtionalInformationGen);
           }
        }

        #endregion

        #region lblAddtionalInformationGen

        /// <summary>
        /// Initializes the elements for the lblAddtionalInformationGen element
        /// </summary>
        public virtual void InitializeAddtionalInformationGenElement()
        {
           // The label is created once; the same wrapper instance serves as HelpText, Title and
           // Text.
           if (this._lblAddtionalInformationGen == null)
           {
                // The fixed caption text is used as the fallback, while the constructor argument
                // passes a resource key built from SCREEN_CODE plus the element id.
                var generatedTextvalue34 = new StringValueWrapper("Addtional Information");
                // Because one wrapper is shared, whatever later changes that wrapper affects the
                // help text, the title and the visible text together.
                this._lblAddtionalInformationGen = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeViewAddtionalInformation.lblAddtionalInformationGen") { Controller = this, Id = "lblAddtionalInformationGen", ParentElement = this._fdsAddtionalInformationSectionTblTableNewDocTrRow1TdCell1, HelpText = generatedTextvalue34, Title = generatedTextvalue34, Text = generatedTextvalue34 };

            // The sentence-values attribute is written only when Text is a
            // StringFormatValueWrapper; otherwise the label carries no data-sentencevalues
            // attribute.
            if (this._lblAddtionalInformationGen.Text is StringFormatValueWrapper)
            {
                var sentenceValues35 = new List<object>();
                var formatText35 = this._lblAddtionalInformationGen.Text as StringFormatValueWrapper;
                // Each format value becomes one entry, in order, with an empty Text. A value
                // without HasValue becomes an empty string, so values [x, unset] give [{Text:"",
                // Value:x}, {Text:"", Value:""}].
                foreach (var sentenceValue35 in formatText35.Values)
                {
                    sentenceValues35.Add(new { Text = string.Empty, Value = sentenceValue35.HasValue ? sentenceValue35.Value : string.Empty });
                }

                // The entries are serialized with JsonHelper into the label's data-sentencevalues
                // attribute.
                this._lblAddtionalInformationGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues35);
            }
           }
        }

        #endregion

        #region fdsAddtionalInformationSection_tblTableNewDoc_trRow2

        /// <summary>
        /// Initializes the elements for the fdsAddtionalInformationSection_tblTableNewDoc_trRow2 element
        /// </summary>
        public virtual void InitializeAddtionalInformationSectionTableNewDocRow2Element()
        {
           // Same lazy pattern as row 1; this row holds the cell with the bound text.
           if (this._fdsAddtionalInformationSectionTblTableNewDocTrRow2 == null)
           {
                // The row's parent is the same table field as row 1.
                this._fdsAddtionalInformationSectionTblTableNewDocTrRow2 = new MVCViewTableRow(null) { Controller = this, Id = "fdsAddtionalInformationSection_tblTableNewDoc_trRow2", ParentElement = this._fdsAddtionalInformationSectionTblTableNewDoc };


                                           
            // create children list
            this._fdsAddtionalInformationSectionTblTableNewDocTrRow2.Cells = new MVCViewTableCellCollection();
            // Row 2 gets one cell, which holds the bound span.
            this.InitializeAddtionalInformationSectionTableNewDocRow2Cell2Element();
            this._fdsAddtionalInformationSectionTblTableNewDocTrRow2.Cells.Add(this._fdsAddtionalInformationSectionTblTableNewDocTrRow2TdCell2);
           }
        }

        #endregion

        #region fdsAddtionalInformationSection_tblTableNewDoc_trRow2_tdCell2

        /// <summary>
        /// Initializes the elements for the fdsAddtionalInformationSection_tblTableNewDoc_trRow2_tdCell2 element
        /// </summary>
        public virtual void InitializeAddtionalInformationSectionTableNewDocRow2Cell2Element()
        {
           // The cell is created once and reused until CleanElements clears it.
           if (this._fdsAddtionalInformationSectionTblTableNewDocTrRow2TdCell2 == null)
           {
                // CssClass "Field" marks this as the value cell, matching the "Label" cell of row
                // 1.
                this._fdsAddtionalInformationSectionTblTableNewDocTrRow2TdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "fdsAddtionalInformationSection_tblTableNewDoc_trRow2_tdCell2", CssClass = "Field", ParentElement = this._fdsAddtionalInformationSectionTblTableNewDocTrRow2 };

            //fdsAddtionalInformationSection_tblTableNewDoc_trRow2_tdCell2 Children
                                           
            // create children list
            this._fdsAddtionalInformationSectionTblTableNewDocTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The span is initialized inside this cell and added as its only child.
            this.InitializetxtDescriptionElement();
            this._fdsAddtionalInformationSectionTblTableNewDocTrRow2TdCell2.ChildElements.Add(this._spntxtDescription);
           }
        }

        #endregion

        #region spntxtDescription

        /// <summary>
        /// Initializes the elements for the spntxtDescription element
        ///
        /// SP - Span elements contain a single value that must be set on the ValueNode property.
        /// The default ValueNode uses the Text property.
        /// </summary>
        public virtual void InitializetxtDescriptionElement()
        {
           // Unlike the label, the span reads live model data, so this must run after Model has
           // been set.
           if (this._spntxtDescription == null)
           {
                // ValueNode is a lambda, so it reads Model.AdditionalInformation whenever it is
                // called, not once at build time.
                this._spntxtDescription = new MVCViewSpan(null) { Controller = this, Id = "spntxtDescription", ValueNode = () => this.Model.AdditionalInformation, Width = new System.Web.UI.WebControls.Unit("100%"), ParentElement = this._fdsAddtionalInformationSectionTblTableNewDocTrRow2TdCell2 };

            
            // Text is set to the model node only when that node has a value; otherwise it is
            // explicitly null.
            this._spntxtDescription.Text = this.Model.AdditionalInformation.HasValue ? this.Model.AdditionalInformation : null;
            // This block writes data-sentencevalues only when the model text is a
            // StringFormatValueWrapper, with the same mapping as for the label.
            if (this._spntxtDescription.Text is StringFormatValueWrapper)
            {
                var sentenceValues36 = new List<object>();
                var formatText36 = this._spntxtDescription.Text as StringFormatValueWrapper;
                foreach (var sentenceValue36 in formatText36.Values)
                {
                    // Unset format values become empty strings, so the entry count always equals
                    // the number of format values.
                    sentenceValues36.Add(new { Text = string.Empty, Value = sentenceValue36.HasValue ? sentenceValue36.Value : string.Empty });
                }

                // The JSON goes into the span's own attribute, separate from the label's.
                this._spntxtDescription.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues36);
            }
            
            // The node gets an identifier only when it is not null and IsEnabled is true; a
            // disabled node keeps whatever NodeId it already had.
            if (!object.ReferenceEquals(this.Model.AdditionalInformation, null) && this.Model.AdditionalInformation.IsEnabled)
            {
                // The identifier is built from the model node itself and then named after the span
                // id, which links the node to this element.
                var valueNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.AdditionalInformation);
                valueNodeIdentifier.Name = "spntxtDescription";
                this.Model.AdditionalInformation.NodeId = valueNodeIdentifier;
            }
           }
        }

        #endregion

        #region fdsAddtionalInformationSection_divButtons

        /// <summary>
        /// Initializes the elements for the fdsAddtionalInformationSection_divButtons element
        /// </summary>
        public virtual void InitializeAddtionalInformationSectionButtonsElement()
        {
           // The button line is built once, and its parent is the fieldset field.
           if (this._fdsAddtionalInformationSectionDivButtons == null)
           {
                // CssClass "FenlalioButtonLine" is the class set on this container; the button
                // inherits no other layout from this method.
                this._fdsAddtionalInformationSectionDivButtons = new MVCViewDiv(null) { Controller = this, Id = "fdsAddtionalInformationSection_divButtons", CssClass = "FenlalioButtonLine", ParentElement = this._fdsAddtionalInformationSection };

            //fdsAddtionalInformationSection_divButtons Children
                                           
            // create children list
            this._fdsAddtionalInformationSectionDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The Cancel button is the only child of this div.
            this.InitializeCancelGenElement();
            this._fdsAddtionalInformationSectionDivButtons.ChildElements.Add(this._btnCancelGen);
           }
        }

        #endregion

        #region btnCancelGen

        /// <summary>
        /// Initializes the elements for the btnCancelGen element
        /// </summary>
        public virtual void InitializeCancelGenElement()
        {
           // The button and its click trigger are created together, so the trigger is added only
           // once per instance.
           if (this._btnCancelGen == null)
           {
                // The literal "Cancel" is the fallback text; the resource key passed to the
                // constructor is SCREEN_CODE plus ".btnCancelGen".
                var generatedTextvalue37 = new StringValueWrapper("Cancel");
                this._btnCancelGen = new MVCViewButton("BusinessLine.Tendering.ContractNoticeViewAddtionalInformation.btnCancelGen") { Controller = this, Id = "btnCancelGen", ParentElement = this._fdsAddtionalInformationSectionDivButtons, HelpText = generatedTextvalue37, Title = generatedTextvalue37, Text = generatedTextvalue37 };

            // As with the label, data-sentencevalues is written only for a
            // StringFormatValueWrapper text.
            if (this._btnCancelGen.Text is StringFormatValueWrapper)
            {
                var sentenceValues38 = new List<object>();
                var formatText38 = this._btnCancelGen.Text as StringFormatValueWrapper;
                foreach (var sentenceValue38 in formatText38.Values)
                {
                    // Each unset format value becomes an empty string, in the order of the format
                    // values.
                    sentenceValues38.Add(new { Text = string.Empty, Value = sentenceValue38.HasValue ? sentenceValue38.Value : string.Empty });
                }

                // The serialized entries go into the button's data-sentencevalues attribute.
                this._btnCancelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues38);
            }

            //OnClick actions
            this._btnCancelGen.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = CONTROLLER_NAME,

                ActionName = "Cancel",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
            });
            // The click trigger above is an Ajax GET to
            // Tendering/ContractNoticeViewAddtionalInformationSupport/Cancel that blocks the form
            // while it runs. The configuration key passed here is the same string that Cancel uses
            // for its credit check.
            this.GetServiceActionConfiguration(new string[]{"ContractNoticeViewAddtionalInformationSupport.Cancel"}, this._btnCancelGen);
           }
        }

        #endregion


        #region Mandatory Controller Methods

        /// <summary>
        /// Initializes the elements for this controller using the framework API
        /// </summary>
        public override void InitializeElements()
        {
            // The base initialization runs first, then the form tree, then the
            // OnAfterInitializeElements callback, so the callback sees every element already
            // built.
            base.InitializeElements();

            // main form element
            this.InitializeMainFormElement();

            //Invoke callback method after controller is initialized
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Nulls all elements to clean memory
        /// </summary>
        protected virtual void CleanElements()
        {
            // Every element field is set to null, so the next InitializeElements rebuilds the
            // whole tree. Clearing only some of them would pair new parents with old children
            // whose ParentElement still points to discarded elements.
            this._frmMainForm = null;
            this._fdsAddtionalInformationSection = null;
            this._fdsAddtionalInformationSectionTblTableNewDoc = null;
            this._fdsAddtionalInformationSectionTblTableNewDocTrRow1 = null;
            this._fdsAddtionalInformationSectionTblTableNewDocTrRow1TdCell1 = null;
            this._lblAddtionalInformationGen = null;
            this._fdsAddtionalInformationSectionTblTableNewDocTrRow2 = null;
            this._fdsAddtionalInformationSectionTblTableNewDocTrRow2TdCell2 = null;
            this._spntxtDescription = null;
            this._fdsAddtionalInformationSectionDivButtons = null;
            this._btnCancelGen = null;
        }

        /// <summary>
        /// Sets model default values if values don't exist
        /// </summary>
        protected override void SetModelDefaultValues()
        {
                // Each default is applied only when the model value has no value, so values
                // already present are never overwritten.
                if (!this.Model.CanReadContractNotice.HasValue)
                {
                    this.Model.CanReadContractNotice.Value = true;
                }

                if (!this.Model.HasDocsToDeliverOnReply.HasValue)
                {
                    this.Model.HasDocsToDeliverOnReply.Value = false;
                }

                // Paging defaults start at page 0 with the first index at 1.
                if (!this.Model.InterestedListToPublishPageNumber.HasValue)
                {
                    this.Model.InterestedListToPublishPageNumber.Value = 0;
                }

                if (!this.Model.IsExportableToExcel.HasValue)
                {
                    this.Model.IsExportableToExcel.Value = true;
                }

                // A missing DefaultGridDatasourceSize setting makes int.Parse throw
                // ArgumentNullException, and a non-numeric one throws FormatException. With "20",
                // the defaults are start 1 and end 20.
                if (!this.Model.InterestedListToPublishEndIdx.HasValue)
                {
                    this.Model.InterestedListToPublishEndIdx.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
                }

                if (!this.Model.InterestedListToPublishStartIdx.HasValue)
                {
                    this.Model.InterestedListToPublishStartIdx.Value = 1;
                }
        }

        #endregion

        #region Mandatory Overridables

        /// <summary>
        /// Initializes the models' attributes - including value instatiation and validation attributes
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Unlike the defaults, these assignments run unconditionally and replace any existing
            // value with a new instance.
            this.Model.InterestStepMetaData.Value = new StepMetaDataModel();
            this.Model.CurrentBiddersRepliesList.Value = new ProcedureBiddersRepliesListModel();
            // A NodeBase collection gets InitializeChildNodes right after creation, so its child
            // nodes are ready before anything reads them.
            this.Model.BuyerDossierCommercialAgreements.Value = new NodeBase<CommercialAgreementItemModelValueNode>();
            this.Model.BuyerDossierCommercialAgreements.Value.InitializeChildNodes();
            this.Model.CurrentPublishedInterestedList.Value = new PublishedProcedureInterestedListModel();
            // This follows the same create-then-InitializeChildNodes order as the commercial
            // agreements collection.
            this.Model.CurrentPublishedInterestedListItems.Value = new NodeBase<GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNode>();
            this.Model.CurrentPublishedInterestedListItems.Value.InitializeChildNodes();
            this.Model.FinancialSettingsDoc.Value = new DocumentModel();
            // The three location selections each receive their own new StringValueNode rather than
            // a shared one.
            this.Model.AdditionalLocationSelectedCountry.Value = new StringValueNode();
            this.Model.AdditionalLocationSelectedState.Value = new StringValueNode();
            this.Model.AdditionalLocationSelectedProvince.Value = new StringValueNode();
            this.Model.CurrentEAuctionRequest.Value = new EAuctionRequestModel();
        }

        #endregion

        #region UI Methods

        /// <summary>
        /// Fills model with form values.
        /// </summary>
        /// <param name="frmData">The raw form data</param>
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {
            //no form fields
        }

        #region Referential integrity

        //no referential fields

        #endregion

        #region Extensible attributes

        //no extensible attribute fields

        #endregion

        #endregion

        /// <summary>
        /// Updates the version norm for form fields
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
            //no form fields
        }

        /// <summary>
        /// Updates extensible attributes for form fields
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
            //no extensible attribute fields
        }

        #region Actions

        #region ViewEnvelopDoc

        /// <summary>
        /// Handles the HTTP Get Request for action ViewEnvelopDoc
        /// </summary>
        /// <param name="id">The envelop document id.</param>
        /// <returns>The Action Result</returns>
        [HttpGet]
        public ActionResult ViewEnvelopDoc(long? id)
        {
            // The id is stored before any check, so it is kept even when the model is null and the
            // modal closes.
            this._viewEnvelopDocId = id;

            // The bound-argument hook and the context URL update run only when ModelStorageEnabled
            // is true.
            if (this.ModelStorageEnabled)
            {
                this.ProcessViewEnvelopDocBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            // With no model the action returns CloseModal before the credit check, so nothing is
            // credited.
            if (this.Model == null)
            {
                return this.CloseModal();
            }
                    
            // EmptyResult is returned when a check fails on an Ajax request; the failure message
            // is still added.
            ActionResult actionResult = new EmptyResult();
            // The credit key is "ContractNoticeViewAddtionalInformationSupport.ViewEnvelopDoc".
            if (this.HasCreditsToPerformAction(CONTROLLER_NAME + ".ViewEnvelopDoc"))
            {
                // A false result from the before meta action skips the internal logic, the after
                // meta action and the crediting.
                if (this.ExecuteBeforeActionMetaAction("ViewEnvelopDoc"))
                {
                    actionResult = ViewEnvelopDocInternal();
                    // The after meta action runs before the success check, so it runs whether or
                    // not the action succeeded.
                    this.ExecuteAfterActionMetaAction("ViewEnvelopDoc");
                    if (this.IsActionSuccesful())
                    {
                        // The credited key joins ScreenCode, controller and action:
                        // "BusinessLine.Tendering.ContractNoticeViewAddtionalInformation.ContractNoticeViewAddtionalInformationSupport.ViewEnvelopDoc".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + "." + CONTROLLER_NAME + ".ViewEnvelopDoc", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ViewEnvelopDoc");
                    // Only a non-Ajax request re-renders the full view, which builds the elements
                    // so the message can be shown.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // A request without credits gets a message and, if not Ajax, the same full-view
                // fallback.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = this.View(this.ViewName, this.Model);
                }
            }

            // This is the internal result, a rendered fallback view, or EmptyResult.
            return actionResult;
        }

        /// <summary>
        /// Does real business logic for handling action ViewEnvelopDoc
        /// </summary>
        /// <returns>ActionResult</returns>
        protected virtual ActionResult ViewEnvelopDocInternal()
        {
            // Elements are built before the view actions are initialized, and both happen before
            // the view is rendered.
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// This method processes the incomming arguments allowing for loading data for bound fields and labels based on the given identifiers.
        /// </summary>
        protected virtual void ProcessViewEnvelopDocBoundArguments()
        {
        }

        #endregion

        #region ViewAwardDoc

        /// <summary>
        /// Handles the HTTP Get Request for action ViewAwardDoc
        /// </summary>
        /// <param name="id">The award container document id.</param>
        /// <returns>The Action Result</returns>
        [HttpGet]
        public ActionResult ViewAwardDoc(long? id)
        {
            // Same pipeline as ViewEnvelopDoc, keyed by "ViewAwardDoc"; the id goes into
            // _viewAwardDocId first.
            this._viewAwardDocId = id;

            if (this.ModelStorageEnabled)
            {
                // This action runs its own hook, which is empty by default.
                this.ProcessViewAwardDocBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            // A null model closes the modal before the credit check.
            if (this.Model == null)
            {
                return this.CloseModal();
            }
                    
            ActionResult actionResult = new EmptyResult();
            // The credit key is "ContractNoticeViewAddtionalInformationSupport.ViewAwardDoc".
            if (this.HasCreditsToPerformAction(CONTROLLER_NAME + ".ViewAwardDoc"))
            {
                if (this.ExecuteBeforeActionMetaAction("ViewAwardDoc"))
                {
                    actionResult = ViewAwardDocInternal();
                    // The after meta action runs regardless of success, as in ViewEnvelopDoc.
                    this.ExecuteAfterActionMetaAction("ViewAwardDoc");
                    if (this.IsActionSuccesful())
                    {
                        // Crediting happens only when IsActionSuccesful is true.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + "." + CONTROLLER_NAME + ".ViewAwardDoc", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // After the failure message is added, a non-Ajax request renders the full view
                    // and an Ajax request returns EmptyResult.
                    this.AddExecuteBeforeActionFailedMessage("ViewAwardDoc");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Without credits, the message is added and the fallback follows the same Ajax
                // rule.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = this.View(this.ViewName, this.Model);
                }
            }

            return actionResult;
        }

        /// <summary>
        /// Does real business logic for handling action ViewAwardDoc
        /// </summary>
        /// <returns>ActionResult</returns>
        protected virtual ActionResult ViewAwardDocInternal()
        {
            // This renders the same view as ViewEnvelopDocInternal; only the stored id differs.
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// This method processes the incomming arguments allowing for loading data for bound fields and labels based on the given identifiers.
        /// </summary>
        protected virtual void ProcessViewAwardDocBoundArguments()
        {
        }

        #endregion

        #region Cancel

        /// <summary>
        /// Handles the HTTP Get Request for action Cancel
        /// </summary>
        /// <returns>The Action Result</returns>
        [HttpGet]
        public ActionResult Cancel()
        {
            // Cancel takes no id and skips the ModelStorageEnabled hook and the URL update, so it
            // goes straight to the model check.
            if (this.Model == null)
            {
                return this.CloseModal();
            }
                    
            ActionResult actionResult = new EmptyResult();
            // The credit key "ContractNoticeViewAddtionalInformationSupport.Cancel" matches the
            // key passed to GetServiceActionConfiguration for the button.
            if (this.HasCreditsToPerformAction(CONTROLLER_NAME + ".Cancel"))
            {
                if (this.ExecuteBeforeActionMetaAction("Cancel"))
                {
                    // On success the result is a modal close, not a rendered view.
                    actionResult = CancelInternal();
                    this.ExecuteAfterActionMetaAction("Cancel");
                    if (this.IsActionSuccesful())
                    {
                        // A successful Cancel is credited under ScreenCode plus
                        // ".ContractNoticeViewAddtionalInformationSupport.Cancel".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + "." + CONTROLLER_NAME + ".Cancel", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!Request.IsAjaxRequest())
                    {
                        // On a failed before meta action in a non-Ajax request, the full view is
                        // rendered instead of closing the modal.
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    // Without credits, a non-Ajax Cancel also renders the view instead of closing
                    // the modal.
                    this.InitializeElements();
                    actionResult = this.View(this.ViewName, this.Model);
                }
            }

            return actionResult;
        }

        /// <summary>
        /// Does real business logic for handling action Cancel
        /// </summary>
        /// <returns>ActionResult</returns>
        protected virtual ActionResult CancelInternal()
        {
            // Returns CloseModal without touching the model or elements; the checks above run
            // before this.
            return this.CloseModal();
        }

        #endregion

        #endregion

        public override bool IsSupportController
        {
            get
            {
                // A constant true that marks this controller as a support controller for the base
                // class.
                return true;
            }
        }

        #region Protected fields

        /// <summary>
        /// The root of the element tree; after the first build it is also the object stored in
        /// ViewData["frmMainForm"].
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsAddtionalInformationSection;

        /// <summary>
        /// A 100%-wide table with two rows, caption and value.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsAddtionalInformationSectionTblTableNewDoc;

        /// <summary>
        /// Row 1 keeps its single label cell in Cells.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsAddtionalInformationSectionTblTableNewDocTrRow1;

        /// <summary>
        /// The caption cell, styled "Label".
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAddtionalInformationSectionTblTableNewDocTrRow1TdCell1;

        /// <summary> Header explaining that Addtional Information is the content.</summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblAddtionalInformationGen;

        /// <summary>
        /// Row 2 keeps its single value cell in Cells.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsAddtionalInformationSectionTblTableNewDocTrRow2;

        /// <summary>
        /// The value cell, styled "Field"; it holds the bound span.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAddtionalInformationSectionTblTableNewDocTrRow2TdCell2;

        /// <summary>Addtional Information to contract notice published.</summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spntxtDescription;
        /// <summary>
        /// The button container, whose only child is _btnCancelGen.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _fdsAddtionalInformationSectionDivButtons;

        /// <summary>Generic button to go back.</summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancelGen;
        #endregion
    }
}
