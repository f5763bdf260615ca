/*
 * Builds part of a screen's view element tree: a footer span with a fixed disclaimer text, the
 * acquisitions step of a step manager, and the search fieldset down to the label and field cells
 * of its table's first row. Each Initialize method creates its element only while the backing
 * field is null, sets Controller, Id and ParentElement, then calls the initializers of its
 * children and adds the resulting fields to its own ChildElements or Cells collection. A child
 * reads its parent's field as ParentElement when it is created, so a parent is stored in its field
 * before its children's initializers run. The acquisitions step also registers itself with the
 * step manager, binds three model values as its nodes, and can be marked to be stepped over in the
 * model.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    /// <summary>
    /// <para>Base controller class for AnnualPurchasingPlanEditSupplier.</para>
    /// </summary>
    public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<global::AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditSupplierModel>
    {
        /// <summary>
        /// Create the child elements of the spnFooterInfoText control.
        /// </summary>
        public virtual void InitializeFooterInfoTextElement()
        {
            // The null check makes repeated calls reuse the existing span instead of building a
            // second one. ParentElement takes whatever
            // _divFooterInfoTblFooterInfoTableTrRow1TdCell2 holds at this moment, so that cell
            // should be initialized first.
            if (_spnFooterInfoText == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same disclaimer sentence.
                var translatableEntityLabel1 = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper {Value = @"The Annual Purchasing Plan is an informative document and the acquisitions included in it can be cancelled, reviewed or modified. This information is not a commitment or obligation on the part of the State Agency or agrees to purchase goods, works or services mentioned therein."};
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnFooterInfoText;
                spnFooterInfoText = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEditSupplier.spnFooterInfoText")
                {
                    Controller = this,
                    Id = "spnFooterInfoText",
                    ParentElement = _divFooterInfoTblFooterInfoTableTrRow1TdCell2,
                    HelpText = translatableEntityLabel1,
                    Title = translatableEntityLabel1,
                    Text = translatableEntityLabel1,
                };

                // The field is assigned only after the object initializer has finished, so the
                // null check above never sees a half-built span.
                _spnFooterInfoText = spnFooterInfoText;

                // This branch applies only when Text is a StringFormatValueWrapper. It turns each
                // format value into an id/value pair, using an empty string where a value is
                // missing, and stores the list as JSON in the data-sentencevalues attribute. For
                // values "a" and one with no value, the attribute holds two entries with values
                // "a" and "".
                if (_spnFooterInfoText.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var attributeValues = new global::System.Collections.Generic.List<object>();
                    var stringWrapper = _spnFooterInfoText.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var value in stringWrapper.Values)
                        attributeValues.Add(new { id = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                
                    _spnFooterInfoText.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValues);
                }
            }
        }

        /// <summary>
        /// Create the child elements of the stpAcquisitions control.
        /// </summary>
        public virtual void InitializeAcquisitionsElement()
        {
            // Builds the acquisitions step once, wires its click trigger, fills it with its two
            // fieldsets, registers it with the step manager and binds model values to it.
            if (_stpAcquisitions == null)
            {
                // HelpText and Title get an empty text here; the visible step name is supplied
                // further down by the associated label.
                var translatableEntityLabel1 = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper {Value = @""};
                _stpAcquisitions = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStep("BusinessLine.App.AnnualPurchasingPlanEditSupplier.stpAcquisitions")
                {
                    Controller = this,
                    Id = "stpAcquisitions",
                    ParentElement = _stphStepPlace,
                    HelpText = translatableEntityLabel1,
                    Title = translatableEntityLabel1,
                    IsLocked = false,
                    Printable = true,
                };

                // Clicking the step posts back through Ajax to StepManagerGoToStep on this
                // controller's area and controller, passing "stpAcquisitions" as the command
                // argument to name the target step.
                _stpAcquisitions.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "StepManagerGoToStep",
                    UseAjax = true,
                    BlockForm = false,
                    CommandArguments = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper { Value = "stpAcquisitions" },
                });

                // IsLocked was set to false just above, so with the shown code both fieldsets are
                // built and added, search first and planned acquisitions second.
                if (!_stpAcquisitions.IsLocked)
                {
                    // The fieldset initializer reads _stpAcquisitions as its ParentElement, which
                    // is why the step is stored in its field before this call.
                    InitializefdsSearchAcquisitionElement();

                    _stpAcquisitions.ChildElements.Add(_fdsfdsSearchAcquisition);

                    InitializefdsPlannedAcquisitionsElement();

                    _stpAcquisitions.ChildElements.Add(_fdsfdsPlannedAcquisitions);
                }

    {
    // Label text for the step; it uses the same screen code as the step but its own Id
    // "AcquisitionsLabel".
    var translatableEntityLabel2 = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper {Value = @"Planned Acquisitions"};
    var step = _stpAcquisitions;
    {
    var element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEditSupplier.stpAcquisitions")
    {
    Id = "AcquisitionsLabel",
    Controller = this,
    Text = translatableEntityLabel2,
    };
    // The label is attached to the step as its associated label rather than added to
    // ChildElements.
    step.AssociatedLabel = element;
    }
    // Adds the step to the step manager of the steps form, after its children and label are in
    // place.
    _frmStepsFormStpmStepManager.AddStep(_stpAcquisitions);

                if (!_stpAcquisitions.IsLocked)
                {
                    // Starts from an empty node list so the step holds exactly the three model
                    // values added below, in this order.
                    _stpAcquisitions.RealStep.ClearNodes();

                    // StepName is filled only when it is null or empty, so a name already set on
                    // the model value is kept. Otherwise it comes from a translator lookup under
                    // this screen code, with "Planned Acquisitions" as the default text.
                    if (string.IsNullOrEmpty(Model.AcquisitionsQuickSearchText.StepName))
                        Model.AcquisitionsQuickSearchText.StepName = new global::Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                        {
                            ScreenCode = "BusinessLine.App.AnnualPurchasingPlanEditSupplier.stpAcquisitions",
                            ScopeCode = global::Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
                            DefaultValue = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper() { Value = "Planned Acquisitions" }
                        }.Value;

                    _stpAcquisitions.RealStep.AddNode(Model.AcquisitionsQuickSearchText);

                    // Same rule as for AcquisitionsQuickSearchText: an existing StepName wins,
                    // otherwise the translated step title is used.
                    if (string.IsNullOrEmpty(Model.SelectedCategoriesAcquisitionDelete.StepName))
                        Model.SelectedCategoriesAcquisitionDelete.StepName = new global::Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                        {
                            ScreenCode = "BusinessLine.App.AnnualPurchasingPlanEditSupplier.stpAcquisitions",
                            ScopeCode = global::Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
                            DefaultValue = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper() { Value = "Planned Acquisitions" }
                        }.Value;

                    _stpAcquisitions.RealStep.AddNode(Model.SelectedCategoriesAcquisitionDelete);

                    // Same rule again for SelectedPPCToDelete, which is the last node bound to the
                    // step.
                    if (string.IsNullOrEmpty(Model.SelectedPPCToDelete.StepName))
                        Model.SelectedPPCToDelete.StepName = new global::Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                        {
                            ScreenCode = "BusinessLine.App.AnnualPurchasingPlanEditSupplier.stpAcquisitions",
                            ScopeCode = global::Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Other,
                            DefaultValue = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper() { Value = "Planned Acquisitions" }
                        }.Value;

                    _stpAcquisitions.RealStep.AddNode(Model.SelectedPPCToDelete);
                }
                // Looks up the service action configuration for going to this step under the given
                // key and applies it to the step; the check below reads the step's resource flags
                // afterwards.
                GetServiceActionConfiguration(new string[] { "AnnualPurchasingPlanEditSupplier.StepManagerGoToStep.Acquisitions" }, _stpAcquisitions);

                // GetValueOrDefault treats an unset flag as false. If the step is disabled or
                // invisible by resource, the model's step with Id "stpAcquisitions" is marked
                // StepOver.
                if ((_stpAcquisitions.DisableByResource.GetValueOrDefault() || _stpAcquisitions.InvisibleByResource.GetValueOrDefault()))
                {
                    Model.StepManager.GetStepById("stpAcquisitions").StepOver = true;
                }
                }
        }
            }

        /// <summary>
        /// Create the child elements of the fdsfdsSearchAcquisition control.
        /// </summary>
        public virtual void InitializefdsSearchAcquisitionElement()
        {
            // Builds the search fieldset once; its parent is the acquisitions step, which must
            // already be stored in its field.
            if (_fdsfdsSearchAcquisition == null)
            {
                // SentenceCode carries the same screen code string that the other elements pass to
                // their constructors.
                _fdsfdsSearchAcquisition = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.App.AnnualPurchasingPlanEditSupplier.fdsfdsSearchAcquisition")
                {
                    Controller = this,
                    Id = "fdsfdsSearchAcquisition",
                    ParentElement = _stpAcquisitions,
                    SentenceCode = "BusinessLine.App.AnnualPurchasingPlanEditSupplier.fdsfdsSearchAcquisition",
                };

                // The legend is a fixed literal rather than a shared translatable label.
                _fdsfdsSearchAcquisition.Legend = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper { Value = @"Search for an acquisition" };
                // A fresh collection is created before the table is added, so the fieldset ends up
                // with only the search table as its child.
                _fdsfdsSearchAcquisition.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                InitializeSearchAcquisitionTableElement();

                _fdsfdsSearchAcquisition.ChildElements.Add(_tblSearchAcquisitionTable);
            }
        }

        /// <summary>
        /// Create the child elements of the tblSearchAcquisitionTable control.
        /// </summary>
        public virtual void InitializeSearchAcquisitionTableElement()
        {
            // Builds the search table once with four rows; the order of the adds below sets the
            // order of the rows.
            if (_tblSearchAcquisitionTable == null)
            {
                _tblSearchAcquisitionTable = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
                {
                    Controller = this,
                    Id = "tblSearchAcquisitionTable",
                    CssClass = "Form",
                    ParentElement = _fdsfdsSearchAcquisition,
                };

                // Each row initializer runs just before its row is added, so each row field is
                // filled by the time Add is called.
                _tblSearchAcquisitionTable.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                InitializeSearchAcquisitionTableRow0Element();

                _tblSearchAcquisitionTable.ChildElements.Add(_tblSearchAcquisitionTableTrRow0);

                InitializeSearchAcquisitionTableRow1Element();

                _tblSearchAcquisitionTable.ChildElements.Add(_tblSearchAcquisitionTableTrRow1);

                InitializeSearchAcquisitionTableRow2Element();

                _tblSearchAcquisitionTable.ChildElements.Add(_tblSearchAcquisitionTableTrRow2);

                InitializeSearchAcquisitionTableRow3Element();

                _tblSearchAcquisitionTable.ChildElements.Add(_tblSearchAcquisitionTableTrRow3);
            }
        }

        /// <summary>
        /// Create the child elements of the tblSearchAcquisitionTable_trRow0 control.
        /// </summary>
        public virtual void InitializeSearchAcquisitionTableRow0Element()
        {
            // Builds row 0 once with three cells: label, field, and a third cell.
            if (_tblSearchAcquisitionTableTrRow0 == null)
            {
                _tblSearchAcquisitionTableTrRow0 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblSearchAcquisitionTable_trRow0",
                    ParentElement = _tblSearchAcquisitionTable,
                };
                // Rows keep their cells in a Cells collection instead of ChildElements, unlike the
                // other containers here.
                _tblSearchAcquisitionTableTrRow0.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                InitializeSearchAcquisitionTableRow0Cell1Element();

                _tblSearchAcquisitionTableTrRow0.Cells.Add(_tblSearchAcquisitionTableTrRow0TdCell1);

                InitializeSearchAcquisitionTableRow0Cell2Element();

                _tblSearchAcquisitionTableTrRow0.Cells.Add(_tblSearchAcquisitionTableTrRow0TdCell2);

                InitializeSearchAcquisitionTableRow0Cell3Element();

                _tblSearchAcquisitionTableTrRow0.Cells.Add(_tblSearchAcquisitionTableTrRow0TdCell3);
            }
        }

        /// <summary>
        /// Create the child elements of the tblSearchAcquisitionTable_trRow0_tdCell1 control.
        /// </summary>
        public virtual void InitializeSearchAcquisitionTableRow0Cell1Element()
        {
            // Builds the label cell of row 0 once; the "Label" CSS class styles it as the caption
            // column.
            if (_tblSearchAcquisitionTableTrRow0TdCell1 == null)
            {
                _tblSearchAcquisitionTableTrRow0TdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblSearchAcquisitionTable_trRow0_tdCell1",
                    CssClass = "Label",
                    ParentElement = _tblSearchAcquisitionTableTrRow0,
                };

                _tblSearchAcquisitionTableTrRow0TdCell1.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // Creates the search label before the cell's collection receives it.
                InitializeSearchLabelElement();

                _tblSearchAcquisitionTableTrRow0TdCell1.ChildElements.Add(_lblSearchLabel);
            }
        }

        /// <summary>
        /// Create the child elements of the lblSearchLabel control.
        /// </summary>
        public virtual void InitializeSearchLabelElement()
        {
            // Follows the same pattern as the footer span: one shared wrapper for HelpText, Title
            // and Text, assigned to the field only once fully set up.
            if (_lblSearchLabel == null)
            {
                var translatableEntityLabel2 = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper {Value = @"Search: "};
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel lblSearchLabel;
                lblSearchLabel = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEditSupplier.lblSearchLabel")
                {
                    Controller = this,
                    Id = "lblSearchLabel",
                    ParentElement = _tblSearchAcquisitionTableTrRow0TdCell1,
                    HelpText = translatableEntityLabel2,
                    Title = translatableEntityLabel2,
                    Text = translatableEntityLabel2,
                };

                _lblSearchLabel = lblSearchLabel;

                // As with the footer span, the data-sentencevalues attribute is written only when
                // Text is a StringFormatValueWrapper, with missing values stored as empty strings.
                if (_lblSearchLabel.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var attributeValues = new global::System.Collections.Generic.List<object>();
                    var stringWrapper = _lblSearchLabel.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var value in stringWrapper.Values)
                        attributeValues.Add(new { id = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                
                    _lblSearchLabel.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValues);
                }
            }
        }

        /// <summary>
        /// Create the child elements of the tblSearchAcquisitionTable_trRow0_tdCell2 control.
        /// </summary>
        public virtual void InitializeSearchAcquisitionTableRow0Cell2Element()
        {
            // Builds the field cell of row 0 once; the "Field" CSS class styles it as the input
            // column.
            if (_tblSearchAcquisitionTableTrRow0TdCell2 == null)
            {
                _tblSearchAcquisitionTableTrRow0TdCell2 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblSearchAcquisitionTable_trRow0_tdCell2",
                    CssClass = "Field",
                    ParentElement = _tblSearchAcquisitionTableTrRow0,
                };

                _tblSearchAcquisitionTableTrRow0TdCell2.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                InitializeSearchAcquisitionDivElement();

                _tblSearchAcquisitionTableTrRow0TdCell2.ChildElements.Add(_divSearchAcquisitionDiv);
            }
        }

        /// <summary>
        /// Create the child elements of the divSearchAcquisitionDiv control.
        /// </summary>
        public virtual void InitializeSearchAcquisitionDivElement()
        {
            // Builds the div that holds the search text box and the search button, in that order,
            // inside the field cell.
            if (_divSearchAcquisitionDiv == null)
            {
                _divSearchAcquisitionDiv = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "divSearchAcquisitionDiv",
                    CssClass = "TextAlignLeft TopDiv",
                    ParentElement = _tblSearchAcquisitionTableTrRow0TdCell2,
                };

                _divSearchAcquisitionDiv.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // The text box is created and added before the button, so it appears first in the
                // div.
                InitializeSearchAcquisitionElement();

                _divSearchAcquisitionDiv.ChildElements.Add(_txtSearchAcquisition);

                InitializeSearchAcquisitionsButtonElement();

                _divSearchAcquisitionDiv.ChildElements.Add(_btnSearchAcquisitionsButton);
            }
        }
    }

}
