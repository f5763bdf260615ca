/*
 * Builds part of a dossier view's element tree on demand: a warning box holding an image, a
 * non-breaking space and a label, plus two team configuration table rows whose visibility depends
 * on the model. Each initializer creates its element only while its backing field is null, sets
 * Controller, Id and ParentElement, then calls its children's initializers and adds those fields
 * to its child or cell collection. Each parent field is assigned before its children are
 * initialized because every child reads the parent field into ParentElement when it is created. A
 * child initialized on its own first would take whatever that parent field holds at that moment.
 */
namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    public abstract partial class ProcedureWorkflowDossierViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowDossierViewModel>
    {

        public virtual void InitializeTeamUserAlertTeamAlertDivElement()
        {
            // The null check makes repeat calls do nothing, so the div and its three children are
            // built once and then reused.
            if (_tdTeamUserAlertDivTeamAlertDiv == null)
            {
                // ParentElement takes the value of _tdTeamUserAlert as it is now, so that field
                // must already be set if the div is to be linked to it.
                _tdTeamUserAlertDivTeamAlertDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv() { Controller = this, Id = "tdTeamUserAlert_divTeamAlertDiv", CssClass = "ValidateCompanyWarning", ParentElement = _tdTeamUserAlert };
                _tdTeamUserAlertDivTeamAlertDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The order of the three adds below sets the children's order: image, spacer, then
                // label.
                InitializeImageTeamUserAlertElement();
                _tdTeamUserAlertDivTeamAlertDiv.ChildElements.Add(_imgImageTeamUserAlert);
                InitializeTeamUserAlertTeamAlertDivSpacer1Element();
                _tdTeamUserAlertDivTeamAlertDiv.ChildElements.Add(_tdTeamUserAlertDivTeamAlertDivLitSpacer1);
                InitializeImageTeamUserAlertTextElement();
                _tdTeamUserAlertDivTeamAlertDiv.ChildElements.Add(_lblImageTeamUserAlertText);
            }
        }

        public virtual void InitializeImageTeamUserAlertElement()
        {
            // Returns without change when the image exists, which also happens after the div
            // initializer has already built it.
            if (_imgImageTeamUserAlert == null)
            {
                _imgImageTeamUserAlert = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage() { Controller = this, Id = "imgImageTeamUserAlert", ParentElement = _tdTeamUserAlertDivTeamAlertDiv };
                // The path is relative and backslash-separated, and GenerateContentUrl turns it
                // into the URL stored as the image source.
                _imgImageTeamUserAlert.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl("Images\\basic16 (35).png"));
            }
        }

        public virtual void InitializeTeamUserAlertTeamAlertDivSpacer1Element()
        {
            if (_tdTeamUserAlertDivTeamAlertDivLitSpacer1 == null)
            {
                _tdTeamUserAlertDivTeamAlertDivLitSpacer1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral() { Controller = this, Id = "tdTeamUserAlert_divTeamAlertDiv_litSpacer1", ParentElement = _tdTeamUserAlertDivTeamAlertDiv };
                // The literal's text is a single non-breaking space entity, which separates the
                // image from the label text.
                _tdTeamUserAlertDivTeamAlertDivLitSpacer1.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");

                // This branch runs only when Text is a StringFormatValueWrapper, whose Values are
                // then exposed to the page as data.
                if (_tdTeamUserAlertDivTeamAlertDivLitSpacer1.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var dataItems = new System.Collections.Generic.List<object>();
                    var wrapper = _tdTeamUserAlertDivTeamAlertDivLitSpacer1.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var item in wrapper.Values)
                    {
                        // Each value becomes an object with an empty key, and a missing value
                        // becomes an empty string. For example, Values of "A" and an empty item
                        // give two entries with values "A" and "".
                        dataItems.Add(new
                        {
                            key = string.Empty,
                            value = item.HasValue ? item.Value : string.Empty
                        });
                    }

                    // The list is written into the data-sentencevalues HTML attribute through the
                    // JSON helper, replacing any earlier value under that key.
                    _tdTeamUserAlertDivTeamAlertDivLitSpacer1.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataItems);
                }
            }
        }

        public virtual void InitializeImageTeamUserAlertTextElement()
        {
            if (_lblImageTeamUserAlertText == null)
            {
                // One wrapper instance backs the help text, title and text, so all three show the
                // same markup-bearing warning string.
                var textWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("<b>Warning:</b>You have no right to create or edit this document. If you continue you will not be able to execute some actions in this dossier.");
                // The dotted string passed to the constructor is stored with the label, separate
                // from the literal fallback text in textWrapper.
                _lblImageTeamUserAlertText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Workflow.ProcedureWorkflowDossierView.lblImageTeamUserAlertText") { Controller = this, Id = "lblImageTeamUserAlertText", ParentElement = _tdTeamUserAlertDivTeamAlertDiv, HelpText = textWrapper, Title = textWrapper, Text = textWrapper };

                // This is the same Values-to-attribute step as the spacer's, applied to the
                // label's Text.
                if (_lblImageTeamUserAlertText.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var dataItems = new System.Collections.Generic.List<object>();
                    var wrapper = _lblImageTeamUserAlertText.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var item in wrapper.Values)
                    {
                        dataItems.Add(new
                        {
                            key = string.Empty,
                            value = item.HasValue ? item.Value : string.Empty
                        });
                    }

                    _lblImageTeamUserAlertText.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataItems);
                }
            }
        }

        public virtual void InitializeTeamConfigurationTableDefinedWorkflowRowLabelElement()
        {
            if (_tblTeamConfigurationTableTrDefinedWorkflowRowLabel == null)
            {
                // IsVisible is a delegate, so it is checked each time visibility is read, not when
                // the row is created. The row shows when ApprovalWorkflowHooks has a value and
                // DismissWorkflow is either unset or false. For example, with hooks set and
                // DismissWorkflow true, the row is hidden.
                _tblTeamConfigurationTableTrDefinedWorkflowRowLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() { Controller = this, Id = "tblTeamConfigurationTable_trDefinedWorkflowRowLabel", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return (Model.DossierTeam.Value.ApprovalWorkflowHooks.HasValue) && (!Model.DismissWorkflow.HasValue || Model.DismissWorkflow.Value.Value.Equals(false)); }), ParentElement = _tblTeamConfigurationTable };
                _tblTeamConfigurationTableTrDefinedWorkflowRowLabel.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell is built after the row field is set, so its ParentElement points at
                // this row.
                InitializeTeamConfigurationTableDefinedWorkflowRowLabelDefinedWorkflowCellLabelElement();
                _tblTeamConfigurationTableTrDefinedWorkflowRowLabel.Cells.Add(_tblTeamConfigurationTableTrDefinedWorkflowRowLabelTdDefinedWorkflowCellLabel);
            }
        }

        public virtual void InitializeTeamConfigurationTableDefinedWorkflowRowLabelDefinedWorkflowCellLabelElement()
        {
            if (_tblTeamConfigurationTableTrDefinedWorkflowRowLabelTdDefinedWorkflowCellLabel == null)
            {
                // The two CSS classes, TopMainContent and Bold, are applied together through one
                // space-separated string.
                _tblTeamConfigurationTableTrDefinedWorkflowRowLabelTdDefinedWorkflowCellLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "tblTeamConfigurationTable_trDefinedWorkflowRowLabel_tdDefinedWorkflowCellLabel", CssClass = "TopMainContent Bold", ParentElement = _tblTeamConfigurationTableTrDefinedWorkflowRowLabel };
                // ColumnSpan is 3 both before and after the child is added, so the cell spans
                // three columns.
                _tblTeamConfigurationTableTrDefinedWorkflowRowLabelTdDefinedWorkflowCellLabel.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
                _tblTeamConfigurationTableTrDefinedWorkflowRowLabelTdDefinedWorkflowCellLabel.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The span's initializer reads this cell's field for its ParentElement, so the
                // cell must be assigned first, as it is above.
                InitializeDefinedWorkflowGenElement();
                _tblTeamConfigurationTableTrDefinedWorkflowRowLabelTdDefinedWorkflowCellLabel.ChildElements.Add(_spnDefinedWorkflowGen);
                _tblTeamConfigurationTableTrDefinedWorkflowRowLabelTdDefinedWorkflowCellLabel.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        }

        public virtual void InitializeDefinedWorkflowGenElement()
        {
            if (_spnDefinedWorkflowGen == null)
            {
                // The plain "Defined Workflow" string serves as the help text, title and text of
                // the span.
                var textWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Defined Workflow");
                _spnDefinedWorkflowGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Workflow.ProcedureWorkflowDossierView.spnDefinedWorkflowGen") { Controller = this, Id = "spnDefinedWorkflowGen", ParentElement = _tblTeamConfigurationTableTrDefinedWorkflowRowLabelTdDefinedWorkflowCellLabel, HelpText = textWrapper, Title = textWrapper, Text = textWrapper };

                // When Text is a StringFormatValueWrapper, its values are turned into the same
                // empty-key entries and written into data-sentencevalues.
                if (_spnDefinedWorkflowGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var dataItems = new System.Collections.Generic.List<object>();
                    var wrapper = _spnDefinedWorkflowGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var item in wrapper.Values)
                    {
                        dataItems.Add(new
                        {
                            key = string.Empty,
                            value = item.HasValue ? item.Value : string.Empty
                        });
                    }

                    _spnDefinedWorkflowGen.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataItems);
                }
            }
        }

        public virtual void InitializeTeamConfigurationTableDefinedWorkflowRowElement()
        {
            if (_tblTeamConfigurationTableTrDefinedWorkflowRow == null)
            {
                // This row shows whenever ApprovalWorkflowHooks has a value and ignores
                // DismissWorkflow. With hooks set and DismissWorkflow true, the label row above is
                // hidden while this row stays visible.
                _tblTeamConfigurationTableTrDefinedWorkflowRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() { Controller = this, Id = "tblTeamConfigurationTable_trDefinedWorkflowRow", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return (Model.DossierTeam.Value.ApprovalWorkflowHooks.HasValue); }), ParentElement = _tblTeamConfigurationTable };
                _tblTeamConfigurationTableTrDefinedWorkflowRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeTeamConfigurationTableDefinedWorkflowRowDefinedWorkflowCellElement();
                _tblTeamConfigurationTableTrDefinedWorkflowRow.Cells.Add(_tblTeamConfigurationTableTrDefinedWorkflowRowTdDefinedWorkflowCell);
            }
        }

        public virtual void InitializeTeamConfigurationTableDefinedWorkflowRowDefinedWorkflowCellElement()
        {
            if (_tblTeamConfigurationTableTrDefinedWorkflowRowTdDefinedWorkflowCell == null)
            {
                // The cell has no CSS class, unlike the label cell, and its parent is the workflow
                // row built just before it.
                _tblTeamConfigurationTableTrDefinedWorkflowRowTdDefinedWorkflowCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "tblTeamConfigurationTable_trDefinedWorkflowRow_tdDefinedWorkflowCell", ParentElement = _tblTeamConfigurationTableTrDefinedWorkflowRow };
                _tblTeamConfigurationTableTrDefinedWorkflowRowTdDefinedWorkflowCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
                _tblTeamConfigurationTableTrDefinedWorkflowRowTdDefinedWorkflowCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // _rptWorkflows is added as the cell's only child, so it must be created here or
                // earlier; the Add that follows uses whatever that field holds after this call.
                InitializeWorkflowsElement();
                _tblTeamConfigurationTableTrDefinedWorkflowRowTdDefinedWorkflowCell.ChildElements.Add(_rptWorkflows);
                _tblTeamConfigurationTableTrDefinedWorkflowRowTdDefinedWorkflowCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        }
    }
}
