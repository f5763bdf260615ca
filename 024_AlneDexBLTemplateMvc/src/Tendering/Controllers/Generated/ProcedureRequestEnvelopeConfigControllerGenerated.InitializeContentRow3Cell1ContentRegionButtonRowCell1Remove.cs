#pragma warning disable 1591

using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller <see cref="ProcedureRequestEnvelopeConfigController" /> for area Tendering.
    /// <para />
    /// This class is and should remain abstract, <see cref="ProcedureRequestEnvelopeConfigController" /> is the concrete class to 
    /// be used by the MVC Framework.
    /// This class contains base methods to aid in the declaration and definition of the UI and of the behavior of the
    /// controller and contains likewise a model specialized at compile time for this controller, <see cref="ProcedureRequestEnvelopeConfigModel" />.
    /// </summary>
    public abstract partial class ProcedureRequestEnvelopeConfigControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestEnvelopeConfigModel>
    {
        /// <summary>
        /// Initializes the element <see cref="MVCViewDiv" />.
        /// </summary>
        /// <returns><see cref="MVCViewDiv" />.</returns>
        /// <Summary>
        /// The parent of the element is element tblEnvelopeItemTrRow2Col1ContentRegionButtonRowCol1RemoveElement_1.
        /// </Summary>/// <SummaryAdditionalRemarks>
        /// It is a generated Div element from generated division between buttons.
        /// </SummaryAdditionalRemarks>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeEnvelopeItemRow2Cell1EnvelopeContentRow3Cell1ContentRegionButtonRowCell1RemoveElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModelValueNode item, int rowIdxEnvelopes)
        {
            // Builds the button strip for one envelope's content region, holding "Remove selected
            // content" and "Add content to envelope". A new instance is built on every call and is
            // not cached, so each row of the envelopes repeater gets its own strip.
            // rowIdxEnvelopes goes into every generated id, so two rows with the same index would
            // produce duplicate DOM ids.
            var elementDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv
            {
                Controller = this,
                Id = string.Format("tblEnvelopeItem_{0}_trRow2_tdCell1_tblEnvelopeContent_trRow3_tdCell1_tblContentRegion_trButtonRow_tdCell1_divRemove", rowIdxEnvelopes),
                CssClass = "FenlalioButtonLine",
                ParentElement = parent
            };

            elementDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

            // The children are added in this order, remove first and add second, and that order is
            // the left-to-right order they render in.
            var elementButtonRemove = InitializeRemoveContentElement(elementDiv, item, rowIdxEnvelopes);
            elementDiv.ChildElements.Add(elementButtonRemove);
            var elementBtnAdd = InitializeAddContentToEnvelopeGenElement(elementDiv, item, rowIdxEnvelopes);
            elementDiv.ChildElements.Add(elementBtnAdd);
            return elementDiv;
        }

        /// <summary>
        /// Initializes the Button element <see cref="MVCViewButton" />.
        /// <para />/// Remove Selected Content.
        /// </summary>
        /// <returns><see cref="MVCViewButton" />.</returns>
        /// <Summary>
        /// The parent of the element is element tblEnvelopeItemTrRow2Col1ContentRegionButtonRowCol1RemoveElement_1.
        /// </Summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton InitializeRemoveContentElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModelValueNode item, int rowIdxEnvelopes)
        {
            var sentence_Remove_selected_content = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Remove selected content");
            // The id carries the row index, so row 2 gives "btnRemoveContent_2". This must match
            // the row suffix used for grdContentList below, otherwise the button would read the
            // selection of another envelope's grid.
            var elementButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ProcedureRequestEnvelopeConfig.btnRemoveContent@")
            {
                Controller = this,
                Id = string.Format("btnRemoveContent_{0}", rowIdxEnvelopes),
                IsEnabled = this.Model.Envelopes.IsEnabled,
                ParentElement = parent,
                HelpText = sentence_Remove_selected_content,
                Title = sentence_Remove_selected_content,
                Text = sentence_Remove_selected_content,
            };
            // The branch only runs when Text is a format wrapper. Here Text is a plain
            // StringValueWrapper, so the branch is skipped, but it is kept so that swapping in a
            // formatted sentence still emits its values. Values that have no value are serialized
            // as an empty string rather than null.
            if (elementButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> values = new List<object>();
                var adaptativeElement = elementButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var valueWrapper in adaptativeElement.Values)
                {
                    values.Add(new { Key = "", Value = valueWrapper.HasValue ? valueWrapper.Value : "" });
                }
                // Each entry has an empty Key, so the client receives the values by position only.
                // For two values the attribute holds a JSON array of two objects, e.g.
                // [{"Key":"","Value":"a"},{"Key":"","Value":"b"}].
                elementButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
            // OnClicked Event.
            elementButton.OnClick.Add(
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureRequestEnvelopeConfig",
                    ActionName = "RemoveSelectedContent",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "grdContentListSelection",
                            Value = 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue
                                {
                                    GridId = this.GetId(string.Format("grdContentList_{0}", rowIdxEnvelopes)),
                                    MultiSelection = true
                                }
                        }, 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "envelopeId",
                            Value = item.Value.Id,
                        }, 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "envelopeIndex",
                            Value = item.Value.Index,
                        }
                    ), 
                });
            // <Sumary>
            // We need to add the service in order to load the metadata information.
            // </Sumary>
            this.GetServiceActionConfiguration(new[]
                 {"ProcedureRequestEnvelopeConfig.RemoveSelectedContent"},
            elementButton);
            // The trigger posts with BlockForm over Ajax, sending the multi-selected rows of this
            // envelope's grid together with the envelope id and index.
            // GetServiceActionConfiguration attaches the metadata of the RemoveSelectedContent
            // service action to this button. It is called after the trigger has been added.
            return elementButton;
        }

        /// <summary>
        /// Initializes the Button element <see cref="MVCViewButton" />.
        /// <para />/// Add content to envelope.
        /// </summary>
        /// <returns><see cref="MVCViewButton" />.</returns>
        /// <Summary>
        /// The parent of the element is element tblEnvelopeItemTrRow2Col1ContentRegionButtonRowCol1RemoveElement_1.
        /// </Summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton InitializeAddContentToEnvelopeGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModelValueNode item, int rowIdxEnvelopes)
        {
            var sentence_Add_content_to_envelope = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Add content to envelope");
            // The add button shares IsEnabled with the remove button through
            // Model.Envelopes.IsEnabled, so both buttons are enabled or disabled together for
            // every row. The ids differ only by the row index, e.g.
            // "btnAddContentToEnvelopeGen_0".
            var elementButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ProcedureRequestEnvelopeConfig.btnAddContentToEnvelopeGen@")
            {
                Controller = this,
                Id = string.Format("btnAddContentToEnvelopeGen_{0}", rowIdxEnvelopes),
                IsEnabled = this.Model.Envelopes.IsEnabled,
                ParentElement = parent,
                HelpText = sentence_Add_content_to_envelope,
                Title = sentence_Add_content_to_envelope,
                Text = sentence_Add_content_to_envelope,
            };
            if (elementButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> values = new List<object>();
                var adaptativeElement = elementButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var valueWrapper in adaptativeElement.Values)
                {
                    values.Add(new { Key = "", Value = valueWrapper.HasValue ? valueWrapper.Value : "" });
                }
                elementButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
            // OnClicked Event.
            elementButton.OnClick.Add(
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenNewModalSupportViewTrigger()
                {
                    ModalDialogId = "RequestEnvelopeContentEditModal",
                    DialogHeight = 500,
                    DialogWidth = 750,
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = AREA_NAME,
                    ControllerName = "RequestEnvelopeContentEditSupport",
                    ActionName = "Create",
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "envelopeId",
                            Value = item.Value.Id,
                        }, 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "envelopeIndex",
                            Value = item.Value.Index,
                        }
                    ), 
                });
            // The button opens a 750x500 modal on RequestEnvelopeContentEditSupport/Create instead
            // of posting. The modal passes the envelope id and index and sends no grid selection.
            // Escape does not close the dialog, but ModalClose does.
            return elementButton;
        }

        /// <summary>
        /// Initializes the Button element <see cref="MVCViewButton" />.
        /// <para />/// Add Envelope.
        /// </summary>
        /// <SummaryAdditionalRemarks>
        /// The element is the first defined within its scope. Giving it the main reference.
        /// </SummaryAdditionalRemarks>/// <Summary>
        /// The parent of the element is summary_MainRegion_1.
        /// </Summary>
        public virtual void InitializeAddEnvelopeGenElement()
        {
            // This runs at most once per controller lifetime. Later calls are no-ops until
            // CleanElements resets _btnAddEnvelopeGen to null. Because of this, the single
            // page-level "Add Envelope" button is never added twice to the view element instances.
            if (_btnAddEnvelopeGen == null)
            {
                var sentence_Add_Envelope = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Add Envelope");
                var instance = this;
                // Unlike the per-row buttons, this id has no index and no IsEnabled binding,
                // because there is exactly one such button for the whole page. Its parent is the
                // summary main region, so that region should already be initialized by the time
                // this runs.
                var elementButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ProcedureRequestEnvelopeConfig.btnAddEnvelopeGen")
                {
                    Controller = this,
                    Id = "btnAddEnvelopeGen",
                    ParentElement = this._tblRenderElementTrRow1TdCell1SumMainRegion,
                    HelpText = sentence_Add_Envelope,
                    Title = sentence_Add_Envelope,
                    Text = sentence_Add_Envelope,
                };
// The field is assigned before the trigger and attributes are attached, and the code below works
// through the field. This keeps _btnAddEnvelopeGen as the single reference that gets configured.
instance._btnAddEnvelopeGen = elementButton;
                if (elementButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    var adaptativeElement = elementButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var valueWrapper in adaptativeElement.Values)
                    {
                        values.Add(new { Key = "", Value = valueWrapper.HasValue ? valueWrapper.Value : "" });
                    }
                    _btnAddEnvelopeGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                // OnClicked Event.
                _btnAddEnvelopeGen.OnClick.Add(
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenNewModalSupportViewTrigger()
                    {
                        ModalDialogId = "AddEnvelopeToRequestModal",
                        DialogHeight = 200,
                        DialogWidth = 600,
                        ScrollBar = false,
                        EscClose = false,
                        ModalClose = true,
                        ShowTitle = true,
                        IframeScrollBar = true,
                        AreaName = AREA_NAME,
                        ControllerName = "AddEnvelopeToRequestSupport",
                        ActionName = "Create",
                    });
                // The instance is registered under the key "AddEnvelopeGen", without the "btn"
                // prefix that the id carries. Lookups by key must use this exact string.
                AddViewElementInstance("AddEnvelopeGen", _btnAddEnvelopeGen);
            }
        }

        /// <summary>
        /// Initializes the controller <see cref="ProcedureRequestEnvelopeConfigController" /> elements.
        /// <para />This method calls <see cref="InitializeMainFormElement" /> in order to create all elements in controller. 
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements are created first, then the main form, and only after that is
            // OnAfterInitializeElements raised. Handlers can therefore rely on all main form
            // elements existing when they run.
            base.InitializeElements();
            // Create all main form elements.
            InitializeMainFormElement();
            // Notify of view elements are now initialized.
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Do not override this method. Use <see cref="InitializePerspectivePlaceholderValue"/> instead. 
        /// <para />Resolves the text placeholders like '@FieldValue@' of a given key with the localized value.
        /// Every field which is recognized as placeholder
        /// will be replaced by the [string Value] of the field.
        /// </summary>
        /// <param name="key">The unresolved text with placeholders.</param>
        /// <param name="element">The element which the values should be set on when they are recognized</param>
        /// <returns>The resolved value.</returns>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            // The switch has no cases, so this always returns null for every perspective and key.
            // Callers must treat null as meaning "no placeholder resolved".
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value = null;
            switch (this.Model.CurrentPerspective)
            {
            }
            return value;
        }

        /// <summary>
        /// Do not override this method. Use <see cref="InitializePerspectivePlaceholderHelpText"/> instead. 
        /// <para />Resolves the description placeholders like '@FieldValue@' of a given key with the localized value.
        /// Every field which is recognized as placeholder
        /// will be replaced by the [string HelpText] of the field.
        /// </summary>
        /// <param name="key">The unresolved text with placeholders.</param>
        /// <returns>The resolved localized value.</returns>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // With no cases in the switch, this is always null, the same as the value lookup.
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value = null;
            switch (this.Model.CurrentPerspective)
            {
            }
            return value;
        }

        /// <summary>
        /// Do not override this method. Use <see cref="InitializePerspectivePlaceholderToolTip"/> instead. 
        /// <para />Resolves the description placeholders like '@FieldValue@' of a given key with the localized value.
        /// Every field which is recognized as placeholder
        /// will be replaced by the [string HelpText] of the field.
        /// </summary>
        /// <param name="key">The unresolved text with placeholders.</param>
        /// <returns>The resolved localized value.</returns>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // With no cases in the switch, this is always null, the same as the value lookup.
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value = null;
            switch (this.Model.CurrentPerspective)
            {
            }
            return value;
        }

        /// <summary>
        /// Clears all script elements.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Setting these fields to null makes the lazy initializers build their elements again
            // on the next InitializeElements. The _btnAddEnvelopeGen reset is what allows
            // InitializeAddEnvelopeGenElement to run again. Per-row elements are not held in
            // fields, so there is nothing to reset for them.
            _frmMainForm = null;
            _tblRenderElement = null;
            _tblRenderElementTrRow1 = null;
            _tblRenderElementTrRow1TdCell1 = null;
            _tblRenderElementTrRow1TdCell1HdnCanAddOrRemoveEnvelopes = null;
            _tblRenderElementTrRow1TdCell1SumMainRegion = null;
            _tblRenderElementTrRow1TdCell1SumMainRegionTblTableEnvelopes = null;
            _tblRenderElementTrRow1TdCell1SumMainRegionTblTableEnvelopesTrRow1 = null;
            _tdEnvelopesRepeaterContainer = null;
            _btnAddEnvelopeGen = null;
        }
                /// <summary>
        /// Sets default values for the model, this method can be overriden on each controller since
        /// each model can have a different default values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {

        }


    }
}
